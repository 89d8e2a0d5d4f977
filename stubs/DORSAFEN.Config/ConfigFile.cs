// Stand-in for the DORSAFEN.Config settings object: an XML file whose values are read by element path
// from the root, such as /Application/Upload/Directory; the settings editor saves it to Path.
using System.Xml.Linq;
using System.Xml.XPath;

namespace DORSAFEN.Config
{
    public class ConfigFile
    {
        public ConfigFile(string path)
        {
            Path = path;
            Document = XDocument.Load(path);
        }

        public string Path { get; }
        public XDocument Document { get; }

        /// <summary>The value at the path: a bool where the text is true or false, else the text; null where missing.</summary>
        public object? Read(string path)
        {
            XElement? element = Document.XPathSelectElement(path);
            if (element == null) return null;
            return bool.TryParse(element.Value, out bool b) ? b : element.Value;
        }
    }
}
