/*
 * Status window that other threads update and close through BeginInvoke, which runs each change on
 * the window's UI thread.
 */
namespace QualeVik
{
    public partial class ProcessingDialog : Form
    {
        public ProcessingDialog()
        {
            InitializeComponent();
        }

        public void ChangeMessageFromSubTask(string message)
        {
            BeginInvoke(() => label1.Text = message);
        }

        public void CloseFromSubTask()
        {
            BeginInvoke(Close);
        }
    }
}
