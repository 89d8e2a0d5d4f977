/*
 * About dialog whose label shows the product name and version that Application reads from the
 * assembly.
 */
namespace QualeVik
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            label1.Text = $"{Application.ProductName}\r\nバージョン {Application.ProductVersion}";
        }
    }
}
