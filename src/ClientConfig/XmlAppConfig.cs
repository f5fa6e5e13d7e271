using System;
using System.IO;
using System.Xml;

namespace pos.ClientConfig
{
    /// <summary>
    /// The till's settings, read once, on first use, from ClientConfig.xml beside the running
    /// program:
    /// &lt;ClientConfig&gt;&lt;ServerURL/&gt;&lt;StoreId/&gt;&lt;DataBase/&gt;&lt;/ClientConfig&gt;.
    /// </summary>
    public class XmlAppConfig
    {
        private static string _serverUrl;
        private static string _storeId;
        private static string _dataBase;

        static XmlAppConfig()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClientConfig.xml"));
            XmlElement root = doc.DocumentElement;
            _serverUrl = root["ServerURL"].InnerText.Trim();
            _storeId = root["StoreId"].InnerText.Trim();
            _dataBase = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root["DataBase"].InnerText.Trim());
        }

        /// <summary>
        /// Address of the head-office web services. Service file names are appended straight to
        /// it, so it ends with '/'.
        /// </summary>
        public static string ServerURL
        {
            get { return _serverUrl; }
        }

        /// <summary>
        /// This till's store code.
        /// </summary>
        public static string StoreId
        {
            get { return _storeId; }
        }

        /// <summary>
        /// Full path of the local SQLite database file; a relative setting is taken from the
        /// program's folder.
        /// </summary>
        public static string DataBase
        {
            get { return _dataBase; }
        }
    }
}
