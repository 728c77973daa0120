// Stand-in for the AMS.Profile library (an outside library that can't be had here), written from
// the project's callers. The code only creates an Xml profile on a settings file and reads and
// writes single values through it, so only those members are here.
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public abstract class Profile
    {
        // The stored text, or null when the entry is not there; the callers parse it.
        public abstract string GetValue(string section, string entry);

        // Stores value.ToString(); a null value removes the entry.
        public abstract void SetValue(string section, string entry, object value);
    }

    // Settings kept in an XML file:
    // <profile><section name="..."><entry name="...">value</entry></section></profile>
    public class Xml : Profile
    {
        readonly string _path;

        public Xml(string path)
        {
            _path = path;
        }

        public override string GetValue(string section, string entry)
        {
            if (!File.Exists(_path))
                return null;
            var doc = new XmlDocument();
            doc.Load(_path);
            return FindEntry(FindSection(doc, section), entry)?.InnerText;
        }

        public override void SetValue(string section, string entry, object value)
        {
            var doc = new XmlDocument();
            if (File.Exists(_path))
                doc.Load(_path);
            var root = doc.DocumentElement;
            if (root == null)
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                root = (XmlElement)doc.AppendChild(doc.CreateElement("profile"));
            }

            var sectionNode = FindSection(doc, section);
            var entryNode = FindEntry(sectionNode, entry);
            if (value == null)
            {
                if (entryNode == null)
                    return;
                sectionNode.RemoveChild(entryNode);
            }
            else
            {
                if (sectionNode == null)
                    sectionNode = AddNamed(root, "section", section);
                if (entryNode == null)
                    entryNode = AddNamed(sectionNode, "entry", entry);
                entryNode.InnerText = value.ToString();
            }
            doc.Save(_path);
        }

        static XmlElement FindSection(XmlDocument doc, string name)
        {
            return doc.DocumentElement == null ? null : FindNamed(doc.DocumentElement, "section", name);
        }

        static XmlElement FindEntry(XmlElement section, string name)
        {
            return section == null ? null : FindNamed(section, "entry", name);
        }

        static XmlElement FindNamed(XmlElement parent, string element, string name)
        {
            foreach (XmlNode child in parent.ChildNodes)
                if (child is XmlElement e && e.Name == element && e.GetAttribute("name") == name)
                    return e;
            return null;
        }

        static XmlElement AddNamed(XmlElement parent, string element, string name)
        {
            var e = parent.OwnerDocument.CreateElement(element);
            e.SetAttribute("name", name);
            return (XmlElement)parent.AppendChild(e);
        }
    }
}
