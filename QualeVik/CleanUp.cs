/*
 * Lists every file in the upload directory whose name no file entry's Location refers to, and
 * deletes all listed files when the button is pressed. Matching compares file names only, so a
 * file is kept whenever any entry's Location ends in the same name. The directory defaults to U:
 * when the settings give none.
 */
using BradaRio;

namespace QualeVik
{
    public partial class CleanUp : Form
    {
        public CleanUp()
        {
            InitializeComponent();
        }

        private void CleanUp_Load(object sender, EventArgs e)
        {
            string directory = StaticConfig.ReadText("/Application/Upload/Directory", "U:");
            // Locations are fetched from the database and cut down to file names in memory. A null
            // Location adds null, which matches no file.
            HashSet<string?> used = new FileEntriesContext().FileEntries.Select(x => x.Location).AsEnumerable().Select(Path.GetFileName).ToHashSet();
            if (Directory.Exists(directory))
            {
                listBox1.Items.AddRange(Directory.GetFiles(directory).Where(x => !used.Contains(Path.GetFileName(x))).ToArray());
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            foreach (string file in listBox1.Items)
            {
                File.Delete(file);
            }
            listBox1.Items.Clear();
        }
    }
}
