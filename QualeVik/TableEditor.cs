/*
 * Base window for editing one EF Core table. Subclasses pass a context, its set, a factory for new
 * rows and the property shown in the list. The list box holds the tracked entity objects
 * themselves, so grid edits change tracked rows directly. The save button writes additions,
 * removals and edits through that same context.
 */
using Microsoft.EntityFrameworkCore;

namespace QualeVik
{
    /// <summary>Lists the rows of one table; the selected row is edited in the grid; rows are added, deleted and saved.</summary>
    public partial class TableEditor : Form
    {
        private readonly DbContext database;
        private readonly IEnumerable<object> rows;
        private readonly Func<object> create;

        protected TableEditor(DbContext database, IEnumerable<object> rows, Func<object> create, string displayMember)
        {
            InitializeComponent();
            this.database = database;
            this.rows = rows;
            this.create = create;
            listBox1.DisplayMember = displayMember;
        }

        private void TableEditor_Load(object sender, EventArgs e)
        {
            listBox1.Items.AddRange(rows.ToArray());
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            propertyGrid1.SelectedObject = listBox1.SelectedItem;
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Putting the selected item back into its own slot makes the list box redraw it, so a
            // changed display property shows at once.
            listBox1.Items[listBox1.SelectedIndex] = listBox1.SelectedItem;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            object row = create();
            // The new row is tracked as Added right away, but it is only written when the save
            // button is pressed.
            database.Add(row);
            listBox1.SelectedIndex = listBox1.Items.Add(row);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem is object row)
            {
                database.Remove(row);
                listBox1.Items.Remove(row);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            database.SaveChanges();
            propertyGrid1.Refresh();
        }
    }
}
