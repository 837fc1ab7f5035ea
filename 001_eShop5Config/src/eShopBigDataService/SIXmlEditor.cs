/*
 * Writes XML configuration files. An instance creates a new file holding only a utf-8 declaration
 * and an empty Config root. The static method later loads a file, appends one element with an
 * attribute and add key/value children under a named parent, and saves the file back.
 */
using System.Collections.Generic;
using System.Xml;

namespace eShopBigDataService
{
    /// <summary>
    /// XML配置文件编辑
    /// </summary>
    public class SIXmlEditor
    {
        private readonly string _path;

        public SIXmlEditor(string path)
        {
            _path = path;
        }

        /// <summary>
        /// 保存空配置文件（根节点Config）
        /// </summary>
        public void SaveConfig()
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            doc.AppendChild(doc.CreateElement("Config"));
            doc.Save(_path);
        }

        /// <summary>
        /// 在父节点下增加带属性的节点，子节点为 add key/value
        /// </summary>
        public static void CreateXmlNodeAttr(string path, string nodeName, string attrName, string attrValue, Dictionary<string, string> children, string parentName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            // //name selects the first element with that name anywhere in the document; for
            // example, Config picks the root. If nothing matches, parent is null and the append
            // below throws before the file is saved.
            XmlNode parent = doc.SelectSingleNode("//" + parentName);
            XmlElement node = doc.CreateElement(nodeName);
            node.SetAttribute(attrName, attrValue);
            foreach (KeyValuePair<string, string> child in children)
            {
                XmlElement add = doc.CreateElement("add");
                add.SetAttribute("key", child.Key);
                add.SetAttribute("value", child.Value ?? string.Empty);
                node.AppendChild(add);
            }
            parent.AppendChild(node);
            doc.Save(path);
        }
    }
}
