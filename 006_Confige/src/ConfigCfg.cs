/*
 * Keeps one server address, two database names and one SQL Server login in a small XML file, and
 * turns them into connection strings. A caller constructs ConfigCfg with the file path and calls
 * Load to fill the five properties. It then either edits the properties and calls Save, or calls
 * LoadAllProperty to copy them into a BaseConfigeStruct. ConnectionString builds each string from
 * its parts. TestConnection runs a trivial query against both databases in turn and reports the
 * first failure through msg.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using DataAccessLayer;

namespace Confige
{
    /// <summary>
    /// 数据库连接配置文件 (EMConfige.XML, ECConfige.XML, SRConfige.XML, HGConfige.XML beside the
    /// programs). The file is plain XML, one server and login for both databases:
    /// &lt;Confige&gt;&lt;DataSource/&gt;&lt;InfoDatabase/&gt;&lt;QuestionDatabase/&gt;&lt;UserName/&gt;&lt;Password/&gt;&lt;/Confige&gt;
    /// A missing file or element reads as "".
    /// </summary>
    public class ConfigCfg
    {
        /// <summary>
        /// The path given to the constructor. Load and Save both read and write exactly this file.
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// When true, Load on a missing file writes one holding the current property values instead
        /// of just returning.
        /// </summary>
        private bool m_CreateIfMissing;

        /// <param name="fileName">配置文件路径</param>
        /// <param name="createIfMissing">Load writes an empty file when there is none</param>
        public ConfigCfg(string fileName, bool createIfMissing)
        {
            m_FileName = fileName;
            m_CreateIfMissing = createIfMissing;
            // Every property starts at "", so Save before Load writes five empty elements, and
            // LoadAllProperty never passes null on.
            DataSource = InfoDatabase = QuestionDatabase = UserName = Password = "";
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public string DataSource { get; set; }
        /// <summary>
        /// 信息数据库名
        /// </summary>
        public string InfoDatabase { get; set; }
        /// <summary>
        /// 试题数据库名
        /// </summary>
        public string QuestionDatabase { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        public void Load()
        {
            // A missing file is not an error. The properties keep whatever they held before the
            // call.
            if (!File.Exists(m_FileName))
            {
                if (m_CreateIfMissing)
                {
                    // Save runs with the current property values, so a freshly constructed object
                    // writes a file whose elements are all empty.
                    Save();
                }
                return;
            }
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document loads without fetching any external DTD or entity
            // that the file might reference.
            doc.XmlResolver = null;
            // Malformed XML makes Load throw here, before any property is assigned, so the
            // properties stay unchanged and the exception reaches the caller.
            doc.Load(m_FileName);
            DataSource = ReadNode(doc, "DataSource");
            InfoDatabase = ReadNode(doc, "InfoDatabase");
            QuestionDatabase = ReadNode(doc, "QuestionDatabase");
            UserName = ReadNode(doc, "UserName");
            Password = ReadNode(doc, "Password");
        }

        private static string ReadNode(XmlDocument doc, string name)
        {
            // The path is evaluated from the document node, so it matches only when the root
            // element is named Confige. Any other root makes every value "". When an element
            // appears twice, only the first is read.
            XmlNode node = doc.SelectSingleNode("Confige/" + name);
            return node == null ? "" : node.InnerText;
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        public void Save()
        {
            // The file is rebuilt from scratch and overwritten, so extra elements in an existing
            // file are not kept.
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("Confige");
            doc.AppendChild(root);
            root.AppendChild(doc.CreateElement("DataSource")).InnerText = DataSource;
            root.AppendChild(doc.CreateElement("InfoDatabase")).InnerText = InfoDatabase;
            root.AppendChild(doc.CreateElement("QuestionDatabase")).InnerText = QuestionDatabase;
            root.AppendChild(doc.CreateElement("UserName")).InnerText = UserName;
            root.AppendChild(doc.CreateElement("Password")).InnerText = Password;
            doc.Save(m_FileName);
        }

        /// <summary>
        /// Fills the settings and the two connection strings ("" while no server is set).
        /// </summary>
        public void LoadAllProperty(ref BaseConfigeStruct confige)
        {
            // Both databases share one server, user name and password. Only the database names
            // differ.
            confige.ConnString_DataSource = DataSource;
            confige.ConnectionString_Value = "";
            confige.InfoDatabase_Name = InfoDatabase;
            confige.InfoDatabase_UserName = UserName;
            confige.InfoDatabase_Password = Password;
            confige.QuestionDatabase_Name = QuestionDatabase;
            confige.QuestionDatabase_UserName = UserName;
            confige.QuestionDatabase_Password = Password;
            // An empty server address gives empty connection strings rather than strings with no
            // server. For example, DataSource "" gives InfoConnString "" and QuesConnString "".
            confige.InfoConnString = DataSource == "" ? "" : ConnectionString(DataSource, InfoDatabase, UserName, Password);
            confige.QuesConnString = DataSource == "" ? "" : ConnectionString(DataSource, QuestionDatabase, UserName, Password);
        }

        /// <summary>
        /// SQL Server 连接字符串 (SQL Server login)
        /// </summary>
        public static string ConnectionString(string dataSource, string database, string userName, string password)
        {
            // The builder quotes values, so a password containing ';' stays one value. For
            // example, server "srv", database "Info", user "u" and password "p" give "Data
            // Source=srv;Initial Catalog=Info;User ID=u;Password=p".
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = dataSource;
            builder.InitialCatalog = database;
            builder.UserID = userName;
            builder.Password = password;
            return builder.ConnectionString;
        }

        /// <summary>
        /// 测试两个数据库的连接; on failure msg tells which database and why.
        /// </summary>
        public bool TestConnection(string infoConnString, string quesConnString, ref string msg)
        {
            // && stops at the first failure, so the question database is not tried when the info
            // database fails. On success, msg keeps whatever the caller passed in.
            return TestDatabase(infoConnString, "信息数据库", ref msg) && TestDatabase(quesConnString, "试题数据库", ref msg);
        }

        private static bool TestDatabase(string connString, string name, ref string msg)
        {
            // Each test uses its own SqlData, which is closed in finally whether the query passes
            // or throws.
            SqlData sqlData = new SqlData(connString);
            try
            {
                sqlData.ExecuteTSql("SELECT 1");
                return true;
            }
            catch (Exception e)
            {
                // Any exception counts as a failed connection. For example, a timeout on the info
                // database gives "信息数据库连接失败：" followed by the exception's message.
                msg = name + "连接失败：" + e.Message;
                return false;
            }
            finally
            {
                sqlData.Close();
            }
        }
    }
}
