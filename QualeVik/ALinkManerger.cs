/*
 * Table editor for the ALinks table, listing each link by Name, over a context it creates itself.
 */
using BradaRio.Lib;

namespace QualeVik
{
    public class ALinkManerger : TableEditor
    {
        public ALinkManerger() : this(new ALinksContext())
        {
        }

        private ALinkManerger(ALinksContext database) : base(database, database.ALinks, () => new ALink(), nameof(ALink.Name))
        {
            Text = "短縮Urlマネージャー";
        }
    }
}
