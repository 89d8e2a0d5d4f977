/*
 * Filter passing only enabled entries marked Seartchable whose Date has passed.
 */
namespace BradaRio
{
    public class ValidQuery : ISearchQuery
    {
        public string Description { get; set; }
        public bool IsHit(FileEntry entry) => entry.IsValid() && entry.Seartchable;

    }
}
