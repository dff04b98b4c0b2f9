/*
 * Reads and writes the site settings by XML-serializing a SiteConfigInfo to Config/Site.config. No
 * value is cached: ConfigInfo and SpaceSet reread and deserialize the whole file on each call, so
 * the next read sees what Update wrote.
 */
using System.IO;
using System.Web;
using System.Xml.Serialization;

namespace EvreTix.Components
{
    /// <summary>
    /// 网站配置，存于 Config/Site.config
    /// </summary>
    public class SiteConfig
    {
        /// <summary>
        /// A single serializer is built once and shared by every read and write.
        /// </summary>
        private static XmlSerializer serializer = new XmlSerializer(typeof(SiteConfigInfo));

        private static string FilePath
        {
            // The path is mapped on each access, so a current request must exist. If the file is
            // missing, ConfigInfo throws.
            get { return HttpContext.Current.Server.MapPath("~/Config/Site.config"); }
        }

        public static SiteConfigInfo ConfigInfo()
        {
            using (StreamReader reader = new StreamReader(FilePath))
            {
                return (SiteConfigInfo)serializer.Deserialize(reader);
            }
        }

        public static SpaceSetInfo SpaceSet
        {
            get { return ConfigInfo().SpaceSet; }
        }

        public void Update(SiteConfigInfo configs)
        {
            // StreamWriter truncates the existing file, so afterwards the file holds only the
            // serialized configs.
            using (StreamWriter writer = new StreamWriter(FilePath))
            {
                serializer.Serialize(writer, configs);
            }
        }
    }

    public class SiteConfigInfo
    {
        public SpaceSetInfo SpaceSet { get; set; }
    }

    /// <summary>
    /// 空间模板设置
    /// </summary>
    public class SpaceSetInfo
    {
        public string templetName { get; set; }
        public string home { get; set; }
        public string list { get; set; }
        public string content { get; set; }
    }
}
