/*
 * Reads and writes an XML settings file whose root AppSet holds a DbSet element with database
 * connection fields and a ProductSet element with Product entries, each carrying Key and Value
 * attributes. Both constructors load the file into _doc, and the default constructor first creates
 * an empty skeleton if the file is missing. Every change goes to the in-memory document and is
 * then written out by SaveChanges to _path. Product values are stored through SIString.DESEncrypt
 * and read back through DESDecrypt. Lookups and deletions match on the decrypted value, ignoring
 * case, and the scalar getters fall back to fixed defaults when their element is missing or blank.
 */
using eShopBigDataService;
using System;
using System.Collections.Generic;
using System.IO;

using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Xml;


namespace eShopBigDataService
{
    public class XmlParseHelper : IDisposable
    {
        /// <summary>
        /// This path is static and shared by every instance, so the file-path constructor
        /// changes it for the instances made after it; each instance saves to its own _path.
        /// </summary>
        private static string XML_PATH = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), GlobalVar.AppServiceFilename + ".xml");
        /// <summary>
        /// All reads and writes go through this tree; after Dispose sets it to null, any member
        /// that uses it throws.
        /// </summary>
        private XmlDocument _doc;
        private string _path;

        public XmlParseHelper()
        {
            // On first use the skeleton file is written before Load, so Load only fails here if
            // the save or the read fails.
            if (!File.Exists(XML_PATH))
            {
                CreateXml();
            }

            _path = XML_PATH;
            _doc = new XmlDocument();
            _doc.Load(XML_PATH);
        }

        public XmlParseHelper(string configFile)
        {
            // Assigning the shared static path points helpers made later with the default
            // constructor at this file too; unlike the default constructor, a missing file is not
            // created and Load throws.
            XML_PATH = configFile;
            _path = configFile;
            _doc = new XmlDocument();
            _doc.Load(XML_PATH);
        }

        private XmlDocument GetDoc()
        {

            return _doc;

        }
        /// <summary>
        /// 创建XML
        /// </summary>
        private void CreateXml()
        {
            //初始化XML对象
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(node);
            XmlElement root = doc.CreateElement("AppSet");

            doc.AppendChild(root);

            // DbSet and ProductSet are created empty and then found again by absolute path so the
            // four DbSet children can be appended under them. Debug, SqlTimeOut, BatchCount,
            // RemindCount and RefreshStatus are never written, so a freshly created file makes
            // their getters return defaults.
            CreateNode(doc, root, "DbSet", "");
            CreateNode(doc, root, "ProductSet", "");
            XmlNode DbsetNode = doc.SelectSingleNode("AppSet/DbSet");
            XmlNode ProductSetNode = doc.SelectSingleNode("AppSet/ProductSet");
            CreateNode(doc, DbsetNode, "InstanceName", "");
            CreateNode(doc, DbsetNode, "Port", "");
            CreateNode(doc, DbsetNode, "UserName", "");
            CreateNode(doc, DbsetNode, "Pwd", "");
            try
            {
                // Writes to the shared XML_PATH, because _path is assigned only after CreateXml
                // returns.
                doc.Save(XML_PATH);
            }
            catch (Exception er)
            {
                throw er;
            }
        }
        /// <summary>
        /// 创建节点
        /// </summary>
        /// <param name="parent">父节点</param>
        /// <param name="name">节点的名称</param>
        /// <param name="value">value的值</param>
        public XmlNode CreateNode(XmlNode parent, string name, string value)
        {
            // Builds the node in _doc so it can be appended to nodes of the loaded document;
            // nothing is persisted until SaveChanges is called.
            XmlDocument doc = GetDoc();

            XmlNode node = doc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parent.AppendChild(node);
            return node;
        }

        /// <summary>
        /// Takes the document explicitly because CreateXml builds a separate document before _doc
        /// exists.
        /// </summary>
        private XmlNode CreateNode(XmlDocument doc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = doc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
            return node;
        }

        public XmlNode SelectSingleNode(string xpath)
        {
            // Returns null when the path matches nothing; GetAllProducts, DelProduct,
            // CreateProduct and the DbSet methods use the result without a check, so a missing
            // ProductSet or DbSet makes them throw.
            return _doc.SelectSingleNode(xpath);
        }
        private void SetNodeAttribute(XmlNode node, string key, string value)
        {
            // The cast throws for any child that is not an element, such as a comment inside
            // ProductSet.
            XmlElement n = (XmlElement)node;
            n.SetAttribute(key, value);
        }
        private string GetNodeAttribute(XmlNode node, string key)
        {
            XmlElement n = (XmlElement)node;
            // GetAttribute returns an empty string when the attribute is absent, so a Product
            // without Value passes an empty string to DESDecrypt.
            return n.GetAttribute(key);
        }
        /// <summary>
        /// 保存XML
        /// </summary>
        public void SaveChanges()
        {
            _doc.Save(_path);
        }
        /// <summary>
        /// Each call appends a new Product even when the same Key already exists, so duplicates can
        /// build up; the file is saved at once.
        /// </summary>
        public void CreateProduct(string Key, string Value)
        {
            XmlNode ProductSetNode = SelectSingleNode("AppSet/ProductSet");
            XmlNode Product = CreateNode(GetDoc(), ProductSetNode, "Product", "");
            SetNodeAttribute(Product, "Key", Key);
            SetNodeAttribute(Product, "Value", SIString.DESEncrypt(Value));
            SaveChanges();
        }
        public bool isDbExist(string DbName)
        {
            bool b = false;
            List<KeyValuePair<string, string>> lst = GetAllProducts();
            // The argument is trimmed and lowercased, but stored values are only lowercased. For
            // example, " Shop1 " matches a stored "shop1", while a stored value with surrounding
            // spaces never matches. Keys are not compared.
            if (lst.Any(p => p.Value.ToLower() == DbName.Trim().ToLower()))
            {
                b = true;
            }

            return b;

        }
        /// <summary>
        /// Decrypts every Value and keeps document order, so the list mirrors the Product elements
        /// one for one.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllProducts()
        {
            XmlNode Products = SelectSingleNode("AppSet/ProductSet");
            List<KeyValuePair<string, string>> productList = new List<KeyValuePair<string, string>>();
            XmlNodeList Productslst = Products.ChildNodes;
            foreach (XmlNode item in Productslst)
            {
                string key = GetNodeAttribute(item, "Key");
                string value = GetNodeAttribute(item, "Value");
                value = SIString.DESDecrypt(value);
                KeyValuePair<string, string> kp = new KeyValuePair<string, string>(key, value);
                productList.Add(kp);
            }

            return productList;

        }
        public void DelProduct(string Db)
        {
            XmlNode Products = SelectSingleNode("AppSet/ProductSet");
            XmlNodeList Productslst = Products.ChildNodes;
            // The children are copied to a list first, because removing from the live ChildNodes
            // collection while looping over it would skip the sibling after each removal. Every
            // matching Product is removed, Db is not trimmed, and the file is saved even when
            // nothing matched.
            foreach (XmlNode item in Productslst.Cast<XmlNode>().ToList())
            {
                string key = GetNodeAttribute(item, "Key");
                string value = GetNodeAttribute(item, "Value");
                value = SIString.DESDecrypt(value);
                if (value.ToLower().Equals(Db.ToLower()))
                {
                    Products.RemoveChild(item);
                }

            }
            SaveChanges();

        }
        /// <summary>
        /// 设置数据库配置属性
        /// </summary>
        /// <param name="instanceName">实例名称</param>
        /// <param name="port">端口</param>
        /// <param name="user">用户名</param>
        /// <param name="pwd">密码</param>
        public void SetDBConfig(string instanceName, string port, string user, string pwd)
        {
            // A missing DbSet throws here, while missing child elements are simply skipped.
            XmlNode DbSetNode = SelectSingleNode("AppSet/DbSet");
            XmlNode iNameNode = DbSetNode.SelectSingleNode("InstanceName");
            XmlNode portNode = DbSetNode.SelectSingleNode("Port");
            XmlNode uNode = DbSetNode.SelectSingleNode("UserName");
            XmlNode pNode = DbSetNode.SelectSingleNode("Pwd");
            if (iNameNode != null)
            {
                iNameNode.InnerText = instanceName.Trim();
            }
            if (portNode != null)
            {
                portNode.InnerText = port.Trim();
            }
            if (uNode != null)
            {
                uNode.InnerText = user.Trim();
            }
            // A null or empty pwd leaves the stored password as it is. The other arguments are
            // trimmed without a null check, so a null instanceName, port or user throws.
            if (pNode != null && !string.IsNullOrEmpty(pwd))
            {
                pNode.InnerText = pwd.Trim();
            }

            SaveChanges();
        }
        /// <summary>
        /// 获取数据库配置属性
        /// </summary>
        /// <returns>返回以管道符号拼接的字符串</returns>
        public string GetDBConfig()
        {
            // Each present node adds one field followed by "|". For example, with all four nodes
            // present and Port blank, the result has the shape "X||Y|Z|", where X, Y and Z are
            // decrypted values. A missing node adds nothing, so the later fields shift one
            // position left.
            string res = string.Empty;
            XmlNode DbSetNode = SelectSingleNode("AppSet/DbSet");
            XmlNode iNameNode = DbSetNode.SelectSingleNode("InstanceName");
            XmlNode portNode = DbSetNode.SelectSingleNode("Port");
            XmlNode uNode = DbSetNode.SelectSingleNode("UserName");
            XmlNode pNode = DbSetNode.SelectSingleNode("Pwd");
            if (iNameNode != null)
            {
                string instanceName = iNameNode.InnerText.Trim();
                if (string.IsNullOrEmpty(instanceName))
                {
                    res += "|";
                }
                else
                {

                    res += SIString.DESDecrypt(instanceName) + "|";
                }
            }
            if (portNode != null)
            {
                string port = portNode.InnerText.Trim();
                if (string.IsNullOrEmpty(port))
                {
                    res += "|";
                }
                else
                {

                    res += SIString.DESDecrypt(port) + "|";
                }
            }
            if (uNode != null)
            {
                string user = uNode.InnerText.Trim();

                if (string.IsNullOrEmpty(user))
                {
                    res += "|";
                }
                else
                {

                    res += SIString.DESDecrypt(user) + "|";
                }
            }
            if (pNode != null)
            {
                string pwd = pNode.InnerText.Trim();

                if (string.IsNullOrEmpty(pwd))
                {
                    res += "|";
                }
                else
                {

                    res += SIString.DESDecrypt(pwd) + "|";
                }

            }
            return res;
        }
        public Boolean IsDebug()
        {
            bool res = false;
            XmlNode nd = SelectSingleNode("AppSet/Debug");
            // Only the text "true", ignoring case and surrounding spaces, gives true; any other
            // value gives false.
            if (nd != null && nd.InnerText.Trim() != "")
            {
                if ("true".Equals(nd.InnerText.Trim().ToLower()))
                {
                    res = true;
                }
            }
            return res;


        }
        public int SqlTimeOut()
        {
            int res = 120;
            XmlNode nd = SelectSingleNode("AppSet/SqlTimeOut");
            if (nd != null && nd.InnerText.Trim() != "")
            {
                // TryParse sets res to 0 when parsing fails, so a value such as "abc" yields 0,
                // not the default of 120.
                int.TryParse(nd.InnerText.Trim(), out res); 
            }
            return res;

        }
        public string BatchCount()
        {
            string res = "50";
            XmlNode nd = SelectSingleNode("AppSet/BatchCount");
            if (nd != null && nd.InnerText.Trim() != "")
            {
                // The value is returned as trimmed text without parsing, so a non-numeric entry
                // reaches the caller unchanged.
                res = nd.InnerText.Trim();
            }
            return res;

        }

        public int RemindCount()
        {

            int res = 500;
            XmlNode nd = SelectSingleNode("AppSet/RemindCount");
            if (nd != null && nd.InnerText.Trim() != "")
            {
                // As in SqlTimeOut, unparsable text gives 0 rather than the default of 500.
                int.TryParse(nd.InnerText.Trim(), out res);
            }

            return res;


        }
        public Boolean IsRefreshStatus()
        {
            // Defaults to true; any non-blank value other than "true", ignoring case, turns it
            // off.
            bool res = true;
            XmlNode nd = SelectSingleNode("AppSet/RefreshStatus");
            if (nd != null && nd.InnerText.Trim() != "")
            {
                if (!"true".Equals(nd.InnerText.Trim().ToLower()))
                {
                    res = false;
                }
            }

            return res;


        }
        /// <summary>
        /// Only drops references; the document holds no open file handle.
        /// </summary>
        public void Dispose()
        {
            if (_doc != null)
            {
                _doc = null;
            }
        }


    }
    public enum State
    {
        Running = 0,
        Stop = 1
    }
}
