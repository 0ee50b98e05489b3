/*
 * Imports DataTable rows as exam questions, with one private method for each kind: choice
 * questions built from option columns, yes/no questions, questions whose answer text is stored as
 * RTF, and questions carrying exam and result files. The choice, yes/no and file kinds also have a
 * variant that places each question under a TreeView chapter node. Every import opens a SqlData on
 * the stored connection string with a progress UI and raises BeforInport with the row count. It
 * then fills the caller's QuestionInfo from each row and hands it to a CreateQuestion overload,
 * raising InportingQuestion once per row. Finally it closes everything and raises InportOver. The
 * GoOn* helpers MD5-hash question text, look the hash up through the GetQuestion_DNA procedure and
 * let a FindDNAQuestion handler decide whether to continue.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DataAccessLayer;

namespace Question
{
    public partial class QuestionManager
    {
        /// <summary>
        /// Copied into the CustomConnecionString of the SqlData that each import method creates;
        /// nothing connects when the manager is constructed.
        /// </summary>
        private string m_examDataConnectionString;

        /// <summary>
        /// 在导入之前触发
        /// </summary>
        public event BeforInportQuestionEventHandle BeforInport;

        /// <summary>
        /// 导入过程中触发
        /// </summary>
        public event InportingQuestionEventHandle InportingQuestion;

        /// <summary>
        /// 导入结束触发
        /// </summary>
        public event InportQuestionOverEventHandle InportOver;

        /// <summary>
        /// 出现指定数量以上的题目DNA时触发
        /// </summary>
        public event FindDNAQuestionEventHandle FindDNAQuestion;

        /// <summary>
        /// Only stores the connection string; each import builds and closes its own SqlData from
        /// it.
        /// </summary>
        public QuestionManager(string ConnectionString)
        {
            m_examDataConnectionString = ConnectionString;
        }
        ~QuestionManager()
        {
            m_examDataConnectionString = "";
        }

        /// <summary>
        /// 检查重复题目并询问是否继续
        /// </summary>
        private bool GoOnChangeQuestionDNA(ref SqlData sd,StringBuilder text, ref List<ChangeQuestionAnswerInfo> cqail, ref string DNA,int Max)
        {
            // DNA is cleared first, so if hashing or the lookup throws, the caller's variable
            // holds an empty string rather than an earlier hash.
            DNA = "";
            // Option contents are appended in list order after whatever the caller already put in
            // text, so reordering the options changes the hash. Options with media contribute
            // their RTF, the others their plain text. The caller's StringBuilder keeps the
            // appended text afterwards.
            foreach (ChangeQuestionAnswerInfo cqai in cqail)
            {
                if (cqai.AIS_HASMEDIA)
                {
                    text.Append(cqai.AIS_CONTENT_RTF);
                }
                else
                {
                    text.Append(cqai.AIS_CONTENT_TEXT);
                }
            }
            // The MD5 of the combined text serves as the DNA, so questions with identical text and
            // options produce equal hashes and are found as matches.
            DNA = Encryption.MD5.MD5Encryptor.Encryptor(text.ToString());
            sd.CreateCommand("GetQuestion_DNA");
            sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, DNA);
            using (DataTable dt = sd.ExecuteCommandDataTable())
            {
                // Only a match count above Max triggers the check. With Max = 0 a single stored
                // match is enough; with Max = 2 a third is needed. Up to Max matches return true
                // without raising the event.
                if (dt.Rows.Count > Max)
                {
                    // Without a FindDNAQuestion handler the result is false, so passing Max stops
                    // the caller. With a handler, it receives the matching rows in findDT, and the
                    // goON value it leaves on the event object is returned.
                    if (FindDNAQuestion != null)
                    {
                        FindDNAQuestionEvent e = new FindDNAQuestionEvent();
                        e.findDT = dt;
                        FindDNAQuestion(this, e);
                        return e.goON;
                    }
                    else
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Same lookup and Max rule as GoOnChangeQuestionDNA, but the hash is taken from text
        /// alone, so no option content takes part.
        /// </summary>
        private bool GoOnQuestionInfoDNA(ref SqlData sd, string text,string Answer, ref string DNA, int Max)
        {
            DNA = "";
            DNA = Encryption.MD5.MD5Encryptor.Encryptor(text);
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
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Hashes text alone and applies the same Max and handler rule as the other two DNA checks.
        /// </summary>
        private bool GoOnQuestionHasFileDNA(ref SqlData sd, string text, ref string DNA, int Max) {
            DNA = "";
            DNA = Encryption.MD5.MD5Encryptor.Encryptor(text);
            sd.CreateCommand("GetQuestion_DNA");
            sd.AddParameter("@qDNA", SqlDbType.VarChar, ParameterDirection.Input, DNA);
            using (DataTable dt = sd.ExecuteCommandDataTable()) {
                if (dt.Rows.Count > Max) {
                    if (FindDNAQuestion != null) {
                        FindDNAQuestionEvent e = new FindDNAQuestionEvent();
                        e.findDT = dt;
                        FindDNAQuestion(this, e);
                        return e.goON;
                    } else {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// 根据文件返回试题的正确答案
        /// </summary>
        private void GetYesNoAnswerID(ref string Answer,string pAnswer)
        {
            // Removing spaces lets input such as "正 确" match like "正确". Callers pass a cell's
            // ToString(), so the value is never null here.
            pAnswer = pAnswer.Replace(" ", "");
            string rightAnswer = "是、对、正确、Y、y";
            string errorAnswer = "不是、不对、错误、N、n、非";
            // The whole input is searched as a substring of each word list, so partial input
            // counts. "正" or "Y" match the first list. "不对" does not occur in the first list and
            // matches the second. "对" is tried against the first list first and matches there. The
            // Length test matters because IndexOf of an empty string returns 0 and would count as
            // a hit.
            if (pAnswer.Length > 0 && rightAnswer.IndexOf(pAnswer) > -1)
            {
                Answer = "11111111-1111-1111-1111-111111111111";
            }
            else if (pAnswer.Length > 0 && errorAnswer.IndexOf(pAnswer) > -1)
            {
                Answer = "22222222-2222-2222-2222-222222222222";
            }
            else
            {
                // Any other input leaves Answer empty, which the yes/no importers report as a row
                // without an answer instead of saving it.
                Answer = "";
            }
        }

        /// <summary>
        /// 将文本答案转换为Rtf
        /// </summary>
        private void GetAttachAnswer(ref string Answer, string pAnswer)
        {
            // The text passes through a RichTextBox so the stored answer is RTF. Selecting all
            // before setting SelectionFont applies 宋体 12 pt to every character. An empty text
            // still yields RTF markup, so Answer is never empty afterwards.
            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
            rtbMain.Text = pAnswer;
            rtbMain.SelectAll();
            rtbMain.SelectionFont = new System.Drawing.Font("宋体", 12);
            Answer = rtbMain.Rtf;
        }

        /// <summary>
        /// qi arrives with Type and the other shared properties set by the caller, and the same
        /// object is reused for every row. Per row, only QuestionID and Answer are reset, while
        /// Content, ContentText and DifficultyCoefficient are overwritten from matching columns.
        /// </summary>
        private void ImportChangeQuestion(ref DataTable dt, QuestionInfo qi)
        {
            // One SqlData serves the whole import. It is closed in the finally block together with
            // the progress UI, whether the loop ends normally or through the outer catch.
            SqlData sd = new SqlData();
            // A single event object is reused for every row and for the outer error report, so
            // handlers receive the same instance each time with an updated index and message.
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                // Handlers learn the total row count before the first InportingQuestion; rows that
                // later fail are still part of that count.
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                // index is 1-based: the first row is reported as 1.
                index = 0;
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    List<ChangeQuestionAnswerInfo> cqail = new List<ChangeQuestionAnswerInfo>();
                    // A fresh GUID per row gives each saved question its own QuestionID. Answer is
                    // cleared because check answers are built by appending to it.
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    // The column scan runs outside the per-row try. An exception here, for example
                    // from GetDifficultyCoefficient or from reading r["答案"] when the table has no
                    // such column, jumps to the outer catch and skips every later row.
                    foreach (DataColumn c in dt.Columns)
                    {
                        // Column names are trimmed before comparison, so a header with stray
                        // spaces still matches; cell values are not trimmed.
                        if (c.ColumnName.Trim().Equals("题干"))
                        {
                            // The stem is rendered through a RichTextBox in 宋体 10.5 pt to produce
                            // RTF for Content, while ContentText keeps the raw cell text.
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("答案"))
                        {
                            string answer = r[c.ColumnName].ToString();
                        }
                        else
                        {
                            // Every column other than 题干, 难度 and 答案 is treated as an option, with
                            // the column name as its label. Cells that are empty or contain only
                            // spaces are skipped.
                            if (r[c.ColumnName].ToString().Replace(" ", "").Equals("") == false)
                            {
                                ChangeQuestionAnswerInfo cqai;
                                cqai = new ChangeQuestionAnswerInfo();
                                cqai.AIS_GUID = Guid.NewGuid();
                                cqai.AIS_CONTENT_TEXT = r[c.ColumnName].ToString();
                                System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                                rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                                rtbMain.Text = cqai.AIS_CONTENT_TEXT;
                                cqai.AIS_CONTENT_RTF = rtbMain.Rtf;
                                cqai.AIS_HASMEDIA = false;
                                // Options are kept only when the row's 答案 cell is non-empty. With
                                // an empty answer, cqail stays empty and the row is reported as
                                // having no usable option.
                                if (r["答案"] != null && r["答案"].ToString() != "")
                                {
                                    // An option counts as correct when its column name occurs
                                    // anywhere in the answer text. With columns A, B and C and the
                                    // answer "AC", both A and C match.
                                    if (r["答案"].ToString().IndexOf(c.ColumnName) > -1)
                                    {
                                        // A radio question overwrites Answer, so with "AC" only
                                        // C's GUID survives. A check question appends every
                                        // matching GUID followed by a comma. For any other Type,
                                        // Answer stays empty and the row is reported as having no
                                        // usable option.
                                        switch (qi.Type)
                                        {
                                            case QuestionType.QT_RADIO:
                                                qi.Answer = cqai.AIS_GUID.ToString() + ",";
                                                break;
                                            case QuestionType.QT_CHECK:
                                                qi.Answer += cqai.AIS_GUID.ToString();
                                                qi.Answer += ",";
                                                break;
                                        }
                                    }
                                    cqail.Add(cqai);
                                }
                            }
                        }
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        // A row is saved only when it has options and at least one correct option;
                        // otherwise the message is reported and nothing is written.
                        if (cqail.Count > 0 && qi.Answer.Length > 0)
                        {
                            // Drops the trailing comma: "g1,g2," becomes "g1,g2", and a radio
                            // answer "g3," becomes "g3".
                            qi.Answer = qi.Answer.Substring(0, qi.Answer.Length - 1);
                            CreateQuestion(ref sd, ref qi, ref cqail, true);
                        }
                        else
                        {
                            info = "没有找到可用的备选答案";
                        }
                        cqail.Clear();
                    }
                    catch (Exception ex)
                    {
                        // A failure while saving only marks this row; the loop continues with the
                        // next one.
                        info = ex.Message;
                    }
                    // Fires once per row. An empty InportingInfo means CreateQuestion returned
                    // without throwing.
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                // The outer failure reuses the event object with the index last assigned. That is
                // the previous row's index if the exception came before the current row reached
                // its save step.
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                // InportOver is raised even after an outer exception, and its Info is always empty
                // here.
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }

        /// <summary>
        /// Same flow as the choice import, except that the 答案 column goes through GetYesNoAnswerID
        /// and CreateQuestion is called without an option list.
        /// </summary>
        private void ImportYesNoQuestion(ref DataTable dt, QuestionInfo qi)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                index = 0;
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    qi.QuestionID = Guid.NewGuid();
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.ColumnName.Trim().Equals("题干"))
                        {
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("答案"))
                        {
                            // GetYesNoAnswerID writes straight into the qi.Answer field through
                            // ref, replacing any earlier value.
                            GetYesNoAnswerID(ref qi.Answer, r[c.ColumnName].ToString());
                        }
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        // Rows whose answer matched neither word list get the message instead of
                        // being saved.
                        if (qi.Answer.Equals("") == false)
                        {
                            CreateQuestion(ref sd, ref qi);
                        }
                        else
                        {
                            info = "没有设置试题答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                // Cleanup and the InportOver event run from finally, so they happen however the
                // loop ends.
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }

        /// <summary>
        /// fileDir is the fallback folder for file names in the 考试文件 and 结果文件 cells.
        /// </summary>
        private void ImportOfficeQuestion(ref DataTable dt, QuestionInfo qi, string fileDir)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                List<QuestionFileInfo> qfil;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                index = 0;
                // qfil is created once and cleared at the start of each row, so each
                // CreateQuestion call receives only that row's files.
                qfil = new List<QuestionFileInfo>();
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    qi.QuestionID = Guid.NewGuid();
                    List<string> examFiles = new List<string>();
                    List<string> resultFiles = new List<string>();
                    qfil.Clear();
                    // Answer is cleared but never filled in this import, so file-based questions
                    // are saved with an empty Answer.
                    qi.Answer = "";
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.ColumnName.Trim().Equals("题干"))
                        {
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("考试文件"))
                        {
                            // The cell value is tried first as given, which is absolute or
                            // relative to the process's current directory, and then under fileDir.
                            // With fileDir "D:\q" and a cell holding "a.doc", the second try is
                            // "D:\q\a.doc". A file found in neither place is dropped without a
                            // message.
                            if (System.IO.File.Exists(r[c.ColumnName].ToString()))
                            {
                                examFiles.Add(r[c.ColumnName].ToString());
                            }
                            else if (System.IO.File.Exists(fileDir + @"\" + r[c.ColumnName].ToString()))
                            {
                                examFiles.Add(fileDir + @"\" + r[c.ColumnName].ToString());
                            }
                        }
                        else if (c.ColumnName.Trim().Equals("结果文件"))
                        {
                            if (System.IO.File.Exists(r[c.ColumnName].ToString()))
                            {
                                resultFiles.Add(r[c.ColumnName].ToString());
                            }
                            else if (System.IO.File.Exists(fileDir + @"\" + r[c.ColumnName].ToString()))
                            {
                                resultFiles.Add(fileDir + @"\" + r[c.ColumnName].ToString());
                            }
                        }
                    }
                    // Each file is read whole and compressed, and the MD5 is taken over the
                    // compressed bytes rather than the original file. This runs outside the
                    // per-row try, so a read or compression failure ends the whole import.
                    foreach (string file in examFiles)
                    {
                        QuestionFileInfo qfi;
                        qfi = new QuestionFileInfo();
                        qfi.FileType = FileCategory.FC_EXAMFILE;
                        qfi.QuestionID = qi.QuestionID;
                        // Only the file name is stored; the folder part of the path is dropped.
                        qfi.FileName = System.IO.Path.GetFileName(file);
                        byte[] tmp = null;
                        byte[] tmpCompress = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(file, ref tmp);
                        Encryption.Compress.ZipComress.CompressByteArray(ref tmp, ref tmpCompress);
                        qfi.FileContent = tmpCompress;
                        qfi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(qfi.FileContent);
                        qfil.Add(qfi);
                    }
                    // Result files go through the same read, compress and hash steps, tagged
                    // FC_RESULTFILE instead of FC_EXAMFILE.
                    foreach (string file in resultFiles)
                    {
                        QuestionFileInfo qfi;
                        qfi = new QuestionFileInfo();
                        qfi.FileType = FileCategory.FC_RESULTFILE;
                        qfi.QuestionID = qi.QuestionID;
                        qfi.FileName = System.IO.Path.GetFileName(file);
                        byte[] tmp = null;
                        byte[] tmpCompress = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(file, ref tmp);
                        Encryption.Compress.ZipComress.CompressByteArray(ref tmp, ref tmpCompress);
                        qfi.FileContent = tmpCompress;
                        qfi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(qfi.FileContent);
                        qfil.Add(qfi);
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        // At least one existing exam file and at least one existing result file
                        // are required; otherwise the row is reported and skipped.
                        if (examFiles.Count > 0 && resultFiles.Count > 0)
                        {
                            CreateQuestion(ref qi, ref qfil);
                        }
                        else
                        {
                            info = "没有设置正确的考试和结果文件路径";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }

        /// <summary>
        /// Imports questions whose answer cell is turned into RTF by GetAttachAnswer. Only the stem
        /// is required, so a row with an empty answer is still saved.
        /// </summary>
        private void ImportSubjectivityQuestion(ref DataTable dt, QuestionInfo qi)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                index = 0;
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.ColumnName.Trim().Equals("题干"))
                        {
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("答案"))
                        {
                            // Because GetAttachAnswer always returns RTF markup, Answer is
                            // non-empty afterwards even for a blank cell.
                            GetAttachAnswer(ref qi.Answer, r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        // With an empty stem the row is reported and not saved.
                        if (qi.ContentText.Equals("") == false)
                        {
                            CreateQuestion(ref sd, ref qi);
                        }
                        else
                        {
                            info = "题干不能为空";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }

        /// <summary>
        /// Maps a dotted 1-based position such as "2.3" to a tree node, here the third child of the
        /// second top-level node. That node's Name must hold a GUID string, which is returned.
        /// </summary>
        private Guid GetUnitByContent(System.Windows.Forms.TreeView Tree, string Unit)
        {
            Guid gRet = Guid.Empty;
            try
            {
                // Paths of two to five levels are handled. Six or more levels match no branch and
                // leave gRet as Guid.Empty.
                if (Unit.IndexOf('.') > -1)
                {
                    string[] str = Unit.Split('.');
                    int i = str.Length;
                    if (i == 2)
                    {
                        // Each part is turned into a zero-based index by subtracting 1 before
                        // descending one level.
                        gRet = new Guid(Tree.Nodes[int.Parse(str[0]) - 1].Nodes[int.Parse(str[1]) - 1].Name);
                    }
                    else if (i == 3)
                    {
                        gRet = new Guid(Tree.Nodes[int.Parse(str[0]) - 1].Nodes[int.Parse(str[1]) - 1].Nodes[int.Parse(str[2]) - 1].Name);
                    }
                    else if (i == 4)
                    {
                        gRet = new Guid(Tree.Nodes[int.Parse(str[0]) - 1].Nodes[int.Parse(str[1]) - 1].Nodes[int.Parse(str[2]) - 1].Nodes[int.Parse(str[3]) - 1].Name);
                    }
                    else if (i == 5)
                    {
                        gRet = new Guid(Tree.Nodes[int.Parse(str[0]) - 1].Nodes[int.Parse(str[1]) - 1].Nodes[int.Parse(str[2]) - 1].Nodes[int.Parse(str[3]) - 1].Nodes[int.Parse(str[4]) - 1].Name);
                    }
                }
                else
                {
                    // A plain number selects a top-level node: "1" gives Tree.Nodes[0].
                    if (Tree.Nodes[int.Parse(Unit.Trim()) - 1] != null)
                    {
                        gRet = new Guid(Tree.Nodes[int.Parse(Unit.Trim()) - 1].Name);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure yields Guid.Empty, which the importers report as an unknown chapter.
                // Failures include a non-numeric part as in "3." or "1..2", "0" giving index -1,
                // an index past the end, or a Name that is not a GUID.
                gRet = Guid.Empty;
            }
            return gRet;
        }

        /// <summary>
        /// Choice import plus a 章节 column resolved against tv. A resolved node's GUID becomes
        /// qi.ClassID for that row.
        /// </summary>
        private void ImportUnitChangeQuestion(ref DataTable dt, QuestionInfo qi, System.Windows.Forms.TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                index = 0;
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    List<ChangeQuestionAnswerInfo> cqail = new List<ChangeQuestionAnswerInfo>();
                    qi.QuestionID = Guid.NewGuid();
                    qi.Answer = "";
                    // unit and sUnit start empty for every row, so a table with no 章节 column fails
                    // every row as an unknown chapter with an empty name.
                    Guid unit = Guid.Empty;
                    string sUnit = "";
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.ColumnName.Trim().Equals("章节"))
                        {
                            sUnit = r[c.ColumnName].ToString().Trim();
                            unit = GetUnitByContent(tv, sUnit);
                        }
                        else if (c.ColumnName.Trim().Equals("题干"))
                        {
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("答案"))
                        {
                            string a = r[c.ColumnName].ToString();
                        }
                        else
                        {
                            if (r[c.ColumnName].ToString().Replace(" ", "").Equals("") == false)
                            {
                                ChangeQuestionAnswerInfo cqai;
                                cqai = new ChangeQuestionAnswerInfo();
                                cqai.AIS_GUID = Guid.NewGuid();
                                cqai.AIS_CONTENT_TEXT = r[c.ColumnName].ToString();
                                System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                                rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                                rtbMain.Text = cqai.AIS_CONTENT_TEXT;
                                cqai.AIS_CONTENT_RTF = rtbMain.Rtf;
                                cqai.AIS_HASMEDIA = false;
                                if (r["答案"] != null && r["答案"].ToString() != "")
                                {
                                    if (r["答案"].ToString().IndexOf(c.ColumnName) > -1)
                                    {
                                        switch (qi.Type)
                                        {
                                            case QuestionType.QT_RADIO:
                                                qi.Answer = cqai.AIS_GUID.ToString() + ",";
                                                break;
                                            case QuestionType.QT_CHECK:
                                                qi.Answer += cqai.AIS_GUID.ToString();
                                                qi.Answer += ",";
                                                break;
                                        }
                                    }
                                    cqail.Add(cqai);
                                }
                            }
                        }
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        // An unknown chapter sets the message and the row is not saved, so the
                        // question never lands under the caller's or the previous row's ClassID.
                        if (Guid.Empty.Equals(unit))
                        {
                            info = "章节" + sUnit + "不存在";
                        }
                        else
                        {
                            qi.ClassID = unit;
                        }
                        // Saving requires info to still be empty, so the chapter message is kept
                        // and not replaced by the option message.
                        if (info.Length == 0 && cqail.Count > 0 && qi.Answer.Length > 0)
                        {
                            qi.Answer = qi.Answer.Substring(0, qi.Answer.Length - 1);
                            CreateQuestion(ref sd, ref qi, ref cqail, true);
                        }
                        else if (info.Length == 0)
                        {
                            info = "没有找到可用的备选答案";
                        }
                        cqail.Clear();
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }

        /// <summary>
        /// Yes/no import with the same 章节 resolution and ClassID assignment as the chapter-aware
        /// choice import.
        /// </summary>
        private void ImportUnitYesNoQuestion(ref DataTable dt, QuestionInfo qi, System.Windows.Forms.TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                index = 0;
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    qi.QuestionID = Guid.NewGuid();
                    Guid unit = Guid.Empty;
                    string sUnit = "";
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.ColumnName.Trim().Equals("章节"))
                        {
                            sUnit = r[c.ColumnName].ToString().Trim();
                            unit = GetUnitByContent(tv, sUnit);
                        }
                        else if (c.ColumnName.Trim().Equals("题干"))
                        {
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("答案"))
                        {
                            GetYesNoAnswerID(ref qi.Answer, r[c.ColumnName].ToString());
                        }
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        if (Guid.Empty.Equals(unit))
                        {
                            info = "章节" + sUnit + "不存在";
                        }
                        else
                        {
                            qi.ClassID = unit;
                        }
                        // A row is saved only when the chapter resolved and an answer word
                        // matched. A chapter error takes precedence over the missing-answer
                        // message.
                        if (info.Length == 0 && qi.Answer.Equals("") == false)
                        {
                            CreateQuestion(ref sd, ref qi);
                        }
                        else if (info.Length == 0)
                        {
                            info = "没有设置试题答案";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }

        /// <summary>
        /// File-based import with chapter placement. Files are read and compressed before the
        /// chapter is checked, so a row with an unknown chapter still reads its files and can still
        /// end the import on a read failure.
        /// </summary>
        private void ImportUnitOfficeQuestion(ref DataTable dt, QuestionInfo qi, string fileDir, System.Windows.Forms.TreeView tv)
        {
            SqlData sd = new SqlData();
            InportingQuestionEvent eInporting = new InportingQuestionEvent();
            try
            {
                sd.ShowProcessUI("正在导入试题...");
                sd.CustomConnecionString = m_examDataConnectionString;
                int index;
                List<QuestionFileInfo> qfil;
                if (BeforInport != null)
                {
                    BeforeInportQuestionEvent e = new BeforeInportQuestionEvent();
                    e.QuestionCount = dt.Rows.Count;
                    BeforInport(this, e);
                }
                index = 0;
                qfil = new List<QuestionFileInfo>();
                foreach (DataRow r in dt.Rows)
                {
                    index++;
                    string info = "";
                    qi.QuestionID = Guid.NewGuid();
                    List<string> examFiles = new List<string>();
                    List<string> resultFiles = new List<string>();
                    // The per-row list is cleared and the chapter values are reset before the
                    // columns are scanned, so nothing from the previous row reaches this one.
                    qfil.Clear();
                    qi.Answer = "";
                    Guid unit = Guid.Empty;
                    string sUnit = "";
                    foreach (DataColumn c in dt.Columns)
                    {
                        if (c.ColumnName.Trim().Equals("章节"))
                        {
                            sUnit = r[c.ColumnName].ToString().Trim();
                            unit = GetUnitByContent(tv, sUnit);
                        }
                        else if (c.ColumnName.Trim().Equals("题干"))
                        {
                            System.Windows.Forms.RichTextBox rtbMain = new System.Windows.Forms.RichTextBox();
                            rtbMain.Font = new System.Drawing.Font("宋体", 10.5f);
                            qi.ContentText = r[c.ColumnName].ToString();
                            rtbMain.Text = qi.ContentText;
                            qi.Content = rtbMain.Rtf;
                        }
                        else if (c.ColumnName.Trim().Equals("难度"))
                        {
                            qi.DifficultyCoefficient = GetDifficultyCoefficient(r[c.ColumnName].ToString());
                        }
                        else if (c.ColumnName.Trim().Equals("考试文件"))
                        {
                            if (System.IO.File.Exists(r[c.ColumnName].ToString()))
                            {
                                examFiles.Add(r[c.ColumnName].ToString());
                            }
                            else if (System.IO.File.Exists(fileDir + @"\" + r[c.ColumnName].ToString()))
                            {
                                examFiles.Add(fileDir + @"\" + r[c.ColumnName].ToString());
                            }
                        }
                        else if (c.ColumnName.Trim().Equals("结果文件"))
                        {
                            if (System.IO.File.Exists(r[c.ColumnName].ToString()))
                            {
                                resultFiles.Add(r[c.ColumnName].ToString());
                            }
                            else if (System.IO.File.Exists(fileDir + @"\" + r[c.ColumnName].ToString()))
                            {
                                resultFiles.Add(fileDir + @"\" + r[c.ColumnName].ToString());
                            }
                        }
                    }
                    // Read, compression and MD5 follow the same steps as in ImportOfficeQuestion
                    // and likewise sit outside the per-row try.
                    foreach (string file in examFiles)
                    {
                        QuestionFileInfo qfi;
                        qfi = new QuestionFileInfo();
                        qfi.FileType = FileCategory.FC_EXAMFILE;
                        qfi.QuestionID = qi.QuestionID;
                        qfi.FileName = System.IO.Path.GetFileName(file);
                        byte[] tmp = null;
                        byte[] tmpCompress = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(file, ref tmp);
                        Encryption.Compress.ZipComress.CompressByteArray(ref tmp, ref tmpCompress);
                        qfi.FileContent = tmpCompress;
                        qfi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(qfi.FileContent);
                        qfil.Add(qfi);
                    }
                    foreach (string file in resultFiles)
                    {
                        QuestionFileInfo qfi;
                        qfi = new QuestionFileInfo();
                        qfi.FileType = FileCategory.FC_RESULTFILE;
                        qfi.QuestionID = qi.QuestionID;
                        qfi.FileName = System.IO.Path.GetFileName(file);
                        byte[] tmp = null;
                        byte[] tmpCompress = null;
                        DiskIO.FileSystem.ReadFiltStreamToByteArray(file, ref tmp);
                        Encryption.Compress.ZipComress.CompressByteArray(ref tmp, ref tmpCompress);
                        qfi.FileContent = tmpCompress;
                        qfi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(qfi.FileContent);
                        qfil.Add(qfi);
                    }
                    eInporting.InportingQuestionIndex = index;
                    try
                    {
                        // An unknown chapter sets the message and the row is not saved.
                        if (Guid.Empty.Equals(unit))
                        {
                            info = "章节" + sUnit + "不存在";
                        }
                        else
                        {
                            qi.ClassID = unit;
                        }
                        // A resolved chapter and both file kinds are required. The file-path
                        // message is set only when no chapter message is already present.
                        if (info.Length == 0 && examFiles.Count > 0 && resultFiles.Count > 0)
                        {
                            CreateQuestion(ref qi, ref qfil);
                        }
                        else if (info.Length == 0)
                        {
                            info = "没有设置正确的考试和结果文件路径";
                        }
                    }
                    catch (Exception ex)
                    {
                        info = ex.Message;
                    }
                    if (InportingQuestion != null)
                    {
                        eInporting.InportingInfo = info;
                        InportingQuestion(this, eInporting);
                    }
                }
            }
            catch (Exception er)
            {
                if (InportingQuestion != null)
                {
                    eInporting.InportingInfo = er.Message;
                    InportingQuestion(this, eInporting);
                }
            }
            finally
            {
                sd.Close();
                sd.CloseProcessUI();
                // InportOver is raised from finally, after the SqlData and the progress UI have
                // been closed.
                if (InportOver != null)
                {
                    InportQuestionOverEvent e = new InportQuestionOverEvent();
                    e.Info = "";
                    InportOver(this, e);
                }
            }
        }
    }
}
