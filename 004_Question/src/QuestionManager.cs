using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using DataAccessLayer;
using Encryption.MD5;
using Encryption.Compress;
using DevComponents.DotNetBar;

namespace Question
{
    public partial class QuestionManager
    {
        /// <summary>
        /// Raised once by each import method before the row loop, with QuestionCount set to the
        /// table's full row count, including rows that will later fail.
        /// </summary>
        public event BeforInportQuestionEventHandle BeforInport;
        /// <summary>
        /// Raised once per row from the per-row finally block, and once more from the outer catch
        /// when the loop itself throws. The same event object is reused, so its index then still
        /// holds the last row reached.
        /// </summary>
        public event InportingQuestionEventHandle InportingQuestion;
        /// <summary>
        /// Raised from the outer finally block of every import, so it also fires after an exception
        /// has ended the loop. Its Info is set to the empty string in all seven import methods.
        /// </summary>
        public event InportQuestionOverEventHandle InportOver;
        /// <summary>
        /// Raised by the three GoOn…DNA checks when more rows share a hash than the caller's Max
        /// allows. The handler's goON value after it returns becomes the check's result.
        /// </summary>
        public event FindDNAQuestionEventHandle FindDNAQuestion;
        /// <summary>
        /// 考试数据库的连接字符串
        /// </summary>
        string m_examDataConnectionString = "";
        /// <summary>
        /// 本地数据的连接字符串
        /// </summary>
        string m_LocalDBConString = "";
        /// <summary>
        /// 本地数据库加密密钥
        /// </summary>
        string m_LocalDBcode = "";

        /// <summary>
        /// 题库加载前需要了阿姐题库的数据库的连接字符串
        /// </summary>
        /// <param name="ConnectionString">数据库连接字符串</param>
        public QuestionManager(string ConnectionString)
        {
            // Only this constructor sets the connection string that every import method hands to
            // SqlData.
            m_examDataConnectionString = ConnectionString;
        }
        /// <summary>
        /// 本地数据库连接字符串，本地数据库密钥
        /// </summary>
        /// <param name="localDBConString">本地数据库连接字符串</param>
        /// <param name="localDBCode">本地数据密钥</param>
        public QuestionManager(string localDBConString,string localDBCode)
        {
            // This constructor leaves m_examDataConnectionString as the empty string from its
            // initializer, so imports run on an instance built this way get an empty connection
            // string.
            m_LocalDBConString = localDBConString;
            m_LocalDBcode = localDBCode;
        }


