/*
 * Normalizes every file entry on load. Hashes are trimmed and upper-cased. Tags are split on
 * semicolons, trimmed, and empty pieces are dropped; each remaining tag is prefixed with # and
 * they are rejoined. Each changed value is listed, and the button saves all changes and closes the
 * window.
 */
using BradaRio;

namespace QualeVik
{
    public partial class DataNormalization : Form
    {
        /// <summary>
        /// One context for the window's life keeps the entries changed on load tracked, so
        /// button1_Click can save them. Closing without the button writes nothing.
        /// </summary>
        private readonly FileEntriesContext database = new FileEntriesContext();

        public DataNormalization()
        {
            InitializeComponent();
        }

        private void DataNormalization_Load(object sender, EventArgs e)
        {
            foreach (FileEntry entry in database.FileEntries)
            {
                string? hash = entry.Hash?.Trim().ToUpperInvariant();
                // For example, " a;#b; " splits into " a", "#b" and " "; trimming and dropping the
                // empty piece leaves "a" and "#b", which become "#a;#b".
                string? tags = entry.Tags == null ? null : string.Join(";", entry.Tags.Split(';').Select(x => x.Trim()).Where(x => x != "").Select(x => x.StartsWith("#") ? x : "#" + x));
                if (hash != entry.Hash) listBox1.Items.Add($"{entry} ハッシュ値: {entry.Hash} → {hash}");
                if (tags != entry.Tags) listBox1.Items.Add($"{entry} タグ: {entry.Tags} → {tags}");
                entry.Hash = hash;
                entry.Tags = tags;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            database.SaveChanges();
            Close();
        }
    }
}
