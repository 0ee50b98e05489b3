/*
 * Tries to attach each .mdf file found directly in a folder to the local SQL Server instance,
 * grades answers against the attached databases, and detaches them again. InitDB fills mdfList and
 * replaces the shared SqlData field sd. DBSeparate walks the same mdfList through sd and then
 * closes it, so InitDB must run before DBSeparate. GetSQLGrid runs InitDB, runs each property
 * point's query through CheckProperty and CheckSelect, turns raw results into display labels with
 * Translator, then divides the weighted sum by the total weight before detaching. SqlText doubles
 * quote and bracket characters before names are spliced into T-SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;

using MSSQLProgram.DB;
using MSSQLProgram.View;
using DataAccessLayer;

namespace MSSQLProgram
{
    /// <summary>
    /// Each instance holds the state of one run: the file list, the connection string and the
    /// shared SqlData, so one instance should not serve two folders at once.
    /// </summary>
    public class MSSQL
    {
        /// <summary>
        /// Full paths of the .mdf files InitDB found; DBSeparate derives each database name from
        /// these paths, so this must be set before DBSeparate runs.
        /// </summary>
        private string[] mdfList, ldfList;
        /// <summary>
        /// Folder given to InitDB, normalised to end with a backslash before it is searched.
        /// </summary>
        private string m_desFolder = "";

        /// <summary>
        /// Default is the local default instance with Windows authentication; set ConnString before
        /// InitDB or GetStruct, because InitDB builds sd from it and CheckSelect reads it on every
        /// query.
        /// </summary>
        private string connString = "Data Source=(local);Integrated Security=True;";

        public string ConnString
        {
            set { connString = value; }
        }
        /// <summary>
        /// Shared connection wrapper: InitDB replaces it with one built from connString and
        /// DBSeparate closes it, so a detach after InitDB runs on the connection that did the
        /// attaching.
        /// </summary>
        private SqlData sd = new SqlData();

        /// <summary>
        /// Checks the folder, asks MSSQLRoot for the structure XML, wraps it in a SQLStruct root
        /// and writes it to structXML, then calls MSSQLRoot's detach; errors after the folder check
        /// go to a message box instead of being thrown, and structXML keeps its incoming value if
        /// the failure comes before it is assigned.
        /// </summary>
        public void GetStruct(string dbFolder, ref string structXML)
        {
            if (!Directory.Exists(dbFolder))
            {
                throw new Exception("未找到文件夹 " + dbFolder);
            }
            // Appends a backslash only when missing, e.g. C:\data becomes C:\data\ while C:\data\
            // stays the same.
            dbFolder = dbFolder.Substring(dbFolder.Length - 1).Equals("\\") ? dbFolder : dbFolder + "\\";

            //一个文件夹考点报告
            List<string> reportList = new List<string>();

            XmlDocument mergeXmlDoc = new XmlDocument();
            // A single root element gives the merged fragment one parent, so OuterXml is a
            // well-formed document.
            mergeXmlDoc.LoadXml("<SQLStruct></SQLStruct>");

            MSSQLRoot mssqlroot = new MSSQLRoot(dbFolder, connString);
            try
            {
                string xmlstring = "";
                mssqlroot.GetDBStruct(ref xmlstring, ref reportList);
                // The fragment is assigned as inner XML, so it has to parse; a malformed fragment
                // throws here and lands in the catch below.
                mergeXmlDoc.SelectSingleNode("SQLStruct").InnerXml += xmlstring;
                structXML = mergeXmlDoc.OuterXml;

                // MSSQLRoot's DBSeparate is called on both the success path and in the catch, so
                // it runs whether or not reading succeeded.
                mssqlroot.DBSeparate();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("读取数据库出现异常\r\n" + ex.Message,
                    "提示", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                mssqlroot.DBSeparate();
            }
        }

        /// <summary>
        /// Lists the .mdf files, deletes the .ldf files in the same folder, then attaches each .mdf
        /// as a database named after its file; on the first failed attach the ones already attached
        /// are detached and a message box reports the error instead of throwing.
        /// </summary>
        public void InitDB(string mdfFolder)
        {
            if (!Directory.Exists(mdfFolder))
            {
                throw new Exception("未找到文件夹 " + mdfFolder);
            }
            // Same backslash normalisation as in GetStruct, stored for the file searches below.
            m_desFolder = mdfFolder.Substring(mdfFolder.Length - 1).Equals("\\") ? mdfFolder : mdfFolder + "\\";

            // Only the top folder is searched; e.g. a folder holding a.mdf and b.mdf gives two
            // entries, attached later as databases a and b.
            mdfList = Directory.GetFiles(m_desFolder, "*.mdf");

            //清除日志文件
            try
            {
                // Any deletion error ends this loop silently through the empty catch, so a locked
                // log file does not stop the attach; the attach statement names only the data
                // file.
                string[] tempList = Directory.GetFiles(m_desFolder, "*.ldf");
                if (tempList.Length != 0)
                {
                    foreach (string filename in tempList)
                    {
                        File.Delete(filename);
                    }
                }
            }
            catch { }
            // {0} is the name as a string literal, {1} the file path as a string literal and {2}
            // the name as a bracketed identifier; a database already using the name is set to
            // single-user, rolling back open transactions, and detached before the file is
            // attached.
            string sqltemplate = "USE [master];\r\n" +
                   "IF Exists(SELECT * from sysdatabases WHERE Name = '{0}') \r\n" +
                   "BEGIN \r\nALTER DATABASE[{2}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; \r\nEXEC master.dbo.sp_detach_db @dbname = N'{0}', @skipchecks = 'false'; \r\nEND \r\n" +
                   "CREATE DATABASE [{2}] ON ( FILENAME = N'{1}' ) FOR ATTACH; ";
            // Counts successful attaches so the catch can trim mdfList to exactly those entries.
            int attached = 0;
            try
            {
                // This instance stays in the field; DBSeparate later runs its detach queries on it
                // and closes it.
                sd = new SqlData(connString);
                // The progress UI opened here is closed in the finally, on success and on failure.
                sd.ShowProcessUI("附加数据库");
                foreach (string fileName in mdfList)
                {
                    string dbname = Path.GetFileNameWithoutExtension(fileName);
                    // Each name is escaped for the spot it lands in, e.g. a file a'b.mdf gives the
                    // literal a''b, and x]y.mdf gives the identifier x]]y.
                    string sql = string.Format(sqltemplate, SqlText.Literal(dbname), SqlText.Literal(fileName), SqlText.Identifier(dbname));
                    sd.ExecuteTSql(sql);
                    // Incremented only after ExecuteTSql returns, so the file that failed is not
                    // counted.
                    attached++;
                }
            }
            catch (Exception ex)
            {
                // Keeps only the databases attached before the failure, so the detach leaves a
                // same-named database of a later file alone, and does not rethrow.
                Array.Resize(ref mdfList, attached);
                DBSeparate();
                System.Windows.Forms.MessageBox.Show("自动附加数据库出现异常\r\n" + ex.Message,
                    "提示", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after the catch finishes, so on failure the progress UI closes only once
                // the modal message box has been dismissed.
                sd.CloseProcessUI();
            }
        }

        /// <summary>
        /// Detaches each database named after an entry of mdfList, ignoring individual errors so
        /// one failed detach does not stop the rest, then closes sd; it relies on InitDB having set
        /// both mdfList and sd.
        /// </summary>
        public void DBSeparate()
        {
            // The detach block of InitDB's template without the attach; {0} is the literal name
            // and {1} the bracketed identifier.
            string sqltemplate = "USE [master];\r\n" +
                    "IF Exists(SELECT * from sysdatabases WHERE Name = '{0}') \r\n" +
                    "BEGIN \r\nALTER DATABASE[{1}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; \r\nEXEC master.dbo.sp_detach_db @dbname = N'{0}', @skipchecks = 'false'; \r\nEND \r\n";
            foreach (string fileName in mdfList)
            {
                string dbname = Path.GetFileNameWithoutExtension(fileName);
                string sql = string.Format(sqltemplate, SqlText.Literal(dbname), SqlText.Identifier(dbname));
                try
                {
                    sd.ExecuteTSql(sql);
                }
                catch { }
            }           
            // After this close, later queries need a new SqlData; InitDB and CheckSelect each
            // create their own.
            sd.Close();
            
        }

        #region ---------------- 平台接口 -----------------
        /// <summary>
        /// 该函数由平台调用。
        /// </summary>
        /// <param name="folder">SQL Server文件附加文件夹</param>
        /// <param name="gridXML">考点定义XML</param>
        /// <param name="score">评分</param>
        /// <param name="report">报告</param>
        public void GetSQLGrid(string folder, string gridXML,
               out float score, out string report)
        {
            // Attaches the folder's databases first; the point queries below run against them, and
            // DBSeparate at the end detaches them.
            InitDB(folder);

            score = 0; report = "";

            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(gridXML);


            float pointCount = 0;

            XmlDocument xmldocTemp = new XmlDocument();

            string info = "";

            // Each child of SQLGrid is one point with the attributes SourceProportion, GridCode,
            // des, info and value; a missing attribute or parse error only writes to the console
            // and skips the rest of that point, though its weight is already counted once
            // SourceProportion parsed.
            foreach (XmlNode pointNode in xmldoc.SelectSingleNode("SQLGrid").ChildNodes)
            {
                try
                {
                    // pointCount adds every weight, including points that score zero, and becomes
                    // the divisor at the end.
                    pointCount += float.Parse(pointNode.Attributes["SourceProportion"].Value);
                    info = "";
                    // GridCode holds an XML document of its own; the name of its root element
                    // picks the branch below.
                    xmldocTemp.LoadXml(pointNode.Attributes["GridCode"].Value);
                    switch (xmldocTemp.FirstChild.Name.ToUpper())
                    {
                        // info starts as the wrong-answer text with the expected answer;
                        // CheckProperty appends what the database returned and switches 错误 to 正确
                        // when a check scores.
                        case "PROPERTY": //判读由属性设定生成
                            string pointType = xmldocTemp.FirstChild.SelectSingleNode(
                                "Grid").Attributes["Type"].Value;
                            info = "【" + pointNode.Attributes["des"].Value + "】\t错误\n" +
                                   "\t标准答案：" + pointNode.Attributes["info"].Value + "\n" +
                                   "\t学生答案：";
                            CheckProperty(xmldocTemp.FirstChild, folder, pointNode.Attributes["value"].Value,
                                float.Parse(pointNode.Attributes["SourceProportion"].Value),
                               ref score, ref info);
                            break;
                        case "RECORDSET":
                            info = "【" + pointNode.Attributes["des"].Value + "】\t错误\n" +
                                 "\t标准答案：" + pointNode.Attributes["info"].Value + "\n" +
                                 "\t学生答案：";
                            break;
                    }
                    // A point whose root matches neither case still adds an empty info and a
                    // blank-line separator.
                    report += info + "\n\n";
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message + ex.StackTrace);
                }
            }
            // Example: weights 2 and 3 with only the first point correct give score 2 and
            // pointCount 5, so the final score is 0.4; with no points the score stays 0.
            if (pointCount > 0)
                score = score / pointCount;
            DBSeparate();
        }

      

        /// <summary>
        /// Runs each child's inner text as a query, compares the single result with pointValue,
        /// turns the raw result into a label chosen by the query's first word, and adds the
        /// weighted result to score and the label to subReport.
        /// </summary>
        private void CheckProperty(XmlNode propertyGirdNode, string folder, string pointValue,
                   float sourceProportion,
                   ref float score, ref string subReport)
        {
            foreach (XmlNode node in propertyGirdNode.ChildNodes)
            {
                string property = node.InnerText;
                string nodetype = node.Attributes["Type"].Value;
                // The property name is the text before the first space, e.g. recovery_model FROM
                // ... gives RECOVERY_MODEL; text with no space makes IndexOf return -1, Substring
                // throws, and GetSQLGrid's catch takes it.
                string propertyName = property.Substring(0, property.IndexOf(" ")).ToUpper();
                float tempscore = 0;
                string tempReport = "";
                CheckSelect(property, pointValue,
                    out tempscore, out tempReport);
                // Scoring already happened in CheckSelect on the raw value, so only the report
                // text is translated here; a name not listed keeps the raw text.
                switch (propertyName)
                {
                    case "RECOVERY_MODEL":
                        tempReport = Translator.recoveryMode(tempReport);
                        break;
                    case "IS_PERCENT_GROWTH":
                        tempReport = Translator.percentGrouth(tempReport);
                        break;
                    case "COMPATIBILITY_LEVEL":
                        tempReport = Translator.TranslateCompatibilityLevel(tempReport);
                        break;
                    case "MAX_SIZE":
                        tempReport = Translator.TransMaxSize(tempReport);
                        break;
                    case "IS_UNIQUE":
                    case "IGNORE_DUP_KEY":
                    case "IS_PADDED":
                    case "ISNULLABLE":
                    case "ALLOW_ROW_LOCKS":
                    case "ALLOW_PAGE_LOCKS":
                        tempReport = Translator.TranslateTrueFalse(tempReport);
                        break;
                    case "INDEXTYPE":
                        tempReport = Translator.IndexType(tempReport);
                        break;
                    case "FILL_FACTOR":
                        tempReport = Translator.PercentChar(tempReport);
                        break;
                    case "IS_DESCENDING_KEY":
                        tempReport = Translator.DescendingKey(tempReport);
                        break;
                    case "IS_NOT_TRUSTED":
                    case "IS_DISABLED":
                    case "IS_NOT_FOR_REPLICATION":
                        tempReport = Translator.TranslateFalseTrue(tempReport);
                        break;
                }
                score += sourceProportion * tempscore;
                subReport += tempReport;

                // Replace runs over the whole accumulated subReport, so one scoring child marks
                // the entire point as 正确.
                if (tempscore > 0)
                    subReport = subReport.Replace("\t错误", "\t正确");
            }
        }

        /// <summary>
        /// Runs sql on a fresh SqlData bound to connString and grades the string it returns: empty
        /// gives 位置不存在 and 0, a case-insensitive match with value gives 1, anything else 0, and an
        /// exception gives its message cut at the first 。 and 0.
        /// </summary>
        private void CheckSelect(string sql, string value,
                   out float score, out string report)
        {
            // This local sd hides the field, so the connection that InitDB attached with is left
            // alone.
            SqlData sd = new SqlData();
            sd.CustomConnecionString = connString;
            string selectValue = "@";
            try
            {
                selectValue = sd.ExecuteSqlGetString(sql);
                score = 0; report = "";
                if (string.IsNullOrEmpty(selectValue))
                {
                    report = "位置不存在";
                    score = 0;
                }
                else
                    if (!string.IsNullOrEmpty(selectValue)
                       && selectValue.ToUpper().Equals(value.ToUpper()))
                    {
                        report = selectValue;
                        score = 1;
                    }
                    else
                    {
                        report = selectValue;
                        score = 0;
                    }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                if (!string.IsNullOrEmpty(ex.Message) && ex.Message.IndexOf("。") > -1)
                {
                    // Everything from the first 。 on is dropped, e.g. A。B gives A.
                    message = ex.Message.Substring(0, ex.Message.IndexOf("。"));     //去掉系统报错的结束符号
                }
                score = 0;
                report = message;
            }
        }

        #endregion

    }

    /// <summary>
    /// Maps raw catalog values from the checks to Chinese display labels; every method takes and
    /// returns text.
    /// </summary>
    static class Translator
    {
        public static string recoveryMode(string mode)
        {
            string[] list = new string[] { "完整", "大容量日志", "简单" };
            // The value is a 1-based index, e.g. 2 gives 大容量日志; values outside 1 to 3 or text that
            // is not a number throw.
            return list[int.Parse(mode) - 1];
        }

        public static string percentGrouth(string pointValue)
        {
            // Only the exact text 1 counts as percentage growth; anything else, empty included,
            // gives the MB label.
            if ("1".Equals(pointValue))
            {
                return "文件增长按百分比";
            }
            else
            {
                return "文件增长按 MB";
            }
        }

        public static string TranslateCompatibilityLevel(string compatibilitylevel)
        {
            string versionname = "";
            Dictionary<string, string> versionListDic = new Dictionary<string, string>();
            versionListDic.Add("80", "SQL Server 2000（80）");
            versionListDic.Add("90", "SQL Server 2005（90）");
            versionListDic.Add("100", "SQL Server 2008（100）");
            versionListDic.Add("110", "SQL Server 2012（110）");
            versionListDic.Add("120", "SQL Server 2014（120）");
            versionListDic.Add("130", "SQL Server 2016（130）");
            versionListDic.Add("140", "SQL Server 2019（140）");
            versionListDic.Add("150", "SQL Server 2022（150）");

            // Levels not in the table return an empty string.
            if (versionListDic.ContainsKey(compatibilitylevel))
            {
                versionListDic.TryGetValue(compatibilitylevel, out versionname);
            }
            return versionname;
        }
      
        public static string TransMaxSize(string maxsize)
        {
            string reString = "";
            // 0 and -1 get fixed labels and 268435456 the 2TB label; other values are divided by
            // 128 with integer division, e.g. 12800 gives 100 and 1000 gives 7, and text that is
            // not a number throws.
            switch (maxsize)
            {
                case "0":
                    reString = "不允许增长";
                    break;
                case "-1":
                    reString = "不限制文件增长";
                    break;
                case "268435456":
                    reString = "最大2TB";
                    break;
                default:
                    int filesize = int.Parse(maxsize) / 128;
                    reString = string.Format("限制文件增长{0}MB", filesize);
                    break;
            }
            return reString;
        }

        public static string TransSizeGrouth(bool isPercent, string grouth)
        {
            // Example: (false, 10) gives 10MB and (true, 10) gives %10.
            if (!isPercent)
            {
                return grouth + "MB";
            }
            else
            {
                return "%" + grouth;
            }

        }

        public static string TranslateTrueFalse(string TF)
        {
            // Only 0 gives 否; every other value, empty and null included, gives 是.
            if ("0".Equals(TF))
            {
                return "否";
            }
            else
            {
                return "是";
            }
        }

        public static string TranslateFalseTrue(string FT)
        {
            // Reverse of TranslateTrueFalse: 0 gives 是 and anything else 否.
            if ("0".Equals(FT))
            {
                return "是";
            }
            else
            {
                return "否";
            }
        }

        public static string IndexType(string indextype)
        {
            // Codes not listed keep the default 聚集, the same label as code 1.
            string indexname = "聚集";
            switch (indextype)
            {
                case "1":
                    indexname = "聚集";
                    break;
                case "2":
                    indexname = "非聚集";
                    break;
                case "3":
                    indexname = "主 XML";
                    break;
                case "4":
                    indexname = "空间";
                    break;
            }
            return indexname;
        }

        public static string PercentChar(string percent)
        {
            // Example: 80 gives 80 %.
            return percent + " %";
        }

        public static string DescendingKey(string asc)
        {
            // 0 gives 升序, anything else 降序.
            if ("0".Equals(asc))
            {
                return "升序";
            }
            else
            {
                return "降序";
            }
        }
    }

    /// <summary>
    /// Escapes names for the two places they are spliced into T-SQL text: inside a quoted string
    /// and inside square brackets.
    /// </summary>
    static class SqlText
    {
        public static string Literal(string value)
        {
            // Doubling each single quote keeps it inside the literal, e.g. a'b becomes a''b; null
            // passes through unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        public static string Identifier(string value)
        {
            // Doubling each closing bracket keeps it inside [ ], e.g. x]y becomes x]]y; an opening
            // bracket needs no escaping there.
            return value == null ? value : value.Replace("]", "]]");
        }
    }
}
