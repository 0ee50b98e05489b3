/*
 * Copies one solution's data from the server databases into a freshly created SQLite file inside a
 * single transaction. The Solution row is built from the entity. Each solution table is then
 * queried by solution ID, followed by the solution's own exam table if it exists. Finally, every
 * paper's XML is scanned for question IDs, and each distinct question's rows are copied from the
 * question bank. WriteTable derives the SQLite schema and INSERT parameters from each DataTable's
 * columns through SQLiteType. The four events report the total, per-paper progress, the finished
 * file path or the error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Xml;
using DataAccessLayer;

namespace Solution
{
    /// <summary>
    /// 考前资源数据包：把一个方案在服务器上的数据导出为 SQLite 文件，供离线考试使用。
    /// 数据包中的表与服务器上的表同名同列（SELECT *），Solution 表由方案实体写入，
    /// 各 GetLocal* 方法按这些表名和列名读取。导入端（考后回收数据）在本类的另一个文件中。
    /// </summary>
    public partial class ExamOPManager
    {
        private string m_InfoConnString;

        /// <summary>
        /// 导出或导入前，参数为待处理的总数
        /// </summary>
        public event ExportBeforeEventHadler BeforeExport;
        /// <summary>
        /// 处理进度
        /// </summary>
        public event ExportEventHandler Exporting;
        /// <summary>
        /// 处理完毕，参数为文件位置
        /// </summary>
        public event OverExportEventHandler ExportOver;
        /// <summary>
        /// 处理出错
        /// </summary>
        public event ErrorExportEventHadler ExportError;

        /// <param name="infoConnString">信息库连接串</param>
        public ExamOPManager(string infoConnString)
        {
            m_InfoConnString = infoConnString;
        }

        /// <summary>
        /// 方案数据所在的信息库表：表名和取数语句，@ID 为方案ID
        /// </summary>
        private static readonly string[,] SolutionTables =
        {
            { "PAPER", "SELECT * FROM PAPER WHERE SolutionID=@ID" },
            { "SESSION", "SELECT * FROM SESSION WHERE ExamSolution=@ID" },
            { "STUDENT", "SELECT * FROM STUDENT WHERE StudentNumber IN (SELECT StudentNumber FROM SESSION WHERE ExamSolution=@ID)" },
            { "STUDENTINFO", "SELECT * FROM STUDENTINFO WHERE StudentNumber IN (SELECT StudentNumber FROM SESSION WHERE ExamSolution=@ID)" },
            { "WorkDataList", "SELECT * FROM WorkDataList WHERE sessionID IN (SELECT ID FROM SESSION WHERE ExamSolution=@ID)" },
            { "WorkData", "SELECT * FROM WorkData WHERE SessionID IN (SELECT ID FROM SESSION WHERE ExamSolution=@ID)" },
            { "SessionFile", "SELECT * FROM SessionFile WHERE solutionID=@ID" },
            { "CaptureImage", "SELECT * FROM CaptureImage WHERE soID=@ID" },
            { "StudentTLog", "SELECT * FROM StudentTLog WHERE STL_ExamSolution=@ID" },
            { "CUSTOMSUBJECT", "SELECT * FROM CUSTOMSUBJECT" },
            { "CycleSetting", "SELECT * FROM CycleSetting" },
        };

        /// <summary>
        /// 试卷中每道试题所在的题库表，@ID 为试题ID
        /// </summary>
        private static readonly string[,] QuestionTables =
        {
            { "QUESTIONCONTENT", "SELECT * FROM QUESTIONCONTENT WHERE QID=@ID" },
            { "CHANGEQUESTIONANSWER", "SELECT * FROM CHANGEQUESTIONANSWER WHERE QID=@ID" },
            { "ItemQuestion", "SELECT * FROM ItemQuestion WHERE QID=@ID" },
            { "ItemOption", "SELECT * FROM ItemOption WHERE QID=@ID" },
            { "QMEDIA", "SELECT * FROM QMEDIA WHERE QID=@ID" },
        };

        /// <summary>
        /// 导出考前资源数据包
        /// </summary>
        /// <param name="quesConnString">题库连接串</param>
        /// <param name="infoConnString">信息库连接串</param>
        /// <param name="sqliteConnString">数据包的 SQLite 连接串（FailIfMissing，文件由本方法创建）</param>
        /// <param name="se">方案实体，含各项配置</param>
        /// <param name="startupPath">程序目录</param>
        /// <param name="path">数据包所在目录</param>
        /// <param name="fileName">数据包文件名</param>
        /// <param name="paperCount">方案的试卷数，即进度总数</param>
        public void ExportBeforeExamData(string quesConnString, string infoConnString, string sqliteConnString, SolutionEntity se,
            string startupPath, string path, string fileName, int paperCount)
        {
            string filePath = Path.Combine(path, fileName);
            // Declared outside the try so both the success path and the catch block can close it.
            SQLiteData sqlite = new SQLiteData(sqliteConnString, "");
            try
            {
                // Raised before any file work, so listeners receive the total even if the steps
                // below fail.
                if (BeforeExport != null) BeforeExport(paperCount);
                // An old file must go: WriteTable uses CREATE TABLE IF NOT EXISTS, so leftover
                // tables would be reused and new rows mixed with old ones.
                if (File.Exists(filePath)) File.Delete(filePath);
                SQLiteConnection.CreateFile(filePath);
                // Every write below joins this transaction; only the COMMIT near the end makes it
                // permanent.
                sqlite.ExecuteTSqlNonQuery("BEGIN TRANSACTION");

                WriteTable(sqlite, "Solution", SolutionTable(se));
                DataTable dtPaper = null;
                // GetLength(0) is the row count of the two-column array, so each iteration pairs a
                // table name with its query.
                for (int i = 0; i < SolutionTables.GetLength(0); i++)
                {
                    DataTable dt = GetServerTable(infoConnString, SolutionTables[i, 1], se.id);
                    WriteTable(sqlite, SolutionTables[i, 0], dt);
                    // Row 0 of SolutionTables is PAPER; its rows drive the question export below,
                    // so that entry must stay first.
                    if (i == 0) dtPaper = dt;
                }
                // 考试、作业、实验方案的考试数据表以方案ID（大写）命名，练习方案没有
                string examTable = se.id.ToString().ToUpper();
                // When no object has the ID's name, the batch returns no result set, and
                // WriteTable skips a result that is null or has no columns.
                WriteTable(sqlite, examTable, GetServerTable(infoConnString,
                    string.Format("IF OBJECT_ID(CONVERT(varchar(36),@ID)) IS NOT NULL SELECT * FROM [{0}]", examTable), se.id));

                // 每张试卷用到的试题，同一试题只导出一次
                List<Guid> exported = new List<Guid>();
                for (int p = 0; p < dtPaper.Rows.Count; p++)
                {
                    XmlDocument doc = new XmlDocument();
                    string paperData = dtPaper.Rows[p]["PaperData"].ToString();
                    // A blank PaperData leaves the document empty, so no question nodes are found
                    // and only progress is reported for that paper.
                    if (paperData.Trim() != "") doc.LoadXml(paperData);
                    // Matches elements at any depth that carry a qID attribute, whatever their
                    // element name.
                    foreach (XmlNode qNode in doc.SelectNodes("//*[@qID]"))
                    {
                        // A malformed qID throws here and ends the whole export through the catch
                        // block, without a COMMIT.
                        Guid qID = new Guid(qNode.Attributes["qID"].Value);
                        // Shared across papers: if papers 1 and 2 both hold question Q, Q's rows
                        // are written only while reading paper 1.
                        if (exported.Contains(qID)) continue;
                        exported.Add(qID);
                        for (int i = 0; i < QuestionTables.GetLength(0); i++)
                        {
                            // Five queries per distinct question against the question bank;
                            // repeated calls append rows to the table created by the first call.
                            WriteTable(sqlite, QuestionTables[i, 0], GetServerTable(quesConnString, QuestionTables[i, 1], qID));
                        }
                    }
                    // Math.Min caps the reported step: with paperCount 3 and four PAPER rows, the
                    // fourth report is 3/3 rather than 4/3.
                    if (Exporting != null)
                        Exporting(Math.Min(p + 1, paperCount), paperCount, "导出试卷" + dtPaper.Rows[p]["PaperNum"] + "的试题");
                }
                sqlite.ExecuteTSqlNonQuery("COMMIT");
                sqlite.Close();
                if (ExportOver != null) ExportOver(filePath);
            }
            catch (Exception ex)
            {
                // The transaction is never committed on this path, and the created file is not
                // deleted here; only the message reaches ExportError.
                sqlite.Close();
                if (ExportError != null) ExportError(ex.Message);
            }
        }

        /// <summary>
        /// 读取服务器上的一张表，@ID 为参数
        /// </summary>
        protected virtual DataTable GetServerTable(string connString, string sqlText, Guid id)
        {
            // A new SqlData is opened for every query, and the finally block closes it even when
            // the query throws.
            SqlData sql = new SqlData(connString);
            try
            {
                sql.CreateCommandText(sqlText);
                // Every query in both tables uses the single @ID parameter, typed as a
                // uniqueidentifier.
                sql.AddParameter("@ID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, id);
                return sql.ExecuteCommandDataTable();
            }
            finally
            {
                sql.Close();
            }
        }

        /// <summary>
        /// 方案表：与服务器 SOLUTION 表同名的列，方案在数据包中为启动、未删除
        /// </summary>
        private static DataTable SolutionTable(SolutionEntity se)
        {
            // Column names and types must stay in step with the value order in Rows.Add below,
            // which fills columns by position.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(Guid));
            dt.Columns.Add("solutionName", typeof(string));
            dt.Columns.Add("useMode", typeof(int));
            dt.Columns.Add("creater", typeof(string));
            dt.Columns.Add("createTime", typeof(DateTime));
            dt.Columns.Add("lasteditTime", typeof(DateTime));
            dt.Columns.Add("baseOption", typeof(string));
            dt.Columns.Add("loginOption", typeof(string));
            dt.Columns.Add("drawoffOption", typeof(string));
            dt.Columns.Add("submitOption", typeof(string));
            dt.Columns.Add("safeOption", typeof(string));
            dt.Columns.Add("netOption", typeof(string));
            dt.Columns.Add("answerOption", typeof(string));
            dt.Columns.Add("IsStarted", typeof(bool));
            dt.Columns.Add("isDel", typeof(bool));
            dt.Columns.Add("CourseNum", typeof(int));
            // IsStarted and isDel are fixed to true and false, whatever the entity holds.
            dt.Rows.Add(se.id, se.solutionName, se.useMode, se.creater, se.createTime, se.lasteditTime, se.BaseOption, se.LoginOption,
                se.DrawoffOption, se.SubmitOption, se.SafeOption, se.NetOption, se.AnswerOption, true, false, se.CourseNum);
            return dt;
        }

        /// <summary>
        /// 在 SQLite 中按 DataTable 的列建表（已有则沿用）并插入全部行。没有列的结果（表不存在）不写。
        /// </summary>
        private static void WriteTable(SQLiteData sqlite, string tableName, DataTable dt)
        {
            // Covers the missing exam table and any other empty result, so no table is created for
            // it.
            if (dt == null || dt.Columns.Count == 0) return;
            StringBuilder columns = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (DataColumn dc in dt.Columns)
            {
                if (columns.Length > 0) { columns.Append(","); values.Append(","); }
                // The type name comes from SQLiteTypes; brackets let column names that are
                // keywords or contain spaces pass.
                columns.AppendFormat("[{0}] {1}", dc.ColumnName, SQLiteType(dc.DataType).Key);
                // Parameters are named by ordinal (@p0, @p1, …), and the INSERT has no column
                // list, so values map to the table's column order.
                values.Append("@p" + dc.Ordinal);
            }
            // An existing table is kept as-is, so a later DataTable must have the same columns in
            // the same order.
            sqlite.ExecuteTSqlNonQuery(string.Format("CREATE TABLE IF NOT EXISTS [{0}]({1})", tableName, columns));
            string insert = string.Format("INSERT INTO [{0}] VALUES({1})", tableName, values);
            foreach (DataRow dr in dt.Rows)
            {
                // Command text is reset for each row, and all parameters are added again with that
                // row's values.
                sqlite.CreateCommandText(insert);
                foreach (DataColumn dc in dt.Columns)
                {
                    // The DbType comes from the same mapping as the column type; DBNull values are
                    // passed through unchanged.
                    sqlite.AddParameter("@p" + dc.Ordinal, SQLiteType(dc.DataType).Value, dr[dc]);
                }
                sqlite.ExecuteCommand();
            }
        }

        /// <summary>
        /// 列类型名（System.Data.SQLite 读回时按此名还原为同一 .NET 类型）和写入时的参数类型；其他类型按文本
        /// </summary>
        private static readonly Dictionary<Type, KeyValuePair<string, DbType>> SQLiteTypes = new Dictionary<Type, KeyValuePair<string, DbType>>
        {
            { typeof(Guid), new KeyValuePair<string, DbType>("GUID", DbType.Guid) },
            { typeof(bool), new KeyValuePair<string, DbType>("BIT", DbType.Boolean) },
            { typeof(byte), new KeyValuePair<string, DbType>("TINYINT", DbType.Byte) },
            { typeof(short), new KeyValuePair<string, DbType>("SMALLINT", DbType.Int16) },
            { typeof(int), new KeyValuePair<string, DbType>("INT", DbType.Int32) },
            { typeof(long), new KeyValuePair<string, DbType>("BIGINT", DbType.Int64) },
            { typeof(decimal), new KeyValuePair<string, DbType>("DECIMAL", DbType.Decimal) },
            { typeof(float), new KeyValuePair<string, DbType>("FLOAT", DbType.Double) },
            { typeof(double), new KeyValuePair<string, DbType>("FLOAT", DbType.Double) },
            { typeof(DateTime), new KeyValuePair<string, DbType>("DATETIME", DbType.DateTime) },
            { typeof(byte[]), new KeyValuePair<string, DbType>("BLOB", DbType.Binary) },
        };

        /// <summary>
        /// Looks up the column's .NET type; any unlisted type, such as string, falls back to TEXT
        /// with DbType.String.
        /// </summary>
        private static KeyValuePair<string, DbType> SQLiteType(Type t)
        {
            KeyValuePair<string, DbType> type;
            return SQLiteTypes.TryGetValue(t, out type) ? type : new KeyValuePair<string, DbType>("TEXT", DbType.String);
        }
    }
}
