/*
 * Edits a FileEntry in a property grid through the object returned by Clone. OK copies every
 * public property of that object back onto the entry, so Cancel leaves the entry as it was.
 */
using BradaRio;

namespace QualeVik
{
    public partial class FileEntryView : Form
    {
        /// <summary>
        /// The parameterless form starts from a new entry dated now.
        /// </summary>
        public FileEntryView() : this(new FileEntry { Date = DateTime.Now })
        {
        }

        public FileEntryView(FileEntry entry)
        {
            InitializeComponent();
            FileEntry = entry;
            propertyGrid1.SelectedObject = entry.Clone();
        }

        public FileEntry FileEntry { get; }

        private void button1_Click(object sender, EventArgs e)
        {
            object edited = propertyGrid1.SelectedObject;
            foreach (var property in typeof(FileEntry).GetProperties())
            {
                property.SetValue(FileEntry, property.GetValue(edited));
            }
        }
    }
}