        ~QuestionManager()
        {
            m_examDataConnectionString = "";
        }
        /// <summary>
        /// 题干重复件测，是否可以继续加入试题
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="text"></param>
        /// <param name="cqail"></param>
        /// <param name="DNA"></param>
        /// <param name="Max"></param>
        /// <returns></returns>
        private bool GoOnChangeQuestionDNA(ref SqlData sd, StringBuilder text, ref List<ChangeQuestionAnswerInfo> cqail, ref string DNA, int Max)
        {
            DNA = "";
            // Options are appended in list order onto whatever text already holds: RTF for options
            // with media, plain text otherwise. The hash therefore covers the caller's text plus
            // every option, and reordering the options changes the DNA.
            foreach (ChangeQuestionAnswerInfo info in cqail)
            {
                if (info.AIS_HASMEDIA)
                {
                    text.Append(info.AIS_CONTENT_RTF);
                }
                else
                {
                    text.Append(info.AIS_CONTENT_TEXT);
                }
            }
            // DNA is an out value, so it keeps this hash in the caller even when the method
            // returns false.
            DNA = MD5Encryptor.Encryptor(text.ToString());
            sd.CreateCommand("GetQuestion_DNA");
            sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, DNA);
            // dt is disposed when the using block ends, right after the handler returns, so a
            // handler should read findDT only during the call.
            using (DataTable dt = sd.ExecuteCommandDataTable())
            {
                // Max is the number of matching rows that is tolerated. With Max 0 any stored
                // match counts as a duplicate; with Max 1 a single match passes and a second one
                // triggers the check.
                if (dt.Rows.Count > Max)
                {
                    // Without a FindDNAQuestion handler a duplicate is refused. With a handler,
                    // the matching rows are shown in findDT and the handler decides through goON.
                    if (FindDNAQuestion != null)
                    {
                        FindDNAQuestionEvent e = new FindDNAQuestionEvent();
                        e.findDT = dt;
                        FindDNAQuestion(this, e);
                        return e.goON;
                    }
                    else
                        return false;
                }
                else
                    return true;
            }

        }
        /// <summary>
        /// 判断问答题题干是否重复，是否还可以继续添加问答题
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="text"></param>
        /// <param name="Answer"></param>
        /// <param name="DNA"></param>
        /// <param name="Max"></param>
        /// <returns></returns>
        private bool GoOnQuestionInfoDNA(ref SqlData sd, string text, string Answer, ref string DNA, int Max)
        {
            DNA = "";
            // The DNA is the MD5 of the stem text alone, so two essay questions with the same stem
            // and different answers get the same DNA and count as duplicates.
            DNA = MD5Encryptor.Encryptor(text);
            sd.CreateCommand("GetQuestion_DNA");
            sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, DNA);
            using (DataTable dt = sd.ExecuteCommandDataTable())
            {
                // Same rule as the choice check: more than Max stored matches defers to
                // FindDNAQuestion, or returns false when no handler is attached.
                if (dt.Rows.Count > Max)
                {
                    if (FindDNAQuestion != null)
                    {
                        FindDNAQuestionEvent e = new FindDNAQuestionEvent();
                        e.findDT = dt;
                        FindDNAQuestion(this, e);
                        return e.goON;
                    }
                    else
                        return false;
                }
                else
                    return true;
            }
        }
        /// <summary>
        /// 判断上机题题干是否重复，是否还可以继续加入上机题
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="text"></param>
        /// <param name="DNA"></param>
        /// <param name="Max"></param>
        /// <returns></returns>
        private bool GoOnQuestionHasFileDNA(ref SqlData sd, string text, ref string DNA, int Max)
        {
            DNA = "";
            // The file question's text is hashed directly, with no option content added as the
            // choice check does.
            DNA = MD5Encryptor.Encryptor(text);
            sd.CreateCommand("GetQuestion_DNA");
            sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, DNA);
            using (DataTable dt = sd.ExecuteCommandDataTable())
            {
                if (dt.Rows.Count > Max)
                {
                    if (FindDNAQuestion != null)
                    {
                        FindDNAQuestionEvent e = new FindDNAQuestionEvent();
                        e.findDT = dt;
                        FindDNAQuestion(this, e);
                        return e.goON;
                    }
                    else
                        return false;
                }
                else
                    return true;
            }

        }
        /// <summary>
        /// 获得判断题的答案数据
        /// </summary>
        /// <param name="Answer"></param>
        /// <param name="pAnswer"></param>
        private void GetYesNoAnswerID(ref string Answer, string pAnswer)
        {
            //去掉所有空格
            pAnswer = pAnswer.Replace(" ", "");
            // Matching is by substring: the spaceless answer is looked for inside these lists. 对
            // and 正确 match A, but so do fragments such as 正, and 错 matches B through 错误.
            string A = "是、对、正确、Y、y";
            // B is consulted only when A has no match, so a string found in both lists, such as 、,
            // maps to the A-group ID.
            string B = "不是、不对、错误、N、n、非";
            // An empty answer, or one found in neither list, yields "", which the true/false
            // imports report as a missing answer. Only ASCII spaces are removed above, so
            // full-width spaces or tabs stay in and usually make the lookup fail.
            if (pAnswer.Length == 0)
                Answer = "";
            else if (A.IndexOf(pAnswer) > -1)
                Answer = "11111111-1111-1111-1111-111111111111";
            else if (B.IndexOf(pAnswer) > -1)
                Answer = "22222222-2222-2222-2222-222222222222";
            else
                Answer = "";
        }
        /// <summary>
        /// 获得问答题答案
        /// </summary>
        /// <param name="Answer"></param>
        /// <param name="pAnswer"></param>
        private void GetAttachAnswer(ref string Answer, string pAnswer)
        {
            // Plain answer text is loaded into a throwaway RichTextBox and the whole text is
            // selected. The 12-point 宋体 is applied through SelectionFont, whereas the stems in the
            // import methods are set through the box's 10.5-point Font.
            RichTextBox richTextBox1 = new RichTextBox();
            richTextBox1.Text = pAnswer;
            richTextBox1.SelectAll();
            richTextBox1.SelectionFont = new Font("宋体", 12);
            // An empty pAnswer still produces an RTF document rather than an empty string, so an
            // essay answer is non-empty after this call.
            Answer = richTextBox1.Rtf;
        }
        /// <summary>
        /// 导入多选题或单选题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportChangeQuestion(ref System.Data.DataTable dt, QuestionInfo qi)
        {
            // One SqlData serves every row of this import and is closed only in the outer finally.
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                // The count comes from dt.Rows.Count before any row is checked, so rows rejected
                // later are included in it.
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                // currentIndex is 1-based: the first row is reported as 1.
                int currentIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    // qi is the caller's object, refilled for every row. QuestionID and Answer are
                    // reset here, but ContentText, Content and DifficultyCoefficient keep whatever
                    // they held before when the table has no 题干 or 难度 column.
                    List<ChangeQuestionAnswerInfo> cqail = new List<ChangeQuestionAnswerInfo>();
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Headers are compared after Trim, so a header with stray spaces still
                        // matches, while the cell is read back with the untrimmed name.
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            // The stem is kept twice: as plain text in ContentText and as RTF
                            // produced by a RichTextBox with 10.5-point 宋体.
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        else if (dc.ColumnName.Trim().Equals("答案"))
                            dr[dc.ColumnName].ToString();
                        else if (!dr[dc.ColumnName].ToString().Replace(" ", "").Equals(""))
                        {
                            // Every other column whose cell is not blank after removing spaces
                            // becomes an option, and the column header acts as the option's
                            // letter. The 答案 column is kept out by the branch above.
                            ChangeQuestionAnswerInfo cqi = new ChangeQuestionAnswerInfo();
                            cqi.AIS_GUID = Guid.NewGuid();
                            cqi.AIS_CONTENT_TEXT = dr[dc.ColumnName].ToString();
                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            rb.Text = cqi.AIS_CONTENT_TEXT;
                            cqi.AIS_CONTENT_RTF = rb.Rtf;
                            cqi.AIS_HASMEDIA = false;
                            // dr["答案"] is read by name, so a table with option columns but no 答案
                            // column throws here, outside the per-row try, and the outer catch
                            // ends the import. An option is kept only when the answer cell is
                            // non-empty, so a row with an empty answer has no options.
                            if (dr["答案"] != null && dr["答案"].ToString() != "")
                            {
                                // The correct options are the headers found inside the answer
                                // text. With headers A to D and 答案 "AC", columns A and C match. A
                                // header such as "AB" would also match the answer "ABC".
                                if (dr["答案"].ToString().IndexOf(dc.ColumnName) > -1)
                                {
                                    // For QT_RADIO each match overwrites Answer, so with "AC" only
                                    // C's GUID remains. QT_CHECK appends "guid," for each match,
                                    // giving "gA,gC,". Any other type adds nothing, and the row is
                                    // then rejected for lacking an answer.
                                    switch (qi.Type)
                                    {
                                        case QuestionType.QT_RADIO:
                                            qi.Answer = cqi.AIS_GUID.ToString() + ",";
                                            break;
                                        case QuestionType.QT_CHECK:
                                            qi.Answer += cqi.AIS_GUID.ToString();
                                            qi.Answer += ",";
                                            break;
                                    }
                                }
                                cqail.Add(cqi);
                            }
                        }
                    }
                    // e is one object shared by all rows. The index is set before the per-row try
                    // so that the outer catch also reports the last row reached.
                    e.InportingQuestionIndex = currentIndex;
                    try
                    {

                        // A row is saved only when it has at least one option and at least one
                        // correct option. The trailing comma is then cut, e.g. "gA,gC," becomes
                        // "gA,gC".
                        if (cqail.Count > 0 && qi.Answer.Length > 0)
                        {
                            //去掉末尾的逗号
                            qi.Answer = qi.Answer.Substring(0, qi.Answer.Length - 1);
                            CreateQuestion(ref sd, ref qi, ref cqail, true);
                        }
                        else
                            Info = "没有找到可用的备选答案";
                        cqail.Clear();
                    }
                    catch (Exception ex)
                    {
                        // A failure while saving becomes this row's message, and the loop
                        // continues with the next row.
                        Info = ex.Message;
                    }
                    finally
                    {
                        // Info is still empty when CreateQuestion returned normally, so an empty
                        // InportingInfo marks a saved row.
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Reached when something outside the per-row try throws, such as a missing column
                // or a RichTextBox error. The remaining rows are not processed.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                // Runs after success or failure, so the connection and the progress UI are always
                // closed before InportOver is raised.
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }
        /// <summary>
        /// 导入判断题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportYesNoQuestion(ref System.Data.DataTable dt, QuestionInfo qi)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                int currentIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    // Unlike the choice import, Answer is not cleared per row. GetYesNoAnswerID
                    // overwrites it on every row when an 答案 column exists; without that column,
                    // the caller's value is reused for every row.
                    qi.QuestionID = Guid.NewGuid();
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        else if (dc.ColumnName.Trim().Equals("答案"))
                            GetYesNoAnswerID(ref qi.Answer, dr[dc.ColumnName].ToString());
                    }
                    // The index is updated before the try, so both the per-row and the outer
                    // report carry this row's number.
                    e.InportingQuestionIndex = currentIndex;
                    try
                    {
                        // Only rows whose answer matched one of the two fixed ID strings are
                        // saved. An unrecognized answer yields "" and the message below.
                        if (!qi.Answer.Equals(""))
                        {
                            // The overload without an option list is used, since a true/false
                            // question stores only the answer ID.
                            CreateQuestion(ref sd, ref qi);
                        }
                        else
                            Info="没有设置试题答案";
                    }
                    catch (Exception ex)
                    {
                        Info=ex.Message;
                    }
                    finally
                    {
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception from the column loop lands here and ends the import after the rows
                // already handled.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                // Same cleanup as the other imports: close, hide the progress UI, then raise
                // InportOver.
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }
        /// <summary>
        /// 导入上机题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        /// <param name="fileDir"></param>
        private void ImportOfficeQuestion(ref System.Data.DataTable dt, QuestionInfo qi, string fileDir)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                int currentIndex = 0;
                // qfil is allocated once and cleared at the start of each row, so CreateQuestion
                // receives only the current row's files.
                List<QuestionFileInfo> qfil = new List<QuestionFileInfo>();
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    qi.QuestionID = Guid.NewGuid();
                    // Each 考试文件 or 结果文件 column adds at most one path per row. A cell naming no
                    // existing file is dropped without a message here.
                    List<string> examfile = new List<string>();
                    List<string> resultfile = new List<string>();
                    qfil.Clear();
                    qi.Answer = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        else if (dc.ColumnName.Trim().Equals("考试文件"))
                        {
                            //检查当前文件是否为绝对文件地址
                            if (File.Exists(dr[dc.ColumnName].ToString()))
                            {
                                examfile.Add(dr[dc.ColumnName].ToString());
                            }
                            //检查当前文件是否为相对路径
                            else if (File.Exists(fileDir + @"\" + dr[dc.ColumnName].ToString()))
                            {
                                // The relative form joins fileDir and the cell with a backslash:
                                // fileDir C:\q and cell a.doc give C:\q\a.doc. The absolute form
                                // is tried first, so a full path in the cell wins.
                                examfile.Add(fileDir + @"\" + dr[dc.ColumnName].ToString());
                            }
                        }
                        else if (dc.ColumnName.Trim().Equals("结果文件"))
                        {
                            //检查当前文件是否为绝对文件地址
                            if (File.Exists(dr[dc.ColumnName].ToString()))
                            {
                                resultfile.Add(dr[dc.ColumnName].ToString());
                            }
                            //检查当前文件是否为相对路径
                            else if (File.Exists(fileDir + @"\" + dr[dc.ColumnName].ToString()))
                            {
                                resultfile.Add(fileDir + @"\" + dr[dc.ColumnName].ToString());
                            }
                        }
                    }
                    //获取考试文件
                    foreach (string s in examfile)
                    {
                        // Each file is read whole, compressed into FileContent, and hashed.
                        // FileMD5 is the MD5 of the compressed bytes, not of the file as it sits
                        // on disk.
                        QuestionFileInfo qifi = new QuestionFileInfo();
                        qifi.FileType = FileCategory.FC_EXAMFILE;
                        qifi.QuestionID = qi.QuestionID;
                        qifi.FileName = Path.GetFileName(s);
                        byte[] buffer = null;
                        // These reads run outside the per-row try, so a file that cannot be read
                        // goes to the outer catch and stops the whole import instead of failing
                        // only this row.
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(s, ref buffer);
                        ZipComress.CompressByteArray(ref buffer, ref qifi.FileContent);
                        qifi.FileMD5 = MD5Encryptor.Encryptor(qifi.FileContent);
                        qfil.Add(qifi);
                    }
                    //获取结果文件
                    foreach (string s in resultfile)
                    {
                        // Result files go through the same read, compress and hash steps as exam
                        // files, tagged FC_RESULTFILE so both kinds can share one list.
                        QuestionFileInfo qifi = new QuestionFileInfo();
                        qifi.FileType = FileCategory.FC_RESULTFILE;
                        qifi.QuestionID = qi.QuestionID;
                        qifi.FileName = Path.GetFileName(s);
                        byte[] buffer = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(s, ref buffer);
                        Encryption.Compress.ZipComress.CompressByteArray(ref buffer, ref qifi.FileContent);
                        qifi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(qifi.FileContent);
                        qfil.Add(qifi);
                    }

                    // The index is set after the files are read, so a read error reports the
                    // previous row's index through the outer catch.
                    e.InportingQuestionIndex = currentIndex;
                    try
                    {
                        // Both kinds are required: a row with exam files but no result file, or
                        // the reverse, is reported and not saved.
                        if (examfile.Count > 0 && resultfile.Count > 0)
                        {
                            // The file overload of CreateQuestion is called without sd, and it
                            // receives this row's files with their QuestionID already set to
                            // qi.QuestionID.
                            CreateQuestion(ref qi, ref qfil);
                        }
                        else
                            Info = "没有设置正确的考试和结果文件路径";
                    }
                    catch (Exception ex)
                    {
                        Info = ex.Message;
                    }
                    finally
                    {
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Ends the import on a read, compress or column error. Rows saved before the error
                // stay saved.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }
        /// <summary>
        /// 导入问答题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        private void ImportSubjectivityQuestion(ref System.Data.DataTable dt, QuestionInfo qi)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                int currentIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    qi.QuestionID = Guid.NewGuid();
                    // Answer is reset and then set from the 答案 column as RTF. Without that column
                    // it stays empty and the row is still saved.
                    qi.Answer = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("答案"))
                        {
                            // The answer is stored as RTF from GetAttachAnswer, not as plain text.
                            GetAttachAnswer(ref qi.Answer, dr[dc.ColumnName].ToString());
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                    }
                    e.InportingQuestionIndex = currentIndex;
                    try
                    {
                        // The stem is the only required field for an essay question; the answer is
                        // not checked. ContentText is compared without trimming, so a stem made
                        // only of spaces passes.
                        if (!qi.ContentText.Equals(""))
                        {
                            // The same overload as for true/false questions is used; there is no
                            // option list.
                            CreateQuestion(ref sd, ref qi);
                        }
                        else
                            Info = "题干不能为空";
                    }
                    catch (Exception ex)
                    {
                        Info = ex.Message;
                    }
                    finally
                    {
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Reached only when the column loop throws, since a save error is caught per row.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }

        /// <summary>
        /// 根据章节内容获得章节主键
        /// </summary>
        /// <param name="Tree"></param>
        /// <param name="Unit"></param>
        /// <returns></returns>
        private Guid GetUnitByContent(TreeView Tree, string Unit)
        {
            // A chapter code is a list of dot-separated 1-based positions in Tree. The node it
            // reaches must hold a GUID string in Name, and Guid.Empty is returned whenever the
            // code cannot be resolved.
            Guid unitID = Guid.Empty;
            try
            {
                // Example: "2.3" splits into "2" and "3" and reads Tree.Nodes[1].Nodes[2].Name.
                if (Unit.IndexOf('.') > -1)
                {
                    string[] indexArray = Unit.Split('.');
                    int indexCount = indexArray.Length;
                    // Only two to five levels are handled. A code with six or more parts leaves
                    // unitID empty without throwing.
                    if (indexCount == 2)
                    {
                        unitID = new Guid(Tree.Nodes[int.Parse(indexArray[0]) - 1].Nodes[int.Parse(indexArray[1]) - 1].Name);
                    }
                    else if (indexCount == 3)
                    {
                        // Example: "1.2.3" reads Tree.Nodes[0].Nodes[1].Nodes[2].Name.
                        unitID = new Guid(Tree.Nodes[int.Parse(indexArray[0]) - 1].Nodes[int.Parse(indexArray[1]) - 1].Nodes[int.Parse(indexArray[2]) - 1].Name);
                    }
                    else if (indexCount == 4)
                    {
                        unitID = new Guid(Tree.Nodes[int.Parse(indexArray[0]) - 1].Nodes[int.Parse(indexArray[1]) - 1].Nodes[int.Parse(indexArray[2]) - 1].Nodes[int.Parse(indexArray[3]) - 1].Name);
                    }
                    else if (indexCount == 5)
                    {
                        unitID = new Guid(Tree.Nodes[int.Parse(indexArray[0]) - 1].Nodes[int.Parse(indexArray[1]) - 1].Nodes[int.Parse(indexArray[2]) - 1].Nodes[int.Parse(indexArray[3]) - 1].Nodes[int.Parse(indexArray[4]) - 1].Name);
                    }
                }
                else if (Tree.Nodes[int.Parse(Unit.Trim()) - 1] != null)
                {
                    unitID = new Guid(Tree.Nodes[int.Parse(Unit.Trim()) - 1].Name);
                }
            }
            catch (Exception)
            {
                // Any non-numeric part, any position outside a node collection, or a Name that is
                // not a GUID string ends here. For example, "2." yields "2" and "" and fails to
                // parse, and "0" gives index -1.
                unitID = Guid.Empty;
            }
            return unitID;
        }
        /// <summary>
        /// 导入按章节功能的多选题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        /// <param name="tv"></param>
        private void ImportUnitChangeQuestion(ref System.Data.DataTable dt, QuestionInfo qi,TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                int currentIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    List<ChangeQuestionAnswerInfo> cqail = new List<ChangeQuestionAnswerInfo>();
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    // unitID starts empty for each row, so a table without a 章节 column reports
                    // every row as a missing chapter, with an empty chapter text in the message.
                    Guid unitID = Guid.Empty;
                    string unitValue = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            // The trimmed cell is kept in unitValue only for the error message;
                            // the resolved GUID is what gets stored.
                            unitValue = dr[dc.ColumnName].ToString().Trim();
                            unitID = GetUnitByContent(tv, unitValue);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        else if (dc.ColumnName.Trim().Equals("答案"))
                            dr[dc.ColumnName].ToString();
                        else if (!dr[dc.ColumnName].ToString().Replace(" ", "").Equals(""))
                        {
                            ChangeQuestionAnswerInfo cqi = new ChangeQuestionAnswerInfo();
                            cqi.AIS_GUID = Guid.NewGuid();
                            cqi.AIS_CONTENT_TEXT = dr[dc.ColumnName].ToString();
                            RichTextBox rb = new RichTextBox();
                            rb.Font = new Font("宋体", 10.5f);
                            rb.Text = cqi.AIS_CONTENT_TEXT;
                            cqi.AIS_CONTENT_RTF = rb.Rtf;
                            cqi.AIS_HASMEDIA = false;
                            if (dr["答案"] != null && dr["答案"].ToString() != "")
                            {
                                if (dr["答案"].ToString().IndexOf(dc.ColumnName) > -1)
                                {
                                    // Same answer rule as in ImportChangeQuestion: a single choice
                                    // keeps the last matching option, and a multiple choice
                                    // collects every match.
                                    switch (qi.Type)
                                    {
                                        case QuestionType.QT_RADIO:
                                            qi.Answer = cqi.AIS_GUID.ToString() + ",";
                                            break;
                                        case QuestionType.QT_CHECK:
                                            qi.Answer += cqi.AIS_GUID.ToString();
                                            qi.Answer += ",";
                                            break;
                                    }
                                }
                                cqail.Add(cqi);
                            }
                        }
                    }
                    e.InportingQuestionIndex = currentIndex;
                    try
                    {
                        Guid unit = Guid.Empty;
                        // Guid.Empty means the chapter text could not be resolved. The row is
                        // reported with this message and not saved.
                        if (unit.Equals(unitID))
                        {
                            Info = "章节" + unitValue + "不存在";
                            // continue leaves the try, but the finally below still runs, so the
                            // chapter message is raised before the next row. The options built for
                            // this row are discarded.
                            continue;
                        }
                        else
                        {
                            // ClassID is set only in the chapter imports. The other imports leave
                            // whatever ClassID the caller put in qi.
                            qi.ClassID = unitID;
                        }
                        // After the chapter check, the same option and answer rule as
                        // ImportChangeQuestion decides whether the row is saved.
                        if (cqail.Count > 0 && qi.Answer.Length > 0)
                        {
                            //去掉末尾的逗号
                            qi.Answer = qi.Answer.Substring(0, qi.Answer.Length - 1);
                            CreateQuestion(ref sd, ref qi, ref cqail, true);
                        }
                        else
                            Info = "没有找到可用的备选答案";
                        cqail.Clear();
                    }

                    catch (Exception ex)
                    {
                        Info = ex.Message;
                    }
                    finally
                    {
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // A missing 答案 column or another error in the column loop ends the chapter import
                // here.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }
        /// <summary>
        /// 导入按章节功能的判断题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        /// <param name="tv"></param>
        private void ImportUnitYesNoQuestion(ref System.Data.DataTable dt, QuestionInfo qi, TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                int currentIndex = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    // As in ImportYesNoQuestion, Answer is not reset per row and relies on the 答案
                    // column overwriting it.
                    qi.QuestionID = Guid.NewGuid();
                    Guid unitID = Guid.Empty;
                    string unitValue = "";

                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            unitValue = dr[dc.ColumnName].ToString().Trim();
                            // The chapter is resolved while the columns are scanned, but it is
                            // only acted on after the loop, once the answer has also been read.
                            unitID = GetUnitByContent(tv, unitValue);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        else if (dc.ColumnName.Trim().Equals("答案"))
                            GetYesNoAnswerID(ref qi.Answer, dr[dc.ColumnName].ToString());
                    }
                    e.InportingQuestionIndex = currentIndex;
                    try
                    {
                        Guid unit = Guid.Empty;
                        // Guid.Empty marks a chapter that could not be resolved. The row is
                        // reported with this message and not saved.
                        if (unit.Equals(unitID))
                        {
                            Info = "章节" + unitValue + "不存在";
                            // The row is skipped before its answer is checked, so a row with both
                            // an unknown chapter and an unknown answer reports only the chapter.
                            continue;
                        }
                        else
                        {
                            qi.ClassID = unitID;
                        }
                        // Saved only when the answer matched one of the two fixed ID strings and
                        // the chapter was resolved.
                        if (!qi.Answer.Equals(""))
                        {
                            CreateQuestion(ref sd, ref qi);
                        }
                        else
                            Info = "没有设置试题答案";
                    }
                    catch (Exception ex)
                    {
                        Info = ex.Message;
                    }
                    finally
                    {
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Reports an error from outside the per-row try once, after which no further rows
                // are processed.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }
        /// <summary>
        /// 导入按章节的上机题
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="qi"></param>
        /// <param name="fileDir"></param>
        /// <param name="tv"></param>
        private void ImportUnitOfficeQuestion(ref System.Data.DataTable dt, QuestionInfo qi, string fileDir, TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent e = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e1 = new BeforeInportQuestionEvent();
                    e1.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e1);
                }
                int currentIndex = 0;
                List<QuestionFileInfo> qfil = new List<QuestionFileInfo>();
                foreach (DataRow dr in dt.Rows)
                {
                    currentIndex++;
                    string Info = "";
                    qi.QuestionID = Guid.NewGuid();
                    List<string> examfile = new List<string>();
                    List<string> resultfile = new List<string>();
                    // qfil is shared across rows and cleared here, which keeps one row's files out
                    // of the next row's save.
                    qfil.Clear();
                    qi.Answer = "";
                    Guid unitID = Guid.Empty;
                    string unitValue = "";
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.ColumnName.Trim().Equals("章节"))
                        {
                            unitValue = dr[dc.ColumnName].ToString().Trim();
                            // A chapter code that cannot be resolved does not stop file
                            // collection; the check happens after the files are read.
                            unitID = GetUnitByContent(tv, unitValue);
                        }
                        else if (dc.ColumnName.Trim().Equals("题干"))
                        {
                            RichTextBox richTextBox1 = new RichTextBox();
                            richTextBox1.Font = new Font("宋体", 10.5f);
                            qi.ContentText = dr[dc.ColumnName].ToString();
                            richTextBox1.Text = qi.ContentText;
                            qi.Content = richTextBox1.Rtf;
                        }
                        else if (dc.ColumnName.Trim().Equals("难度"))
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(dr[dc.ColumnName].ToString());
                        else if (dc.ColumnName.Trim().Equals("考试文件"))
                        {
                            //检查当前文件是否为绝对文件地址
                            if (File.Exists(dr[dc.ColumnName].ToString()))
                            {
                                examfile.Add(dr[dc.ColumnName].ToString());
                            }
                            //检查当前文件是否为相对路径
                            else if (File.Exists(fileDir + @"\" + dr[dc.ColumnName].ToString()))
                            {
                                examfile.Add(fileDir + @"\" + dr[dc.ColumnName].ToString());
                            }
                        }
                        else if (dc.ColumnName.Trim().Equals("结果文件"))
                        {
                            //检查当前文件是否为绝对文件地址
                            if (File.Exists(dr[dc.ColumnName].ToString()))
                            {
                                resultfile.Add(dr[dc.ColumnName].ToString());
                            }
                            //检查当前文件是否为相对路径
                            else if (File.Exists(fileDir + @"\" + dr[dc.ColumnName].ToString()))
                            {
                                resultfile.Add(fileDir + @"\" + dr[dc.ColumnName].ToString());
                            }
                        }
                    }
                    //获取考试文件
                    foreach (string s in examfile)
                    {
                        QuestionFileInfo qifi = new QuestionFileInfo();
                        qifi.FileType = FileCategory.FC_EXAMFILE;
                        qifi.QuestionID = qi.QuestionID;
                        qifi.FileName = Path.GetFileName(s);
                        byte[] buffer = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(s, ref buffer);
                        ZipComress.CompressByteArray(ref buffer, ref qifi.FileContent);
                        qifi.FileMD5 = MD5Encryptor.Encryptor(qifi.FileContent);
                        qfil.Add(qifi);
                    }
                    //获取结果文件
                    foreach (string s in resultfile)
                    {
                        QuestionFileInfo qifi = new QuestionFileInfo();
                        qifi.FileType = FileCategory.FC_RESULTFILE;
                        qifi.QuestionID = qi.QuestionID;
                        qifi.FileName = Path.GetFileName(s);
                        byte[] buffer = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(s, ref buffer);
                        Encryption.Compress.ZipComress.CompressByteArray(ref buffer, ref qifi.FileContent);
                        qifi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(qifi.FileContent);
                        qfil.Add(qifi);
                    }

                    e.InportingQuestionIndex = currentIndex;
                    try
                    {
                        Guid unit = Guid.Empty;
                        // Guid.Empty marks an unresolved chapter. The row is reported with this
                        // message and not saved.
                        if (unit.Equals(unitID))
                        {
                            Info ="章节"+ unitValue + "不存在";
                            // Skips the save but still passes through the finally block, so the
                            // chapter message reaches InportingQuestion.
                            continue;
                        }
                        else
                        {
                            qi.ClassID = unitID;
                        }
                        // Both exam and result files must have resolved for the question to be
                        // saved under the chapter.
                        if (examfile.Count > 0 && resultfile.Count > 0)
                        {
                            CreateQuestion(ref qi, ref qfil);
                        }
                        else
                            Info = "没有设置正确的考试和结果文件路径";
                    }
                    catch (Exception ex)
                    {
                        Info = ex.Message;
                    }
                    finally
                    {
                        if (InportingQuestion != null)
                        {
                            e.InportingInfo = Info;
                            InportingQuestion(this, e);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An I/O or column error before the per-row try ends up here and stops the chapter
                // import.
                if (InportingQuestion != null)
                {
                    e.InportingInfo = ex.Message;
                    InportingQuestion(this, e);
                }
            }
            finally
            {
                // Cleanup runs whether or not the loop finished, followed by InportOver with an
                // empty Info.
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e1 = new InportQuestionOverEvent();
                    e1.Info = "";
                    InportOver(this, e1);
                }
            }
        }
    }
}
