/*
 * Contract for one search filter: a match test plus display text.
 */
namespace BradaRio
{
    public interface ISearchQuery
    {
        bool IsHit(FileEntry entry);
        string Description { get; set; }
    }
}
