/*
 * XML serialization shape of one app element: its id attribute plus any number of add key/value
 * children.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace eShopBigDataService
{
    /// <summary>
    /// App配置节点
    /// </summary>
    public class AppDataApp
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlElement("add")]
        public List<AppDataAppAdd> Add { get; set; } = new List<AppDataAppAdd>();
    }
}
