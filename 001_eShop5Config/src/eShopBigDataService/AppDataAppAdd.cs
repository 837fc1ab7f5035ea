/*
 * XML serialization shape of one add element, carrying key and value attributes.
 */
using System.Xml.Serialization;

namespace eShopBigDataService
{
    /// <summary>
    /// App配置项（key/value）
    /// </summary>
    public class AppDataAppAdd
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
