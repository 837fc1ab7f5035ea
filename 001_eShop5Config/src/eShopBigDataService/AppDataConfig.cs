/*
 * Root Config element for XmlSerializer, holding the app elements; the list starts empty rather
 * than null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace eShopBigDataService
{
    /// <summary>
    /// App配置文件（根节点Config）
    /// </summary>
    [XmlRoot("Config")]
    public class AppDataConfig
    {
        [XmlElement("app")]
        public List<AppDataApp> App { get; set; } = new List<AppDataApp>();
    }
}
