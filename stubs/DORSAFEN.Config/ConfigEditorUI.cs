// Stand-in for the DORSAFEN.Config settings editor: shows the settings as a tree; the selected value
// can be edited and is written back to the settings file.
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DORSAFEN.Config.UI
{
    public class ConfigEditorUI : UserControl
    {
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private readonly TextBox value = new TextBox { Dock = DockStyle.Fill };
        private readonly Button apply = new Button { Dock = DockStyle.Right, Text = "適用" };

        public ConfigEditorUI()
        {
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            bottom.Controls.Add(value);
            bottom.Controls.Add(apply);
            Controls.Add(tree);
            Controls.Add(bottom);
            tree.AfterSelect += (s, e) => value.Text = e.Node.Nodes.Count == 0 ? ((XElement)e.Node.Tag).Value : "";
            apply.Click += (s, e) => Apply();
        }

        public ConfigFile? Config { get; set; }

        /// <summary>Shows the settings of <see cref="Config"/> anew.</summary>
        public void Rewrite()
        {
            tree.Nodes.Clear();
            if (Config?.Document.Root is XElement root) tree.Nodes.Add(Node(root));
            tree.ExpandAll();
        }

        private static TreeNode Node(XElement element)
        {
            var node = new TreeNode(Caption(element)) { Tag = element };
            node.Nodes.AddRange(element.Elements().Select(Node).ToArray());
            return node;
        }

        private static string Caption(XElement element) => element.HasElements ? element.Name.LocalName : $"{element.Name.LocalName} = {element.Value}";

        private void Apply()
        {
            if (Config == null || tree.SelectedNode is not TreeNode node || node.Nodes.Count > 0) return;
            var element = (XElement)node.Tag;
            element.Value = value.Text;
            Config.Document.Save(Config.Path);
            node.Text = Caption(element);
        }
    }
}
