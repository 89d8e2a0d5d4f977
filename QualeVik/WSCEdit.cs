/*
 * Window titled as the settings file editor; its constructor only builds the designer layout.
 */
namespace QualeVik
{
    public partial class WSCEdit : Form
    {
        public WSCEdit()
        {
            InitializeComponent();
        }
    }
}
