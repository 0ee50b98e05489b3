/*
 * Manages student records in an exam information database and exports exam results. Most methods
 * build their own SqlData on the constructor's connection string, run one stored procedure or
 * T-SQL text, close it in finally and rethrow failures as a plain Exception carrying only the
 * message. Imports from Excel sheets or photo folders write all rows in one transaction and report
 * through the import events. Exports turn each student's grid report XML into RTF papers, archives
 * and logs, or into workbook score sheets, using the shared RichTextBox fields m_RTB and t_Rtb for
 * RTF conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DataAccessLayer;
using Encryption;
using Encryption.DES;
using Encryption.MD5;
using DiskIO;

namespace Student
{
    /// <summary>
    /// 学生管理类
    /// 该类是用来管理网上考试系统中所有学生基本信息数据表中的记录的类
    /// 该类可以实现增加学生、修改学生、删除学生等操等操作
    /// </summary>

    public class StudentManager
    {
        /// <summary>
        /// 导入导出列名称
        /// </summary>
        private const string COLUMNSNAME = "学号;姓名;学院;专业;班级";
        /// <summary>
        /// 导入导出列数
        /// </summary>
        private const int COLUMNCOUNT = 5;
        /// <summary>
        /// 学生的ID字段名称
        /// </summary>
        public const String STUDENT_ID_COLUMN_NAME = "studentID";

        /// <summary>
        /// 学生的姓名的字段名称
        /// </summary>
        public const String STUDENT_NAME_COLUMN_NAME = "name";
        /// <summary>
        /// 学生的学号的字段名称
        /// </summary>
        public const String STUDENT_NUMBER_COLUMN_NAME = "studentNumber";
        /// <summary>
        /// 学生的学院的字段名称
        /// </summary>
        public const String STUDENT_COLLEGE_COLUMN_NAME = "college";
        /// <summary>
        /// 学生的专业的字段名称
        /// </summary>
        public const String STUDENT_FACULTY_COLUMN_NAME = "faculty";
        /// <summary>
        /// 学生的班级的字段名称
        /// </summary>
        public const String STUDENT_CLASS_COLUMN_NAME = "class";
        /// <summary>
        /// 学生的密码的字段名称
        /// </summary>
        public const String STUDENT_PASSWORD_COLUMN_NAME = "password";
        /// <summary>
        /// 学生的照片的字段名称
        /// </summary>
        public const String STUDENT_PHOTO_COLUMN_NAME = "photo";

        public const String STUDENT_GRADENO_COLUMN_NAME = "gradeno";//年级
        public const String STUDENT_ACAYEAR_COLUMN_NAME = "acayear";//学年
        public const String STUDENT_EXAMSEM_COLUMN_NAME = "examsem";//考试学期
        public const String STUDENT_ROOMNO_COLUMN_NAME = "roomno";//机房
        public const String STUDENT_COURSENO_COLUMN_NAME = "courseno";//课序号
        public const String STUDENT_COURSENAME_COLUMN_NAME = "coursename";//课程名称
        public const String STUDENT_CTEACHER_COLUMN_NAME = "cteacher";//任课老师
        public const String STUDENT_CAMPUS_COLUMN_NAME = "campus";//校区
        public const String STUDENT_ACCFOR_COLUMN_NAME = "accfor";//说明

        /// <summary>
        /// 试卷抬头
        /// </summary>
        public const string PAPER_TITLE = @"{\rtf1\ansi\ansicpg936\deff0\deflang1033\deflangfe2052{\fonttbl{\f0\fnil\fcharset134 \'cb\'ce\'cc\'e5;}}
{\*\generator Msftedit 5.41.21.2509;}\viewkind4\uc1\pard\sa200\sl276\slmult1\qc\lang2052\b\f0\fs22 <SOLUTIONNAME>\par
\'d1\'a7\'ba\'c5\'a3\'ba<STUDENTNUMBER>\tab\tab\'d0\'d5\'c3\'fb\'a3\'ba<STUDENTNAME>\tab\tab\'b5\'c3\'b7\'d6\'a3\'ba<SCORE>\par
}";
        /// <summary>
        /// 考试方案名称
        /// </summary>
        public const string PAPER_TITLE_SOLUTIONNAME = "<SOLUTIONNAME>";
        /// <summary>
        /// 考试学生姓名
        /// </summary>
        public const string PAPER_TITLE_STUDENTNAME = "<STUDENTNAME>";
        /// <summary>
        /// 考试学生学号
        /// </summary>
        public const string PAPER_TITLE_STUDENTNUMBER = "<STUDENTNUMBER>";
        /// <summary>
        /// 总成绩
        /// </summary>
        public const string PAPER_TITLE_SCORE = "<SCORE>";
        /// <summary>
        /// 试卷-- 试题类型标题
        /// </summary>
        public const string PAPER_QUESTION_TITLE = @"\par \par {\fonttbl{\f0\fnil\fcharset134 \'cb\'ce\'cc\'e5;}}
{\*\generator Msftedit 5.41.21.2509;}\viewkind4\uc1\pard\sa200\sl276\slmult1\lang2052\b\f0\fs22 <QUESTIONTYPE>\b0";
        /// <summary>
        /// 试题类型题标题对应的题型
        /// </summary>
        public const string PAPER_QUESTION_QUESTIONTYPE = "<QUESTIONTYPE>";
        /// <summary>
        /// 试卷 -- 试题分数设置
        /// </summary>
        public const string PAPER_QUESTION_QUESTIONSCORECOUNT = "<QUESTIONSCORECOUNT>";
        /// <summary>
        /// 试卷 -- 分数
        /// </summary>
        public const string PAPER_QUESTION_SCORE = "<SCORE>";

        //考试数据库的连接字符串
        private string m_InfoDatabaseConString;

        /// <summary>
        /// Shared converter for FormatStringToRTF and FormatStringToRTFormat. It stays null until
        /// ExportStuExamPackage assigns a new RichTextBox, so those helpers throw
        /// NullReferenceException if they run before an export has started. Each export replaces it
        /// with a fresh control.
        /// </summary>
        private System.Windows.Forms.RichTextBox m_RTB = null; //作为临时转换使用的

        /// <summary>
        /// 在导入前调用的事件
        /// </summary>
        public event BeforeInportEventHadler BeforeInport;

        /// <summary>
        /// 正在导入时触发的事件
        /// </summary>
        public event InportingEventHadler Inporting;

        /// <summary>
        /// 在导入发生错误时调用的事件
        /// </summary>
        public event InportErrorEventHadler InportError;

        /// <summary>
        /// 在到处前调用的事件
        /// </summary>
        public event BeforeExportEventHadler BeforeExport;

        /// <summary>
        /// 正在读取数据时触发的事件
        /// </summary>
        public event ExportingEventHandler Exporting;

        /// <summary>
        /// 在在导出过程中出现异常时触发的事件
        /// </summary>
        public event ExportErrorEventHadler ExportError;

        /// <summary>
        /// 导出完成时引发的事件
        /// </summary>
        public event ExportOverEventHandler ExportOver;

        /// <summary>
        /// Second scratch control, created with the instance and reused by both GetQuestionTitle
        /// overloads. It turns plain text into RTF for reading-comprehension content and RTF
        /// answers into plain text. A Font assigned to it stays set between calls, so later
        /// conversions start from the font last set.
        /// </summary>
        private System.Windows.Forms.RichTextBox t_Rtb = new System.Windows.Forms.RichTextBox();

        /// <summary>
        /// 学生管理类的构造函数
        /// 初始化类的实例
        /// </summary>
        /// <param name="infoDBConString">网上考试系统中学生基本信息所在数据库的连接字符串</param>
        public StudentManager(string infoDBConString)
        {
            // Only the connection string is stored and no connection is opened here. Each database
            // method opens and closes its own SqlData, so the instance holds no open connection
            // between calls.
            m_InfoDatabaseConString = infoDBConString;
        }

        ~StudentManager()
        {
            // The finalizer just blanks the connection string field and releases nothing else.
            m_InfoDatabaseConString = "";
        }

        /// <summary>
        /// 检查学生信息对象所包含的内容是否正确和合法
        /// </summary>
        /// <param name="si">学生信息对象</param>
        private void CheckStudentInfo(ref StudentInfo si)
        {
            // Both checks call Equals on the property, so an empty string raises the message
            // exception while a null StudentNumber or Name raises NullReferenceException instead.
            // AddStudent and RegisterStudent run this before touching the database, so an invalid
            // record never reaches FindStudentNumber.
            if (si.StudentNumber.Equals(""))
            {
                throw new Exception("学生的学号必须填写");
            }
            if (si.Name.Equals(""))
            {
                throw new Exception("必须为学生填写姓名");
            }
        }

        /// <summary>
        /// Sets display captions for known student columns by comparing the upper-cased ColumnName,
        /// so 'studentNumber', 'StudentNumber' and 'STUDENTNUMBER' all get 学号, and 'faculty' is
        /// shown as 系. Columns not listed keep their default caption, which is the column name
        /// itself. The query methods below apply it to every table they return.
        /// </summary>
        private void FormatColumnsCaption(DataColumnCollection dcc)
        {
            foreach (DataColumn dc in dcc)
            {
                switch (dc.ColumnName.ToUpper())
                {
                    case "STUDENTID":
                        dc.Caption = "学生ID";
                        break;
                    case "STUDENTNUMBER":
                        dc.Caption = "学号";
                        break;
                    case "NAME":
                        dc.Caption = "姓名";
                        break;
                    case "COLLEGE":
                        dc.Caption = "学院";
                        break;
                    case "FACULTY":
                        dc.Caption = "系";
                        break;
                    case "CLASS":
                        dc.Caption = "班级";
                        break;
                    case "PASSWORD":
                        dc.Caption = "密码";
                        break;
                    case "PHOTO":
                        dc.Caption = "照片";
                        break;
                }
            }
        }

        /// <summary>
        /// Reverse mapping: a column whose caption is one of the Chinese headers is renamed to the
        /// database column name, so caption 学号 gets the column name studentNumber. Caption is
        /// assigned again after ColumnName because a caption never set explicitly follows
        /// ColumnName. Without that second assignment the Chinese header would turn into the
        /// English name as well.
        /// </summary>
        private void FormatColumnsName(DataColumnCollection dcc)
        {
            foreach (DataColumn dc in dcc)
            {
                switch (dc.Caption)
                {
                    case "学号":
                        dc.ColumnName = STUDENT_NUMBER_COLUMN_NAME;
                        dc.Caption = "学号";
                        break;
                    case "姓名":
                        dc.ColumnName = STUDENT_NAME_COLUMN_NAME;
                        dc.Caption = "姓名";
                        break;
                    case "班级":
                        dc.ColumnName = STUDENT_CLASS_COLUMN_NAME;
                        dc.Caption = "班级";
                        break;
                    case "系":
                        dc.ColumnName = STUDENT_FACULTY_COLUMN_NAME;
                        dc.Caption = "系";
                        break;
                    case "学院":
                        dc.ColumnName = STUDENT_COLLEGE_COLUMN_NAME;
                        dc.Caption = "学院";
                        break;
                }
            }
        }

        /// <summary>
        /// 格式化地址
        /// </summary>
        /// <param name="photo">学生照片字节对象</param>
        /// <returns>当photo为空时返回DBNull.Value,否则返回photo</returns>
        private object PhotoData(ref byte[] photo)
        {
            // Turns a missing photo into DBNull.Value so the Image parameter carries SQL NULL. A
            // byte array, even an empty one, is passed through unchanged, and the array itself is
            // not modified.
            if (photo == null)
            {
                return DBNull.Value;
            }
            else
            {
                return photo;
            }
        }

        /// <summary>
        /// 获取试题标题
        /// </summary>
        /// <param name="examConnString">考题库连接字符串</param>
        /// <param name="questionID">试题ID</param>
        /// <param name="qType">试题类型</param>
        /// <returns>试题类型的XML字符</returns>
        private string GetQuestionTitle(string examConnString, Guid questionID, string qType,ref string RtfAnswer)
        {
            // Builds the RTF fragment of one question for the exported paper. It loads the
            // question from the exam database named by examConnString, appends type-specific
            // content to sb, then strips the outer RTF group so the fragment can be spliced into
            // the paper document. RtfAnswer comes back as a plain-text reference answer for the
            // QT_C_ types and for numeric type codes of 200 and above, and empty otherwise.
            Question.QuestionManager qm = new Question.QuestionManager(examConnString);
            Question.QuestionInfo qi = new Question.QuestionInfo();
            //将RTF中的标签清除
            StringBuilder sb = new StringBuilder("");
            // Cleared first so that types without a reference answer report an empty string.
            // ExportStuExamPackage checks exactly that to decide whether FinalReport appends an
            // answer.
            RtfAnswer = "";
            //将RTF中的标签清除
            int rStart;
            int rLength;
            // Upper-casing makes the type codes case-insensitive. Numeric type codes pass through
            // unchanged and land in the default branch.
            switch (qType.ToUpper())
            {
                case "QT_RADIO"://单选题
                case "QT_CHECK"://多选题
                    List<Question.ChangeQuestionAnswerInfo> listAnswer = new List<Question.ChangeQuestionAnswerInfo>();
                    qm.GetQuestion(questionID, ref qi, ref listAnswer);
                    sb.Append(qi.Content);
                    // The option letter is kept as one byte and decoded with Encoding.Default, so
                    // 65 gives 'A' and each increment moves to the next letter. The first option
                    // is labelled 'A.', the second 'B.', and so on.
                    byte[] abc = new byte[] { 65 };//初始选项为A
                    foreach (Question.ChangeQuestionAnswerInfo wql in listAnswer)
                    {
                        // Each option is a full RTF document. IndexOf("{", 1) skips the document's
                        // own opening brace and finds the first nested group, and the length stops
                        // before the last \par. So '{\rtf1..{\fonttbl..}..text\par\r\n}' yields
                        // the part from '{\fonttbl' up to 'text'.
                        int iStart = (wql.AIS_CONTENT_RTF.IndexOf("{", 1));
                        int iLength = wql.AIS_CONTENT_RTF.LastIndexOf("\\par") - iStart;
                        string temp = @"\par " + Encoding.Default.GetString(abc) + "." + wql.AIS_CONTENT_RTF.Substring(iStart, iLength);
                        // The option is inserted in front of the last \par of the accumulated
                        // content, after the options already inserted, so options appear in order
                        // A, B, C at the end of the stem. If the content has no \par, LastIndexOf
                        // returns -1 and Insert throws. The caller's per-question catch then
                        // reports the question as skipped.
                        sb = sb.Insert(sb.ToString().LastIndexOf("\\par"), @"\par " + Encoding.Default.GetString(abc) + "." + wql.AIS_CONTENT_RTF.Substring(iStart, iLength));
                        temp = null;
                        abc[0]++;
                    }
                    break;
                case "QT_MS_CALCULATION"://计算题
                case "QT_MS_PROOF"://证明题
                    List<Question.QuestionItemInfo> answerList = new List<Question.QuestionItemInfo>();
                    qm.GetScienceQuestion(questionID, ref qi, ref answerList);
                    // Calculation and proof questions are assembled inside a RichTextBox.
                    // Appending through SelectedRtf lets the control merge each sub-item's own
                    // RTF, including its font table, into one document. The stem is first set to
                    // 宋体 9pt as a whole.
                    using (RichTextBox rtbMain = new RichTextBox())
                    {
                        rtbMain.Rtf = qi.Content;
                        rtbMain.SelectAll();
                        rtbMain.SelectionFont = new Font("宋体", 9, FontStyle.Regular);
                        // The sub-items are appended in the reverse of the order
                        // GetScienceQuestion returned them.
                        answerList.Reverse();
                        string eolr = @"";
                        foreach (Question.QuestionItemInfo qii in answerList)
                        {
                            using (RichTextBox rtbQii = new RichTextBox())
                            {
                                // Each sub-item is built in its own control. A '(n). ' label from
                                // QII_ItemNum is set in 微软雅黑, the item title RTF is appended after
                                // it, and the whole item is set to 宋体 before it is copied into the
                                // main control.
                                rtbQii.Text = string.Format("({0}). ", qii.QII_ItemNum);
                                rtbQii.SelectAll();
                                rtbQii.SelectionFont = new Font("微软雅黑", 9, FontStyle.Regular);
                                // Rtf.Length is longer than the plain text, so this selection
                                // clamps to the end of the text. Setting SelectedRtf there appends
                                // rather than replaces, and every append below uses the same
                                // pattern.
                                rtbQii.Select(rtbQii.Rtf.Length, 0);
                                rtbQii.SelectedRtf = qii.QII_ItemTitleRTF;


                                rtbMain.Select(rtbMain.Rtf.Length, 0);
                                // With an empty selection at the end, '+=' simply adds a line
                                // break after the existing content, separating this sub-item from
                                // what comes before it.
                                rtbMain.SelectedText += "\r\n";

                                rtbQii.SelectAll();
                                rtbQii.SelectionFont = new Font("宋体", 9, FontStyle.Regular);
                                rtbMain.Select(rtbMain.Rtf.Length, 0);
                                rtbMain.SelectedRtf = rtbQii.Rtf;
                                // rtbQii is emptied and reused for the options. For an item that
                                // is not an option item, the later append therefore copies an
                                // empty document.
                                rtbQii.Text = "";
                                if (qii.QII_ItemShowType == Question.QuestionItemShowType.QIST_Option)//选项题
                                {
                                    // Options of an option-type item are labelled from 65 cast to
                                    // char, giving 'A. ', 'B. ' and so on, each followed by its
                                    // option RTF. Re-applying 宋体 9pt after each append keeps the
                                    // whole block in one font.
                                    int ROption = 65; //初始选项为A
                                    foreach (Question.ItemOptionAnswerInfo ioai in qii.QII_ItemOptionAnswerInfo)
                                    {

                                        rtbQii.Select(rtbQii.Rtf.Length, 0);
                                        rtbQii.SelectedText = ((char)ROption) + ". ";
                                        rtbQii.Select(rtbQii.Rtf.Length, 0);
                                        rtbQii.SelectedRtf = ioai.IOA_OPTION_RTF;
                                        rtbQii.SelectAll();
                                        rtbQii.SelectionFont = new Font("宋体", 9, FontStyle.Regular);
                                        ROption++;
                                    }
                                    rtbQii.Select(rtbQii.Rtf.Length, 0);
                                    rtbQii.SelectedText = eolr;
                                }
                                rtbMain.Select(rtbMain.Rtf.Length, 0);
                                // Appends the options block, or the emptied control, after the
                                // item just copied.
                                rtbMain.SelectedRtf = rtbQii.Rtf;
                            }
                        }
                        // The complete RTF document of the main control goes into sb. Its outer
                        // group is stripped at the end of the method, as in the other branches.
                        sb.Append(rtbMain.Rtf);
                    }
                    break;
                // Reading-comprehension content is taken as plain ContentText and rendered in bold
                // 12pt 微软雅黑 through t_Rtb. The fragment is therefore freshly generated RTF rather
                // than the stored content.
                case "QT_E_YDLJ":
                    qm.GetQuestion(questionID, ref qi);
                    t_Rtb.Text = qi.ContentText;
                    t_Rtb.Font = new Font("微软雅黑", 12f, FontStyle.Bold);
                    sb.Append(t_Rtb.Rtf);
                    break;
                case "QT_E_WORDS":
                    qm.GetQuestion(questionID, ref qi);
                    sb.Append(qi.Content);
                    break;
                // These types keep the stored RTF content and also produce a reference answer. The
                // Answer RTF is loaded into t_Rtb and its plain Text is read back.
                case "QT_C_DEVELOP":
                case "QT_C_ANALYZE":
                case "QT_C_ZHLS":
                case "QT_C_GLOSSARY":
                case "QT_C_SAQS":
                case "QT_C_FUHETI":
                    qm.GetQuestion(questionID, ref qi);
                    sb.Append(qi.Content);
                    this.t_Rtb.Rtf = qi.Answer;
                    RtfAnswer = t_Rtb.Text;
                    break;
                default:
                    // Other types use the stored RTF after repairing field groups. The first
                    // branch removes an empty field group entirely. The second runs only when a
                    // field group exists and '}}}}' appears after it, and it replaces every '}}}}'
                    // in the content with '}}}', so '\field\fldedit{\*\fldinst X}}}}' ends as
                    // '\field\fldedit{\*\fldinst X}}}'.
                    qm.GetQuestion(questionID, ref qi);
                    string ContentFinal = "";
                    //这里去掉这个figdli的原因是因为表格题中管理编辑器放入了操作作的时候创建的域，但一直没删除，现在考试系统中的编辑器删除了以后保存都没有这个了，所以需要管理编辑器做个处理，这是专门处理旧数据的方法
                    if (qi.Content.IndexOf(@"{\field\fldedit{\*\fldinst }}}") > -1)
                    {
                        ContentFinal = qi.Content.Replace(@"{\field\fldedit{\*\fldinst }}}", "");
                    }
                    //2016.10.26修改把两个括号改为一个是为了解决实训题先删除占位编辑器响应的文件然后再保存后再有表格题的时候作答应用影响到后续所有表格题的问题，这个bug也是今天才发现，可能和打开附件后被删除应用有关系
                    else if (qi.Content.IndexOf(@"\field\fldedit{\*\fldinst") > -1 && qi.Content.IndexOf(@"}}}}", qi.Content.IndexOf(@"\field\fldedit{\*\fldinst")) > -1)
                    {
                        ContentFinal = qi.Content.Replace(@"}}}}", "}}}");
                    }
                    else
                    {
                        ContentFinal = qi.Content;
                    }
                    sb.Append(ContentFinal);
                    // A numeric type code of 200 or more also yields a reference answer. '205'
                    // parses to 205 and passes, '150' fails the range, and any non-numeric code
                    // fails TryParse and leaves RtfAnswer empty.
                    int qtype = 0;
                    if (int.TryParse(qType, out qtype) && qtype >= 200)
                    {
                        this.t_Rtb.Rtf = qi.Answer;
                        RtfAnswer = t_Rtb.Text;
                    }
                    break;
            }
            // All branches end here. The text from the first '{' after position 0 up to, but not
            // including, the last '}' is kept, so '{\rtf1\ansi{\fonttbl..}body}' becomes
            // '{\fonttbl..}body', which can sit inside another RTF document. An empty sb makes
            // these calls throw.
            rStart = sb.ToString().IndexOf("{", 1);
            rLength = sb.ToString().LastIndexOf("}") - rStart;
            sb = new StringBuilder(sb.ToString().Substring(rStart, rLength));
            return sb.ToString();
        }

        /// <summary>
        /// 将试题的正确答案追加到评分报告后
        /// </summary>
        /// <param name="OldReport"></param>
        /// <param name="RtfAnswer"></param>
        /// <returns></returns>
        private string FinalReport(string OldReport, string RtfAnswer)
        {
            // Builds the report text shown under each question. A run of 36 hyphens marks where
            // the reference answer goes: everything before it is kept, then a 26-hyphen line and
            // the 参考答案 heading with RtfAnswer follow. Whatever came after the 36 hyphens is
            // dropped. Without the marker the report is returned unchanged and no answer is added.
            string FinalReport = "";

            if (OldReport.IndexOf(new string('-', 36)) > -1)
            {
                int Index = OldReport.IndexOf(new string('-', 36));
                // For 'score 3\r\n' followed by 36 hyphens and '\r\ndetail', the result is 'score
                // 3\r\n', then 26 hyphens, then '\r\n参考答案：\r\n' and the answer.
                FinalReport = OldReport.Substring(0, Index);
                FinalReport += new string('-', 26);
                FinalReport += "\r\n参考答案：\r\n" + RtfAnswer;
            }
            else
            {
                FinalReport = OldReport;
            }

            return FinalReport;
        }

        /// <summary>
        /// Appends content and a line break to the file, creating the file first if it does not
        /// exist. Each call opens and closes the file, so repeated calls for the same path
        /// accumulate lines. ExportStuExamPackage writes each student's operation log this way.
        /// </summary>
        private static void LogRecords(string fileName, string content)
        {
            string CurrentDirectory = fileName;
            StreamWriter sw;
            if (File.Exists(CurrentDirectory))
            {
                sw = File.AppendText(CurrentDirectory);
            }
            else
            {
                sw = File.CreateText(CurrentDirectory);
            }
            sw.WriteLine(content);
            sw.Close();
        }

        /// <summary>
        /// 添加学生
        /// </summary>
        /// <param name="si">要添加学生的信息对象</param>
        public void AddStudent(ref StudentInfo si)
        {
            // Adds or refreshes one student. FindStudentNumber reports through the @IsHas output
            // parameter whether the number is already stored. An existing number routes the record
            // to UpdateStudent_StudentNumber, which runs on its own SqlData and sends no ID or
            // password. A new number gets a fresh GUID and an InsertStudent call, and because si
            // is passed by ref the caller sees the generated StudentID and password hash.
            SqlData sqlData = new SqlData();
            try
            {
                CheckStudentInfo(ref si);
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("FindStudentNumber");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                sqlData.AddParameter("@IsHas", SqlDbType.Bit, ParameterDirection.Output, 0);
                sqlData.ExecuteCommand();
                if ((bool)(sqlData.GetParameterValue("@IsHas")))
                {
                    UpdateStudent_StudentNumber(ref si);
                }
                else
                {
                    si.StudentID = Guid.NewGuid();
                    // The initial password is the MD5Encryptor result for the GUID text followed
                    // by the student number. This is the same GUID-plus-text scheme that
                    // EditorPassword applies to a new password.
                    string encryReuslt = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber).Trim();
                    for (int i = 0; encryReuslt.Length < 32 && i < 5; i++)
                    {
                        encryReuslt = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber).Trim();
                    }
                    si.Password = encryReuslt;
                    sqlData.CreateCommand("InsertStudent");
                    sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                    sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    sqlData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                    sqlData.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                    sqlData.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                    sqlData.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);
                    sqlData.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.GradeNo);
                    sqlData.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si.Acayear);
                    sqlData.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si.Examsem);
                    sqlData.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.Roomno);
                    sqlData.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si.Courseno);
                    sqlData.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.Coursename);
                    sqlData.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.Cteacher);
                    sqlData.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.Campus);
                    sqlData.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si.Accfor);
                    sqlData.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, si.Password);
                    sqlData.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));
                    // @sameState is sent as None. Duplicate numbers never reach this insert
                    // because they were routed to the update branch above.
                    sqlData.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, InportExportStudentSameNumberState.None);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                // Rewrapping keeps only the message. The original exception type, inner exception
                // and stack trace are not passed on, so callers can only catch Exception; every
                // method with this catch behaves the same.
                throw new Exception(e.Message);
            }
            finally
            {
                // CloseProcessUI runs even though this method never called ShowProcessUI. Every
                // method closes the progress UI and the connection in finally, on success or
                // failure.
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 学生自主注册
        /// </summary>
        /// <param name="si">学生信息对象</param>
        /// <param name="checkState">验证几状态</param>
        public void RegisterStudent(ref StudentInfo si, bool checkState)
        {
            // Self-registration differs from AddStudent in three ways. An existing student number
            // is an error rather than an update, only the basic fields are sent to the
            // RegisterStudent procedure, and checkState is passed through as @checkState. The new
            // StudentID and password hash are written back into si.
            SqlData sqlData = new SqlData();
            try
            {
                CheckStudentInfo(ref si);
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("FindStudentNumber");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                sqlData.AddParameter("@IsHas", SqlDbType.Bit, ParameterDirection.Output, 0);
                sqlData.ExecuteCommand();
                if ((bool)(sqlData.GetParameterValue("@IsHas")))
                {
                    throw new Exception("学号已注册过或任课教师已导入！");
                }
                si.StudentID = Guid.NewGuid();
                // Same GUID-plus-number hash as AddStudent, without the Trim.
                si.Password = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber);
                sqlData.CreateCommand("RegisterStudent");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                sqlData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                sqlData.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                sqlData.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                sqlData.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);
                sqlData.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, si.Password);
                sqlData.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));
                sqlData.AddParameter("@checkState", SqlDbType.Bit, ParameterDirection.Input, checkState);
                sqlData.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 修改学生信息
        /// </summary>
        /// <param name="si">学生对象</param>
        public void UpdateStudent(ref StudentInfo si)
        {
            // Updates a student identified by StudentID. The student number and password are not
            // sent, so neither can change here, and PhotoData sends SQL NULL for a null photo. No
            // CheckStudentInfo runs, so empty names reach the EditorStudentInfo procedure as they
            // are.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("EditorStudentInfo");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                sqlData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                sqlData.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                sqlData.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                sqlData.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);
                sqlData.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));
                sqlData.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.GradeNo);
                sqlData.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si.Acayear);
                sqlData.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si.Examsem);
                sqlData.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.Roomno);
                sqlData.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si.Courseno);
                sqlData.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.Coursename);
                sqlData.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.Cteacher);
                sqlData.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.Campus);
                sqlData.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si.Accfor);
                sqlData.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 修改学生信息
        /// </summary>
        /// <param name="si">学生对象</param>
        public void UpdateStudent_StudentNumber(ref StudentInfo si)
        {
            // Same update keyed by student number instead of ID and without a photo parameter.
            // AddStudent calls it when FindStudentNumber finds the number already stored.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("EditorStudentInfo_StudentNumber");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                sqlData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                sqlData.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                sqlData.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                sqlData.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);
                sqlData.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.GradeNo);
                sqlData.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si.Acayear);
                sqlData.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si.Examsem);
                sqlData.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.Roomno);
                sqlData.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si.Courseno);
                sqlData.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.Coursename);
                sqlData.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.Cteacher);
                sqlData.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.Campus);
                sqlData.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si.Accfor);
                sqlData.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 修改认证状态
        /// </summary>
        /// <param name="stuIDList">学生ID的列表</param>
        /// <param name="check">修改的状态</param>
        public void UpdateStudentCheck(List<Guid> stuIDList, bool check)
        {
            // The command is prepared once with a placeholder @stuID and the shared @check value.
            // It is then re-executed once per ID after EditParameter swaps the ID in, so an empty
            // list executes nothing. No BeginTran is called here, unlike the import methods.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("UpdateStudentCheck");
                sqlData.AddParameter("@stuID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, "");
                sqlData.AddParameter("@check", SqlDbType.Bit, ParameterDirection.Input, check);
                foreach (Guid stuID in stuIDList)
                {
                    sqlData.EditParameter("@stuID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, stuID);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 删除学生前判断学生的状态，判断学生是否选过试卷
        /// </summary>
        public void GetStudentHasSolution(ref StudentInfo si)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.ShowProcessUI("正在分析要删除学生所属考试方案...");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 删除学生
        /// </summary>
        /// <param name="studentID">学生ID</param>
        public void DeleteStudent(Guid studentID)
        {
            // Deletes by StudentID through the DeleteStudent procedure. DeleteStudentList calls
            // the same procedure name with @studentNumber and @foremove instead.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("DeleteStudent");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);
                sqlData.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 删除所有学生信息库中信息和考题库中的考试方案的信息包括表的信息
        /// add 2018.10.23
        /// </summary>
        /// <param name="GuidList">要清空的考试方案表名列表</param>
        public void DeleteAllStudent(List<string> GuidList)
        {
            // Clears the six fixed tables in one T-SQL batch, then truncates each table named in
            // GuidList one by one. An exception from any statement stops the remaining ones and is
            // rethrown.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                string truncateTabStr = "TRUNCATE TABLE WorkData;TRUNCATE TABLE StudentTLog;TRUNCATE TABLE SessionFile;TRUNCATE TABLE Session;TRUNCATE TABLE StudentCommand;TRUNCATE TABLE Student;";
                sqlData.ExecuteTSql(truncateTabStr);
                foreach (string sGuid in GuidList)
                {
                    // The name is bracketed and any ']' inside it is doubled, so it stays one
                    // identifier: 'ab]c' becomes '[ab]]c]'.
                    truncateTabStr = string.Format("TRUNCATE TABLE [{0}]", sGuid.Replace("]", "]]"));
                    sqlData.ExecuteTSql(truncateTabStr);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 删除所列学生
        /// </summary>
        /// <param name="studentNumberList">要删除学生的列表，学生存放的是学生的学号</param>
        public void DeleteStudentList(List<string> studentNumberList, bool delforce/*是库中不存在的也执行删除*/)
        {
            // Deletes by student number, reusing one prepared DeleteStudent command. The
            // Guid.Empty placeholder is replaced with each number in list order, one execution
            // each, and @foremove carries delforce for every execution.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("DeleteStudent");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@foremove", SqlDbType.Bit, ParameterDirection.Input, delforce);
                foreach (string studentNumber in studentNumberList)
                {
                    sqlData.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 编辑密码 -- 单个
        /// </summary>
        /// <param name="studentID">学生ID</param>
        /// <param name="newPassword">新密码。返回值为加密后的密码</param>
        public void EditorPassword(Guid studentID, ref string newPassword)
        {
            // Hashes the GUID text followed by the new plain password and writes the hash back
            // through newPassword, so the caller ends up holding the stored value rather than the
            // plain text. Because the student ID is part of the input, the same password gives a
            // different hash for each student.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                newPassword = MD5Encryptor.Encryptor(studentID.ToString() + newPassword);
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("EditorStudentP");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);
                sqlData.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, newPassword);
                sqlData.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 编辑密码 -- 多个
        /// </summary>
        /// <param name="studentIDList">学生ID列表 -- 要编辑密码的学生</param>
        /// <param name="newPassword">新密码</param>
        public void EditorPassword(List<Guid> studentIDList, string newPassword)
        {
            // Applies one plain password to many students. The hash is recomputed inside the loop
            // because it depends on each student's ID. The '0' and Guid.Empty values only fill the
            // parameters until the first EditParameter.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("EditorStudentP");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");
                foreach (Guid studentID in studentIDList)
                {
                    string password = MD5Encryptor.Encryptor(studentID.ToString() + newPassword);
                    sqlData.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);
                    sqlData.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, password);
                    sqlData.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取系统中学生的总的条数
        /// </summary>
        /// <returns>学生数据的总条数</returns>
        public int GetStudentCount()
        {
            // COUNT(studentNumber) counts rows whose student number is not NULL. The single cell
            // of the one-row result is parsed as an int.
            SqlData sqlData = new SqlData();
            try
            {
                int rCount = 0;
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                string tSql = @"SELECT COUNT(studentNumber) FROM STUDENT";
                using (DataTable dt = sqlData.ExecuteTSqlDataTable(tSql))
                {
                    rCount = int.Parse(dt.Rows[0].ItemArray[0].ToString());
                }
                return rCount;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取学生数量
        /// </summary>
        /// <param name="sID">考试ID</param>
        /// <param name="paperList">小卷列表</param>
        /// <returns>学生数量</returns>
        public int GetStudentCount(Guid sID,ref List<string> paperList)
        {
            SqlData sqlData = new SqlData();
            try
            {
                int rCount = 0;
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                // Fills paperList, cleared first, with the PAPERNUM values of the given solution
                // in the order ORDER BY PAPERNUM ASC returns them. The GUID is formatted into the
                // SQL text, and a Guid's text form holds only hex digits and hyphens.
                string tSql = string.Format(@"SELECT PAPERNUM FROM PAPER WHERE SolutionID='{0}' ORDER BY PAPERNUM ASC;",sID);
                using (DataTable dt = sqlData.ExecuteTSqlDataTable(tSql))
                {
                    paperList.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        paperList.Add(dr["PaperNum"].ToString());
                    }
                }
                return rCount;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取数据库中所有的学院的信息
        /// </summary>
        /// <param name="collegeList">获取到学院列表</param>
        public void GetCollege(ref List<string> collegeList)
        {
            // The single-column lookups share the GetDistinctCFC procedure and differ only in
            // @colName, and the caller's list is cleared and refilled in place. DataRow lookups by
            // name fall back to a case-insensitive match, so dr["College"] finds a column returned
            // as 'college'.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("GetDistinctCFC");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "College");
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    collegeList.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        collegeList.Add(dr["College"].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取数据库中所有的专业的信息
        /// </summary>
        /// <param name="facultyList">专业列表</param>
        public void GetFaculty(ref List<string> facultyList)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("GetDistinctCFC");
                // Uses the faculty column-name constant for both the parameter and the row lookup.
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, STUDENT_FACULTY_COLUMN_NAME);
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    facultyList.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        facultyList.Add(dr[STUDENT_FACULTY_COLUMN_NAME].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取数据库中所有的班级的信息
        /// </summary>
        /// <param name="classList">班级列表</param>
        public void GetClass(ref List<string> classList)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("GetDistinctCFC");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "Class");
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    classList.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        classList.Add(dr["Class"].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取数据库中所有的CFC信息
        /// </summary>
        /// <param name="collegeList">学院列表</param>
        /// <param name="facultyList">专业列表</param>
        /// <param name="classList">班级列表</param>
        public void GetCFC(ref List<string> collegeList, ref List<string> facultyList, ref List<string> classList)
        {
            // Runs the same prepared command three times, swapping @colName with EditParameter
            // between College, Faculty and Class. Each list is cleared just before its own query,
            // so a failure midway leaves the lists of later queries untouched.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("GetDistinctCFC");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "College");
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    collegeList.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        collegeList.Add(dr["College"].ToString());
                    }
                }
                sqlData.EditParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "Faculty");
                facultyList.Clear();
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        facultyList.Add(dr["Faculty"].ToString());
                    }
                }
                sqlData.EditParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "Class");
                classList.Clear();
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        classList.Add(dr["Class"].ToString());
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 查询学生
        /// 根据给定的查询条件来进行查询
        /// </summary>
        /// <param name="condition">查询条件语句</param>
        /// <param name="stuDT">查询到的数据表对象</param>
        public void SearchStudent(string condition, ref DataTable stuDT)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                // condition is appended verbatim after FROM [Student], so it must be empty or a
                // complete tail such as a WHERE or ORDER BY clause. The photo column is not
                // selected; GetStudentPhoto fetches it separately. The full statement is echoed to
                // the console.
                string tSql = @"SELECT [studentID],[studentNumber],[name],[college],[faculty],[class],[password],[gradeno],[acayear],[examsem],[roomno],[coursename],[cteacher],[courseno],[campus],[accfor] FROM [Student] " + condition;
                Console.WriteLine(tSql);
                stuDT = sqlData.ExecuteTSqlDataTable(tSql);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取学生所参加的考试信息
        /// </summary>
        /// <param name="studentNumber">学生学号</param>
        /// <param name="dt">获取到的学生参与的考试记录</param>
        public void GetStudentSolution(ref string studentNumber, out DataTable dt)
        {
            // No progress UI is shown here. dt is created first so the out parameter is assigned,
            // then replaced by the procedure's result. studentNumber is passed by ref but not
            // modified.
            SqlData sqlData = new SqlData();
            try
            {
                dt = new DataTable();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("GetStudentSolutionInfo");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                dt = sqlData.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取学生所参加的练习信息
        /// </summary>
        /// <param name="studentNumber">学生学号</param>
        /// <param name="dt">获取到的学生参与的练习记录</param>
        public void GetExerciseOnStudent(ref string studentNumber, out DataTable dt)
        {
            // Same pattern as GetStudentSolution, using the ExerciseInfoStu procedure for exercise
            // records.
            SqlData sqlData = new SqlData();
            try
            {
                dt = new DataTable();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("ExerciseInfoStu");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                dt = sqlData.ExecuteCommandDataTable();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取考试方案中的考生信息
        /// </summary>
        /// <param name="dt">获取到考试方案中考生</param>
        public void GetExamStudent(ref string ExamName, out DataTable dt)
        {
            // Looks up students by exam solution name, sent as NChar, and gives the result the
            // display captions from FormatColumnsCaption.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("GetStudentBySName");
                sqlData.AddParameter("@solutionName", SqlDbType.NChar, ParameterDirection.Input, ExamName);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取正在考试的学生列表
        /// </summary>
        /// <param name="dt">获取到的考生列表</param>
        public void GetStudentInTasking(out DataTable dt)
        {
            // Lists students currently in an exam; the StudentInTasking procedure takes no
            // parameters.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("StudentInTasking");
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }
        /// <summary>
        /// 获取练习方案中的考生信息
        /// </summary>
        /// <param name="dt">获取到考试方案中考生</param>
        public void GetExerciseStudent(ref string sName, out DataTable dt)
        {
            // Exercise counterpart of GetExamStudent, keyed by @sName.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("ExerciseStuList");
                sqlData.AddParameter("@sName", SqlDbType.VarChar, ParameterDirection.Input, sName);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取所有学生信息
        /// </summary>
        /// <returns>学生数据表 -- 包含所有的学生信息</returns>
        public void GetAllStudentInfo(ref DataTable dt)
        {
            // GetAllStudentInfo, GetAllStudentBaseInfo and GetAllStudentNumberInfo all call
            // SelectStudentInfo with @colName 'ALL' and a filler @colValue. They differ only in
            // @baseInfo (0, 1 and 99), so which columns come back is decided by the procedure.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectStudentInfo");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                sqlData.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 0);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取所有学生信息
        /// </summary>
        /// <returns>学生数据表 -- 包含所有的学生信息</returns>
        public void GetAllStudentBaseInfo(ref DataTable dt)
        {
            // Same call with @baseInfo 1.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectStudentInfo");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                sqlData.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 查询带照片情况
        /// </summary>
        /// <param name="dt"></param>
        public void SelectStudentPhoto(ref DataTable dt, int haved)
        {
            // haved is sent as the @HavePhoto bit, selecting students with or without a photo
            // according to the procedure.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectPhoto");
                sqlData.AddParameter("@HavePhoto", SqlDbType.Bit, ParameterDirection.Input, haved);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取所有学生信息
        /// </summary>
        /// <returns>学生数据表 -- 包含学生的学号</returns>
        public void GetAllStudentNumberInfo(ref DataTable dt)
        {
            SqlData sqlData = new SqlData();
            try
            {
                // No progress UI is shown here. InportStudentPhoto calls this first and reads a
                // STUDENTNUMBER column from the result.
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectStudentInfo");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                sqlData.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 99);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="getColumn">字段名</param>
        /// <param name="fuzzy">是否模糊</param>
        /// <param name="colValue">字段值</param>
        /// <returns>学生数据表 -- 包含单一条件得到的学生信息</returns>
        public void GetSingleConditionStudentBaseInfo(ref DataTable dt, string colName, bool fuzzy, string colValue)
        {
            SqlData sqlData = new SqlData();
            try
            {
                // Filters on one column: colName and colValue are passed through, fuzzy becomes
                // @fuzzyQ, and @baseInfo 1 matches GetAllStudentBaseInfo.
                sqlData.ShowProcessUI();
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectStudentInfo");
                sqlData.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, colName);
                sqlData.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, colValue);
                sqlData.AddParameter("@fuzzyQ", SqlDbType.Bit, ParameterDirection.Input, fuzzy);
                sqlData.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);
                dt = sqlData.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// 获取学生照片
        /// </summary>
        /// <param name="studentID">学生ID</param>
        /// <param name="photo">照片</param>
        public void GetStudentPhoto(Guid studentID, ref byte[] photo)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.ShowProcessUI("正在获取学生照片信息...");
                sqlData.CreateCommand("GetStudentPhoto");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);
                using (DataTable dt = sqlData.ExecuteCommandDataTable())
                {
                    // When no row comes back, photo keeps whatever the caller passed in. A row
                    // with a NULL photo sets it to null, otherwise to the stored bytes.
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0][STUDENT_PHOTO_COLUMN_NAME] == DBNull.Value)
                        {
                            photo = null;
                        }
                        else
                        {
                            photo = (byte[])(dt.Rows[0][STUDENT_PHOTO_COLUMN_NAME]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        /// <summary>
        /// Fills si from the first row returned for the student number and throws when there is
        /// none. A NULL photo becomes null, and the number is copied from the argument. The catch
        /// rethrows the same exception object, so the message is not reworded here.
        /// </summary>
        public void GetStudentInfoFromStudentNumber(string StudentNumber, ref StudentInfo si)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectStudentInfoFromStudentNumber");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNumber);
                using (SqlDataReader dr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (dr.Read())
                    {
                        si.Class = dr["Class"].ToString();
                        si.College = dr["College"].ToString();
                        si.Faculty = dr["Faculty"].ToString();
                        si.Name = dr["Name"].ToString();
                        si.Password = dr["Password"].ToString();
                        if (dr["Photo"].Equals(DBNull.Value))
                        {
                            si.Photo = null;
                        }
                        else
                        {
                            si.Photo = (byte[])(dr["Photo"]);
                        }
                        si.StudentID = (Guid)(dr["StudentID"]);
                        si.StudentNumber = StudentNumber;
                    }
                    else
                    {
                        throw new Exception("没有找到相关学生信息");
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// Loads every row of CycleGet into kvl, decrypting both the k and v columns with
        /// DESEncryptor.DecryptDES and the same key string. A key already in kvl, or repeated
        /// across rows, is replaced by the later value. Entries whose keys are not returned stay in
        /// the dictionary because kvl is not cleared.
        /// </summary>
        public void CycleSelect(ref Dictionary<string, string> kvl)
        {
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("CycleGet");
                using (SqlDataReader dr = sqlData.ExecuteCommandSqlDataReader())
                {
                    while (dr.Read())
                    {
                        string key = DESEncryptor.DecryptDES(dr["k"].ToString(), "<DESKEY>");
                        string value = DESEncryptor.DecryptDES(dr["v"].ToString(), "<DESKEY>");
                        if (kvl.ContainsKey(key))
                        {
                            kvl.Remove(key);
                        }
                        kvl.Add(key, value);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// 按照姓名获取考号
        /// </summary>
        /// <param name="studentNumber">学号</param>
        /// <param name="stuName">姓名</param>
        /// <param name="si"></param>
        public void GetStuOnNumName(string studentNumber, string stuName, ref StudentInfo si)
        {
            // Matches a student on number and name together through SelectStudentLogin. On success
            // si is filled as in GetStudentInfoFromStudentNumber, with the name taken from the
            // argument; otherwise the 学号或姓名有误 exception is thrown.
            SqlData sqlData = new SqlData();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                sqlData.CreateCommand("SelectStudentLogin");
                sqlData.AddParameter("@stuNum", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                sqlData.AddParameter("@stuName", SqlDbType.VarChar, ParameterDirection.Input, stuName);
                using (SqlDataReader dr = sqlData.ExecuteCommandSqlDataReader())
                {
                    if (dr.Read())
                    {
                        si.Class = dr["Class"].ToString();
                        si.College = dr["College"].ToString();
                        si.Faculty = dr["Faculty"].ToString();
                        si.Password = dr["Password"].ToString();
                        if (dr["Photo"].Equals(DBNull.Value))
                        {
                            si.Photo = null;
                        }
                        else
                        {
                            si.Photo = (byte[])(dr["Photo"]);
                        }
                        si.StudentID = (Guid)(dr["StudentID"]);
                        si.StudentNumber = studentNumber;
                        si.Name = stuName;
                    }
                    else
                    {
                        throw new Exception("学号或姓名有误");
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                sqlData.Close();
            }
        }

        /// <summary>
        /// 解析Excel获取学生测试信息
        /// </summary>
        /// <param name="xlsFile">Excel文件地址</param>
        /// <returns>DataSet</returns>
        public DataSet ReadXlsStudentInfo(string xlsFile)
        {
            try
            {
                // The Jet 4.0 provider reads .xls workbooks. HDR=Yes makes the first row the
                // column names, and IMEX=1 reads a column that mixes digits and text as text.
                string sStrConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + xlsFile + ";" + "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
                OleData od = new OleData(sStrConn);
                string sStrSql = "SELECT * FROM [Sheet1$]";
                //解释：HDR如果值为Yes，代表第一行为标头，
                //如果值为NO，代表第一行不为标头，所以就默认给为栏位名称： Field1,Field2,…, 以此类推。
                DataSet dsData = od.ExecuteTSqlDataSet(sStrSql);
                int count = 0;
                foreach (DataColumn dc in dsData.Tables[0].Columns)
                {
                    string str = dc.ColumnName;
                    // Counts headers equal to the five expected names 学号, 姓名, 学院, 系 and 班级. At
                    // least COLUMNCOUNT, that is 5, matches are needed, and extra columns are
                    // allowed.
                    if (str == "学号" || str == "姓名" || str == "学院" || str == "系" || str == "班级")
                    {
                        count++;
                    }
                }
                if (count >= COLUMNCOUNT)
                {
                    return dsData;
                }
                else
                {
                    throw new Exception("表格中表头名称错误，请按照 学号、姓名、学院、系、班级 对表头命名");
                }
            }
            catch (Exception e)
            {
                // Every failure, including the header-name exception above, is rethrown with the
                // Sheet1 hint in front of its message.
                throw new Exception("请将考生信息放在Sheet1中\r\n" + e.Message);
            }
        }

        /// <summary>
        /// 检查Excel文件是否包含当前要导入的学生信息字段
        /// </summary>
        /// <param name="xlsFile">xls文件路径</param>
        public bool CheckColumns(string xlsFile)
        {
            // Reads only the first data row to get the headers. Each caption is searched as a
            // substring of the semicolon-separated COLUMNSNAME, and the count must equal 5
            // exactly. Headers 学号, 姓名, 学院, 专业, 班级 give 5 and true, while a sheet missing 班级 gives
            // 4 and false. There is no try block, so provider errors reach the caller directly.
            string sStrConn = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + xlsFile + ";" + "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
            OleData od = new OleData(sStrConn);
            string sStrSql = "SELECT TOP 1 * FROM [Sheet1$]";
            //解释：HDR如果值为Yes，代表第一行为标头，
            //如果值为NO，代表第一行不为标头，所以就默认给为栏位名称： Field1,Field2,…, 以此类推。
            DataTable dt = od.ExecuteTSqlDataTable(sStrSql);
            int icount = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                if (COLUMNSNAME.IndexOf(dc.Caption) != -1)
                {
                    icount += 1;
                }
            }
            if (icount == COLUMNCOUNT)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 解析Excel获取考试学生信息
        /// </summary>
        /// <param name="xlsFile">Excel文件地址</param>
        /// <returns>DataSet</returns>
        public DataSet ReadXlsExamStudent(string xlsFile)
        {
            try
            {
                // Uses the ACE 12.0 OLE DB provider with the same HDR and IMEX settings as
                // ReadXlsStudentInfo.
                string sStrConn = "Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;" + "Data Source=" + xlsFile + ";" + "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
                OleData od = new OleData(sStrConn);
                string sStrSql = "SELECT * FROM [Sheet1$]";
                //解释：HDR如果值为Yes，代表第一行为标头，
                //如果值为NO，代表第一行不为标头，所以就默认给为栏位名称： Field1,Field2,…, 以此类推。
                DataSet dsData = od.ExecuteTSqlDataSet(sStrSql);
                int count = 0;
                foreach (DataColumn dc in dsData.Tables[0].Columns)
                {
                    // Column names are trimmed in the returned DataSet itself, so ' 学号 ' in the
                    // sheet becomes 学号 for later lookups such as InportStudentinfo's si["学号"].
                    dc.ColumnName = dc.ColumnName.Trim();
                    string str = dc.ColumnName;
                    switch (str)
                    {
                        case "学号":
                        case "姓名":
                        case "学院":
                        case "专业":
                        case "班级":
                        case "场次":
                        case "备注":
                            count++;
                            break;
                        default:
                            break;
                    }
                }
                // All seven names 学号, 姓名, 学院, 专业, 班级, 场次 and 备注 must be present; more columns are
                // allowed.
                if (count >= 7)
                {
                    return dsData;
                }
                else
                {
                    throw new Exception("表格中列名称错误");
                }
            }
            catch (Exception e)
            {
                throw new Exception("请将考生信息放在Sheet1中\r\n" + e.Message);
            }
        }

        /// <summary>
        /// 检查考试Excel文件是否包含当前要导入的学生信息对应的列
        /// </summary>
        /// <param name="xlsFile">xls文件路径</param>
        public bool CheckExamFileColumns(string xlsFile)
        {
            string sStrConn = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + xlsFile + ";" + "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
            OleData od = new OleData(sStrConn);
            string sStrSql = "SELECT TOP 1 * FROM [Sheet1$]";
            //解释：HDR如果值为Yes，代表第一行为标头，
            //如果值为NO，代表第一行不为标头，所以就默认给为栏位名称： Field1,Field2,…, 以此类推。
            DataTable dt = od.ExecuteTSqlDataTable(sStrSql);
            int icount = 0;
            // Local COLUMNCOUNT and COLUMNSNAME hide the class constants with the seven-name exam
            // list. Captions are trimmed before the substring test, and exactly seven matches
            // return true.
            int COLUMNCOUNT = 7;
            string COLUMNSNAME = "学号;姓名;学院;专业;班级;场次;备注";
            foreach (DataColumn dc in dt.Columns)
            {
                dc.Caption = dc.Caption.Trim();
                if (COLUMNSNAME.IndexOf(dc.Caption) != -1)
                {
                    icount += 1;
                }
            }
            if (icount == COLUMNCOUNT)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 导入学生信息
        /// </summary>
        /// <param name="infoDataTable">在要导入数据库的数据表对象</param>
        /// <param name="iesss">学号相同时的处理方式</param>
        public void InportStudentinfo(DataTable infoDataTable, InportExportStudentSameNumberState iesss)
        {
            // Imports rows from a sheet table such as the one ReadXlsExamStudent returns. The
            // event fields are invoked without a null check, so handlers for BeforeInport,
            // Inporting and InportError must be attached; BeforeInport runs before the try, so its
            // exceptions reach the caller. All inserts run in one transaction, and any failure
            // rolls back every row of this call and is reported through InportError instead of
            // being thrown.
            SqlData sqlData = new SqlData();
            sqlData.CustomConnecionString = m_InfoDatabaseConString;
            BeforeInportEvent bie = new BeforeInportEvent();
            bie.InportStudentCount = infoDataTable.Rows.Count;
            BeforeInport(this, bie);
            InportingEvent ie = new InportingEvent();
            ie.InportCount = 0;
            ie.ListCount = infoDataTable.Rows.Count;
            InportErrorEvent iee = new InportErrorEvent();
            iee.ErrorInfo = "";
            try
            {
                sqlData.BeginTran();
                // InsertStudent is prepared once with placeholder values, then re-executed per row
                // after EditParameter replaces the values. @sameState carries iesss for every row,
                // leaving duplicate handling to the procedure.
                sqlData.CreateCommand("InsertStudent");
                sqlData.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, "");
                sqlData.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                sqlData.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);
                foreach (DataRow si in infoDataTable.Rows)
                {
                    // Rows with a null 学号 or 姓名 are skipped without being counted, so InportCount
                    // can end below ListCount. The 学院, 专业 and 班级 columns are required; a missing
                    // one throws and rolls back the import.
                    if (si["学号"] != DBNull.Value && si["姓名"] != DBNull.Value)
                    {
                        Guid SID = Guid.NewGuid();
                        // The initial password follows AddStudent's scheme: the new GUID text
                        // followed by the student number with spaces removed.
                        string enpassword = MD5Encryptor.Encryptor(SID.ToString() + si["学号"].ToString().Replace(" ", "").Trim());
                        sqlData.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SID);
                        // All spaces are removed from the number and the unit fields, while the
                        // name is only trimmed so inner spaces survive.
                        sqlData.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si["学号"].ToString().Replace(" ", ""));
                        sqlData.EditParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si["姓名"].ToString().Trim());
                        sqlData.EditParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si["学院"].ToString().Replace(" ", "").Trim());
                        sqlData.EditParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si["专业"].ToString().Replace(" ", "").Trim());
                        sqlData.EditParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si["班级"].ToString().Replace(" ", "").Trim());
                        // Optional columns are checked on the table, not the row, so for a given
                        // sheet either every row updates the parameter or none does. An absent
                        // column leaves the empty placeholder for all rows.
                        if (si.Table.Columns.Contains("年级"))
                        {
                            sqlData.EditParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si["年级"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("学年"))
                        {
                            sqlData.EditParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si["学年"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("考试学期"))
                        {
                            sqlData.EditParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si["考试学期"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("机房"))
                        {
                            sqlData.EditParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si["机房"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("课程名"))
                        {
                            sqlData.EditParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si["课程名"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("任课教师"))
                        {
                            sqlData.EditParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si["任课教师"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("课序号"))
                        {
                            sqlData.EditParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si["课序号"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("校区"))
                        {
                            sqlData.EditParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si["校区"].ToString().Replace(" ", "").Trim());
                        }
                        if (si.Table.Columns.Contains("说明"))
                        {
                            sqlData.EditParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si["说明"].ToString().Replace(" ", "").Trim());
                        }
                        sqlData.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, enpassword);
                        sqlData.ExecuteCommand();
                        // Progress is raised after each insert, before the commit. Rows already
                        // reported through Inporting are still undone if a later row fails.
                        ie.InportCount++;
                        Inporting(this, ie);
                    }
                }
                sqlData.CommitTran();
            }
            catch (Exception e)
            {
                sqlData.RollBackTran();
                iee.ErrorInfo = e.Message;
                InportError(this, iee);
            }
            finally
            {
                sqlData.Close();
            }
        }

        //根据导入的学号照片文件夹导入学生照片
        public void InportStudentPhoto(string PhotoFolderPath, int prefixLength, InportExportStudentSameNumberState iesss)
        {
            // Loads photos for every stored student from one folder. The student list comes from
            // GetAllStudentNumberInfo on its own connection before the transaction starts. As in
            // InportStudentinfo, the events must have handlers, all photo writes are committed or
            // rolled back together, and errors go to InportError.
            SqlData sqlData = new SqlData();
            sqlData.CustomConnecionString = m_InfoDatabaseConString;
            DataTable studentNumberDataTable = new DataTable();
            GetAllStudentNumberInfo(ref studentNumberDataTable);
            BeforeInportEvent bie = new BeforeInportEvent();
            bie.InportStudentCount = studentNumberDataTable.Rows.Count;
            BeforeInport(this, bie);
            InportingEvent ie = new InportingEvent();
            ie.InportCount = 0;
            ie.ListCount = studentNumberDataTable.Rows.Count;
            InportErrorEvent iee = new InportErrorEvent();
            iee.ErrorInfo = "";
            try
            {
                sqlData.ShowProcessUI();
                sqlData.BeginTran();
                sqlData.CreateCommand("InsertStudentPhoto");
                sqlData.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                sqlData.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                sqlData.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);
                string[] imgType = ".jpg;.png;.gif".Split(';');
                foreach (DataRow si in studentNumberDataTable.Rows)
                {
                    // The file name is the student number minus its first prefixLength characters,
                    // so number '2019010203' with prefixLength 4 looks for '010203'. A number
                    // shorter than prefixLength makes Substring throw, which rolls back the whole
                    // photo import.
                    string photoName = si["STUDENTNUMBER"].ToString().Substring(prefixLength);
                    string photoPath = PhotoFolderPath + "\\" + photoName;
                    // Extensions are tried in the order .jpg, .png, .gif, and the first existing
                    // match is taken. If none matches, photoPath stays without an extension and
                    // File.Exists tests that bare name.
                    foreach (string os in imgType)
                    {
                        if (Directory.GetFiles(PhotoFolderPath, photoName + os).Length != 0)
                        {
                            photoPath = photoPath + os;
                            break;
                        }
                    }
                    if (File.Exists(photoPath))
                    {
                        FileInfo fi = new FileInfo(photoPath);
                        byte[] datafile_byte = File.ReadAllBytes(photoPath);
                        sqlData.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si["STUDENTNUMBER"].ToString());
                        sqlData.EditParameter("@photo", SqlDbType.Image, ParameterDirection.Input, datafile_byte);
                        sqlData.ExecuteCommand();
                    }
                    // Progress counts every student, including those without a photo file, so
                    // InportCount reaches ListCount when nothing fails.
                    ie.InportCount++;
                    Inporting(this, ie);
                }
                sqlData.CommitTran();
            }
            catch (Exception e)
            {
                sqlData.RollBackTran();
                iee.ErrorInfo = e.Message;
                InportError(this, iee);
            }
            finally
            {
                sqlData.CloseProcessUI();
                sqlData.Close();
            }
        }

        //清除文件夹名称中不可用的字符
        private string FormatFolderName(string sourcename)
        {
            // Strips the characters Windows does not allow in file and folder names, plus line
            // breaks, so student data can serve as folder names: '1/2 班' becomes '12 班'. A result
            // that ends up empty, as from '??', falls back to 缺省.
            sourcename = sourcename.Replace("\\", "");
            sourcename = sourcename.Replace("/", "");
            sourcename = sourcename.Replace(":", "");
            sourcename = sourcename.Replace("*", "");
            sourcename = sourcename.Replace("?", "");
            sourcename = sourcename.Replace("\"", "");
            sourcename = sourcename.Replace("<", "");
            sourcename = sourcename.Replace(">", "");
            sourcename = sourcename.Replace("|", "");
            sourcename = sourcename.Replace("\r\n", "");
            sourcename = sourcename.Replace("\r", "");
            sourcename = sourcename.Replace("\n", "");

            if (string.IsNullOrEmpty(sourcename))
            {
                sourcename = "缺省";
            }

            return sourcename;
        }

        /// <summary>
        /// 处理xml中的转义字符
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private string XmlContentFormat(string xml)
        {
            // Turns the five predefined XML entities back into their characters, so 'a &lt; b'
            // becomes 'a < b'. FormatStringToRTF runs its RTF output through this. A null input
            // lands in the catch and is returned as null.
            string newXML = "";
            try
            {
                newXML = xml.Replace("&amp;", "&");
                newXML = newXML.Replace("&lt;", "<");
                newXML = newXML.Replace("&gt;", ">");
                newXML = newXML.Replace("&quot;", "\"");
                newXML = newXML.Replace("&apos;", "'");
            }
            catch (Exception)
            {
                newXML = xml;
            }
            return newXML;
        }



        /// <summary>
        /// 导出考试试卷，包括基本信息和答卷信息
        /// </summary>
        /// <param name="examConnString">考题库连接字符串</param>
        /// <param name="folderPath">文件夹地址</param>
        /// <param name="DirName">文件目录名称</param>
        /// <param name="sDT">查询器</param>
        /// <param name="solutionName">考试方案名称</param>
        /// <param name="PaperTitleScore">试卷中的总分和标题是否显示</param>
        /// <param name="PaperQuestionScore">试卷中试题的分数是否显示</param>
        /// <param name="TLogOption">TLog中记录是否导出</param>
        /// <param name="byclass">是否按下拉菜单指定分类方式归档</param>
        public void ExportStuExamPackage(string examConnString, string folderPath, string DirName, ref DataTable sDT, string solutionName, bool PaperTitleScore, bool PaperQuestionScore, bool TLogOption,
            bool byclass, ExportPackageClassStyle epcs/*装订的归档方式*/,Guid solutionID,bool exportPaper, bool exportExamDir)
        {
            // BeforeExport receives the total number of rows, including rows that will be skipped
            // for their state. Every export event here is checked for null. Any exception ends the
            // whole export and goes to ExportError if it has a handler; otherwise it is dropped.
            if (BeforeExport != null)
                BeforeExport(sDT.Rows.Count);
            try
            {
                DirName = FormatFolderName(DirName);
                // m_RTB must exist before FormatStringToRTF runs below; a fresh control is created
                // for each export.
                m_RTB = new System.Windows.Forms.RichTextBox();
                // Ensures a trailing backslash. For an empty folderPath, LastIndexOf returns -1,
                // which equals Length - 1, so nothing is appended and the output folder becomes
                // relative to the working directory.
                if (folderPath.LastIndexOf("\\") != folderPath.Length - 1)
                {
                    folderPath += "\\";
                }
                // Everything goes into one new folder named from the sanitized DirName and the
                // current time to the second. Separate exports therefore get separate folders
                // unless they start within the same second.
                string StuInfoPath = folderPath + DirName + " - 考试数据" + DateTime.Now.ToString("yyyy.MM.dd HHmmss") + "\\";
                Directory.CreateDirectory(StuInfoPath);

                int n = 0;
                float Total1 = 0;
                // n counts every row for the Exporting event, whether or not the row is exported.
                foreach (DataRow dr in sDT.Rows)
                {
                    n++;
                    if (Exporting != null)
                    {
                        Exporting(n);
                    }
                    // Rows in state 待考 or 考试 produce nothing; every other state gets a package.
                    // The row must provide State, ID, StudentNumber, Name and, for the chosen
                    // classification, the column it groups by.
                    if (!(dr["State"].ToString().Equals("待考") || dr["State"].ToString().Equals("考试")))
                    {
                        byte[] FileBin = null;
                        string GridReport = "";

                        // folderPath is reset to the export root for each student because the
                        // previous student's subfolders were appended to it.
                        folderPath = StuInfoPath;
                        //获取学生考试数据包的压缩包
                        if (byclass)
                        {
                            // When byclass is set, the row is filed under a folder named from the
                            // chosen column. EPCS_CTEACHER nests three levels, so teacher 'T',
                            // class 'C1' and paper '2' give 'T\C1\2'. An epcs value without a case
                            // keeps 缺省.
                            string className = "缺省";
                            switch (epcs)
                            {
                                case ExportPackageClassStyle.EPCS_COLLEGE:
                                    className = FormatFolderName(dr[STUDENT_COLLEGE_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_FACULTY:
                                    className = FormatFolderName(dr[STUDENT_FACULTY_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_CLASS:
                                    className = FormatFolderName(dr[STUDENT_CLASS_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_COURSENO:
                                    className = FormatFolderName(dr[STUDENT_COURSENO_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_CTEACHER:
                                    className = string.Format("{0}\\{1}\\{2}", FormatFolderName(dr[STUDENT_CTEACHER_COLUMN_NAME].ToString().Trim()), FormatFolderName(dr[STUDENT_CLASS_COLUMN_NAME].ToString().Trim()), FormatFolderName(dr["papernum"].ToString().Trim()));
                                    break;
                                case ExportPackageClassStyle.EPCS_PAPERNUM:
                                    className = FormatFolderName(dr["papernum"].ToString().Trim());
                                    break;
                            }
                            // A per-student folder 'number[name]' is added only when both the
                            // paper and the exam directory are exported; otherwise the student's
                            // files sit directly in the class folder. Without byclass, the
                            // per-student folder is named 'number-name' under the same condition.
                            if (exportPaper && exportExamDir)
                            {
                                folderPath = folderPath + string.Format("{0}\\{1}[{2}]\\", className, dr["StudentNumber"].ToString(), FormatFolderName(dr[STUDENT_NAME_COLUMN_NAME].ToString()));
                            }
                            else
                            {
                                folderPath = folderPath + string.Format("{0}\\", className);
                            }
                        }
                        else
                        {
                            if (exportPaper && exportExamDir)
                                folderPath = folderPath + dr["StudentNumber"].ToString() + "-" + FormatFolderName(dr[STUDENT_NAME_COLUMN_NAME].ToString()) + "\\";
                        }
                        Directory.CreateDirectory(folderPath);
                        // Fetches this session's archive bytes into FileBin and its grid report
                        // XML into GridReport; the two export flags are passed through to that
                        // call.
                        Session.ExamSession.GetSessionExamExportInfo(m_InfoDatabaseConString, solutionID, new Guid(dr["ID"].ToString()), ref FileBin, ref GridReport, exportPaper, exportExamDir);
                        if (exportExamDir && FileBin != null)
                        {
                            // The archive is written as '<student number>.rar' in the student's
                            // folder.
                            DiskIO.FileSystem.CreateFile(folderPath + dr["StudentNumber"].ToString() + ".rar", ref FileBin);
                        }
                        // The paper is one RTF document built from the PAPER_TITLE template.
                        // Question sections are built separately in kSbPaper, one per question
                        // type, and spliced in after the loop.
                        if (exportPaper)
                        {
                            //1.创建试卷
                            StringBuilder sbPaper = new StringBuilder(PAPER_TITLE);
                            if (PaperTitleScore == true)
                            {
                                // When PaperTitleScore is true, the score label and its
                                // placeholder are removed from the title, so a true value hides
                                // the total. Per-question scores follow the same convention with
                                // PaperQuestionScore.
                                sbPaper.Replace(@"\tab\tab\'b5\'c3\'b7\'d6\'a3\'ba<SCORE>", "");
                            }
                            Dictionary<string, StringBuilder> kSbPaper = new Dictionary<string, StringBuilder>();
                            System.Collections.ArrayList arrayList = new System.Collections.ArrayList();//存储动态列表集合，
                            Question.QuestionTypeComparer qtc = new Question.QuestionTypeComparer();
                            // Placeholders are filled with FormatStringToRTF output, which renders
                            // the text through m_RTB so names and numbers arrive as valid RTF.
                            sbPaper = sbPaper.Replace(PAPER_TITLE_SOLUTIONNAME, FormatStringToRTF(solutionName));
                            sbPaper = sbPaper.Replace(PAPER_TITLE_STUDENTNUMBER, FormatStringToRTF(dr["StudentNumber"].ToString()));
                            sbPaper = sbPaper.Replace(PAPER_TITLE_STUDENTNAME, FormatStringToRTF(dr["Name"].ToString()));
                            //因为调整后台通过新编辑器考试后导致的报告顺序问题
                            GridReport = SortedByTypeValue(GridReport);
                            XmlDocument xdoc = new XmlDocument();
                            xdoc.LoadXml(GridReport);
                            int count = 0;
                            Total1 = 0;
                            // Each child of answerpaper is one question. After SortedByTypeValue
                            // all questions of a type are adjacent, and count restarts at 1
                            // whenever a type is seen for the first time, so types R, R, C are
                            // numbered 1, 2 and then 1.
                            foreach (XmlNode xnf in xdoc.SelectSingleNode("answerpaper").ChildNodes)
                            {
                                count++;
                                try
                                {
                                    // The first question of a type creates that type's section
                                    // from PAPER_QUESTION_TITLE and records the type value in
                                    // arrayList for sorting later.
                                    if (!kSbPaper.ContainsKey(xnf.Attributes["qTypeValue"].Value))
                                    {
                                        count = 1;
                                        StringBuilder sbQType = new StringBuilder(PAPER_QUESTION_TITLE);
                                        sbQType = sbQType.Replace(PAPER_QUESTION_QUESTIONTYPE, FormatStringToRTF(xnf.Attributes["qtype"].Value));
                                        kSbPaper.Add(xnf.Attributes["qTypeValue"].Value, sbQType);

                                        arrayList.Add(xnf.Attributes["qTypeValue"].Value);
                                    }
                                    // The question GUID is the element name without its first two
                                    // and last two characters, so a 40-character name gives
                                    // Substring(2, 36).
                                    Guid qID = new Guid(xnf.Name.Substring(2, xnf.Name.Length - 4));
                                    kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(@"\par " + FormatStringToRTF(count.ToString() + "."));
                                    string RtfAnswer = "";
                                    string tmp = GetQuestionTitle(examConnString, qID, xnf.Attributes["qTypeValue"].Value, ref RtfAnswer);
                                    kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(tmp);
                                    kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(" \\par ");
                                    // The per-question score line is added when PaperQuestionScore
                                    // is false, showing the earned InnerText against the qscore
                                    // attribute.
                                    if (PaperQuestionScore == false)
                                    {
                                        kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(FormatStringToRTF("【评分报告 得分：" + xnf.InnerText + " 之 " + xnf.Attributes["qscore"].Value + " 】") + " \\par ");
                                    }

                                    // InnerText is the earned score and must parse as a float. It
                                    // is added to Total1 only when every earlier step for this
                                    // question succeeded.
                                    Total1 += float.Parse(xnf.InnerText);
                                    string finalReport = "";
                                    // The HANDLEGRID marker is stripped from the report. When
                                    // GetQuestionTitle produced a reference answer, FinalReport
                                    // replaces the part after the 36-hyphen marker with it.
                                    if (string.IsNullOrEmpty(RtfAnswer))
                                    {
                                        finalReport = xnf.Attributes["qReport"].Value.Replace("HANDLEGRID", "");
                                    }
                                    else
                                    {
                                        finalReport = xnf.Attributes["qReport"].Value.Replace("HANDLEGRID", "");
                                        finalReport = FinalReport(finalReport, RtfAnswer);
                                    }
                                    kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(FormatStringToRTF(finalReport));
                                    kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(" \\par ");
                                }
                                catch
                                {
                                    // A failing question leaves an error note in its type's
                                    // section and the loop goes on. If the failure came before
                                    // that section existed, for instance from a missing qTypeValue
                                    // or qtype attribute, this lookup throws too and the outer
                                    // catch ends the export.
                                    kSbPaper[xnf.Attributes["qTypeValue"].Value].Append(FormatStringToRTF("题型" + xnf.Attributes["qtype"].Value + "的第[" + count.ToString() + "]题出错，此题跳过导出!!!"));
                                    continue;
                                }
                            }
                            if (PaperTitleScore == false)
                            {
                                // The total replaces the <SCORE> placeholder only when
                                // PaperTitleScore is false. It is the sum of the InnerText scores
                                // of the questions that got that far.
                                sbPaper = sbPaper.Replace(PAPER_TITLE_SCORE, FormatStringToRTF(Total1.ToString()));
                            }
                            // Sections are ordered by QuestionTypeComparer, and each is inserted
                            // before the document's last \par. Each section ends with its own
                            // \par, so the closing one stays last, every later section lands after
                            // the previous one, and the sorted order is kept.
                            arrayList.Sort(qtc);
                            foreach (string value in arrayList)
                            {
                                sbPaper = sbPaper.Insert(sbPaper.ToString().LastIndexOf("\\par"), kSbPaper[value].ToString());
                            }
                            // The RTF text is saved with a .doc extension as '试卷_<number>.doc'.
                            File.WriteAllText(folderPath + "\\" + "试卷_" + dr["StudentNumber"].ToString() + ".doc", sbPaper.ToString());
                            kSbPaper.Clear();
                            arrayList.Clear();
                        }
                        // The signature archive and the online operation log are fetched for every
                        // exported student, whether or not a paper was written; the archive is
                        // saved when present.
                        byte[] SignFileBin = null;
                        string tLogRecordText = "";
                        Session.StuTLog tLogInfo = new Session.StuTLog();
                        tLogInfo.SessionID = new Guid(dr["ID"].ToString());
                        tLogInfo.StudentNumber = dr["StudentNumber"].ToString();
                        tLogInfo.ExamSolution = solutionID;
                        Session.ExamSession.STLogGetFile(m_InfoDatabaseConString, tLogInfo, ref tLogRecordText, ref SignFileBin);
                        if (SignFileBin != null)
                        {
                            File.WriteAllBytes(string.Format(folderPath + "\\学号{0}的签字文件.rar", dr["StudentNumber"].ToString()), SignFileBin);
                        }
                        // The log is written only when TLogOption is set and the log text is not
                        // empty. It goes into an 操作过程 subfolder created on demand, and since
                        // LogRecords appends, a second write to the same file adds to it.
                        if (TLogOption)
                        {
                            string path = folderPath + "\\操作过程";
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                            if (tLogRecordText != "")
                            {
                                LogRecords(string.Format(path + "\\学号{0}的考试操作过程[在线存储].txt", dr["StudentNumber"].ToString()), tLogRecordText);
                            }
                        }
                    }
                }
                // ExportOver also reports the total row count, not the number of packages written.
                if (ExportOver != null)
                {
                    ExportOver(sDT.Rows.Count);
                }
            }
            catch (Exception e)
            {
                if (ExportError != null)
                {
                    ExportError(e.Message);
                }
            }
        }

        /// <summary>
        /// 获取试题标题
        /// </summary>
        /// <param name="examConnString">考题库连接字符串</param>
        /// <param name="questionID">试题ID</param>
        /// <param name="qType">试题类型</param>
        /// <returns>试题类型的XML字符</returns>
        private string GetQuestionTitle(string examConnString, Guid questionID, string qType)
        {
            // Variant without reference answers that returns whole RTF documents instead of
            // stripped fragments. Single- and multiple-choice questions are rebuilt in a new
            // RichTextBox: the stem, a line break, then each option as 'A.' plus its RTF. That
            // result is returned directly from the control rather than through sb.
            Question.QuestionManager qm = new Question.QuestionManager(examConnString);
            Question.QuestionInfo qi = new Question.QuestionInfo();
            StringBuilder sb = new StringBuilder("");
            switch (qType.ToUpper())
            {
                case "QT_RADIO"://单选题
                case "QT_CHECK"://多选题
                    List<Question.ChangeQuestionAnswerInfo> listAnswer = new List<Question.ChangeQuestionAnswerInfo>();
                    qm.GetQuestion(questionID, ref qi, ref listAnswer);
                    sb.Append(qi.Content);
                    RichTextBox rtb = new RichTextBox();
                    rtb.Rtf = qi.Content;
                    rtb.Select(rtb.Rtf.Length, 0);
                    rtb.SelectedText = "\r\n";
                    byte[] abc = new byte[] { 65 };//初始选项为A
                    foreach (Question.ChangeQuestionAnswerInfo wql in listAnswer)
                    {
                        rtb.Select(rtb.Rtf.Length, 0);
                        rtb.SelectedText = Encoding.Default.GetString(abc) + ".";
                        rtb.Select(rtb.Rtf.Length, 0);
                        rtb.SelectedRtf = wql.AIS_CONTENT_RTF;
                        abc[0]++;
                    }
                    return rtb.Rtf;
                case "QT_E_YDLJ":
                    qm.GetQuestion(questionID, ref qi);
                    t_Rtb.Font = new Font("微软雅黑", 12f, FontStyle.Bold);
                    t_Rtb.Text = qi.ContentText;
                    sb.Append(t_Rtb.Rtf);
                    break;
                case "QT_E_WORDS":
                    qm.GetQuestion(questionID, ref qi);
                    sb.Append(qi.Content);
                    break;
                // Same field-group repair as the default branch of the other overload.
                default:
                    qm.GetQuestion(questionID, ref qi);
                    string ContentFinal = "";
                    //这里去掉这个figdli的原因是因为表格题中管理编辑器放入了操作作的时候创建的域，但一直没删除，现在考试系统中的编辑器删除了以后保存都没有这个了，所以需要管理编辑器做个处理，这是专门处理旧数据的方法
                    if (qi.Content.IndexOf(@"{\field\fldedit{\*\fldinst }}}") > -1)
                    {
                        ContentFinal = qi.Content.Replace(@"{\field\fldedit{\*\fldinst }}}", "");
                    }
                    //2016.10.26修改把两个括号改为一个是为了解决实训题先删除占位编辑器响应的文件然后再保存后再有表格题的时候作答应用影响到后续所有表格题的问题，这个bug也是今天才发现，可能和打开附件后被删除应用有关系
                    else if (qi.Content.IndexOf(@"\field\fldedit{\*\fldinst") > -1 && qi.Content.IndexOf(@"}}}}", qi.Content.IndexOf(@"\field\fldedit{\*\fldinst")) > -1)
                    {
                        ContentFinal = qi.Content.Replace(@"}}}}", "}}}");
                    }
                    else
                    {
                        ContentFinal = qi.Content;
                    }
                    sb.Append(ContentFinal);
                    break;
            }
            return sb.ToString();
        }

        /// <summary>
        /// 格式化加入到RTF文件字符串
        /// </summary>
        /// <param name="str">原始字符串</param>
        private string FormatStringToRTF(string str)
        {
            // Text that contains '{\rtf1' is loaded as RTF; anything else, including empty text,
            // is loaded as plain text. Either way the control's RTF is cut from the first nested
            // group to just before the last \par and passed through XmlContentFormat. For plain
            // text '85' the result is the font table and formatting codes followed by 85, without
            // the document wrapper or the trailing \par.
            if (!(string.IsNullOrEmpty(str) || str.IndexOf(@"{\rtf1") <= -1))
            {
                m_RTB.Rtf = str;
                int iStart = (m_RTB.Rtf.IndexOf("{", 1));
                int iCount = m_RTB.Rtf.LastIndexOf("\\par") - iStart;
                return XmlContentFormat(m_RTB.Rtf.Substring(iStart, iCount));
            }
            else
            {
                m_RTB.Text = str;
                int iStart = (m_RTB.Rtf.IndexOf("{", 1));
                int iCount = m_RTB.Rtf.LastIndexOf("\\par") - iStart;
                return XmlContentFormat(m_RTB.Rtf.Substring(iStart, iCount));
            }
        }

        /// <summary>
        ///  将文本内容格式化成RTF格式的内容,与上面的函数功能基本相同,用于试卷导出但是不进行对CDATA的添加操作
        /// </summary>
        /// <param name="value">文本内容</param>
        /// <returns>RTF格式的文本信息</returns>
        private string FormatStringToRTFormat(string value)
        {
            // Tries the value as RTF. Setting Rtf to text that is not valid RTF throws
            // ArgumentException, and the catch then loads it as plain text and returns the
            // control's whole RTF document, unstripped. No XML entities are decoded here.
            try
            {
                m_RTB.Rtf = value;

                int iStart = (m_RTB.Rtf.IndexOf("{", 1));
                int iCount = m_RTB.Rtf.LastIndexOf("\\par") - iStart;
                return m_RTB.Rtf.Substring(iStart, iCount);
            }
            catch
            {
                m_RTB.Text = value;
                return m_RTB.Rtf;
            }
        }

        #region 由新考试表结构导出数据所用方法集
        /// <summary>
        /// 按照分类方式获取导出的分类名称列表
        /// </summary>
        /// <param name="infoDataTable">考生信息数据表</param>
        /// <param name="tableNameList">分类名称列表</param>
        /// <param name="classStyle">分类方式</param>
        /// <param name="classKey">分类所依据的列名</param>
        public void GetExportClass(ref DataTable infoDataTable, ref List<string> tableNameList, ExportClassStyle classStyle, ref string classKey)
        {
            // Works out how score rows are split into sheets. For a chosen column, SelectDistinct
            // yields one name per distinct value and classKey is set to that column, so
            // ExportStudentInfo can filter rows with it. ECS_NONE yields the single name 成绩单 with
            // an empty classKey, which makes the caller take all rows, and an unlisted style
            // yields an empty list. tableNameList is replaced by a new list, not cleared.
            DataTool dataTool = new DataTool();
            DataTable distinctTable = null;
            tableNameList = new List<string>();
            classKey = "";
            switch (classStyle)
            {
                case ExportClassStyle.ECS_NONE:
                    tableNameList.Add("成绩单");
                    break;
                case ExportClassStyle.ECS_CLASS:
                    distinctTable = dataTool.SelectDistinct(infoDataTable, new string[] { STUDENT_CLASS_COLUMN_NAME });
                    classKey = STUDENT_CLASS_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_COLLEGE:
                    distinctTable = dataTool.SelectDistinct(infoDataTable, new string[] { STUDENT_COLLEGE_COLUMN_NAME });
                    classKey = STUDENT_COLLEGE_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_FACULTY:
                    distinctTable = dataTool.SelectDistinct(infoDataTable, new string[] { STUDENT_FACULTY_COLUMN_NAME });
                    classKey = STUDENT_FACULTY_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_COURSENO:
                    distinctTable = dataTool.SelectDistinct(infoDataTable, new string[] { STUDENT_COURSENO_COLUMN_NAME });
                    classKey = STUDENT_COURSENO_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_COURSENAME:
                    distinctTable = dataTool.SelectDistinct(infoDataTable, new string[] { STUDENT_COURSENAME_COLUMN_NAME });
                    classKey = STUDENT_COURSENAME_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_CTEACHER:
                    distinctTable = dataTool.SelectDistinct(infoDataTable, new string[] { STUDENT_CTEACHER_COLUMN_NAME });
                    classKey = STUDENT_CTEACHER_COLUMN_NAME;
                    break;
            }
            if (distinctTable != null)
            {
                foreach (DataRow dr in distinctTable.Rows)
                {
                    tableNameList.Add(dr[0].ToString());
                }
            }
        }

        /// <summary>
        /// 获取导出成绩所需的列名称和建表列定义
        /// </summary>
        /// <param name="solutionID">考试方案ID</param>
        /// <param name="columns">考生列名集合</param>
        /// <param name="excelColumns">导出的列名称</param>
        /// <param name="excelCreateColuns">建表的列定义</param>
        /// <param name="usePSS">是否使用平时成绩</param>
        /// <param name="qtypeList">题型列表</param>
        public void GetColumnsString(Guid solutionID, ref Dictionary<string, string> columns,
            ref string excelColumns, ref string excelCreateColuns, bool usePSS, ref List<string> qtypeList)
        {
            // Builds the column list and the CREATE TABLE definition for the score sheet. The five
            // score captions get the float type and all others char(255), so captions 学号 and 机试成绩
            // give '学号 char(255),机试成绩 float,' and '学号,机试成绩,'.
            excelCreateColuns = excelColumns = "";
            foreach (string columnCap in columns.Values)
            {
                if (columnCap.Equals("机试成绩")
                    || columnCap.Equals("平时成绩")
                    || columnCap.Equals("人工成绩")
                    || columnCap.Equals("总成绩")
                    || columnCap.Equals("自定义总成绩"))
                {
                    excelCreateColuns += columnCap + " float,";
                }
                else
                {
                    excelCreateColuns += columnCap + " char(255),";
                }
                excelColumns += columnCap + ",";
            }

            SqlData sqlData = new SqlData();
            System.Data.DataTable gridReportDataTable = new DataTable();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                // Question-type columns come from one sample report: the first completed session
                // (STATE 2) found in the solution's table. That table is named by the solution
                // GUID in upper case.
                string tSql = string.Format("SELECT TOP 1 b.GRIDREPORT FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE a.STATE=2",
                    solutionID.ToString().ToUpper());
                gridReportDataTable = sqlData.ExecuteTSqlDataTable(tSql);
                if (gridReportDataTable.Rows.Count > 0)
                {
                    if (gridReportDataTable.Rows[0]["GridReport"] != DBNull.Value)
                    {
                        string GridReport;
                        try
                        {
                            // Stored reports may be compressed or plain; if decompression throws,
                            // the raw text is used as the XML.
                            GridReport = Encryption.Compress.ZipComress.DeCompressString(gridReportDataTable.Rows[0]["GridReport"].ToString());
                        }
                        catch
                        {
                            GridReport = gridReportDataTable.Rows[0]["GridReport"].ToString();
                        }
                        //因为调整后台通过新编辑器考试后导致的报告顺序问题
                        GridReport = SortedByTypeValue(GridReport);
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.LoadXml(GridReport);
                        foreach (XmlNode qNode in xdoc.SelectSingleNode("answerpaper").ChildNodes)
                        {
                            // A type column is added the first time its cleaned qtype name
                            // appears, and its qTypeValue is appended to qtypeList in the same
                            // order. qtypeList is not cleared here, so the caller should pass an
                            // empty list.
                            if ((excelCreateColuns.IndexOf("," + subStr(qNode.Attributes["qtype"].Value) + " char(255),") == -1))
                            {
                                excelCreateColuns += subStr(qNode.Attributes["qtype"].Value) + " char(255),";
                                excelColumns += subStr(qNode.Attributes["qtype"].Value) + ",";
                                qtypeList.Add(qNode.Attributes["qTypeValue"].Value.Trim());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                gridReportDataTable.Dispose();
                sqlData.Close();
            }
            // A 总成绩 column is added last and the trailing comma dropped, so with types 单选题 and 多选题
            // the columns end '...,单选题,多选题,总成绩'. With no completed session, only the caller's
            // columns and 总成绩 remain.
            excelCreateColuns += "总成绩 char(255),";
            excelColumns += "总成绩,";
            excelCreateColuns = excelCreateColuns.Substring(0, excelCreateColuns.Length - 1);
            excelColumns = excelColumns.Substring(0, excelColumns.Length - 1);
        }

        //题型在下面列出，不显示指定题型列  untreat 未作答  Evaluator 评分报告  Result 考试结果
        private bool QT_SelectUnShow(string qtstr)
        {
            // True for the Result, Untreat and Evaluator type values, which get no per-question
            // detail column. The comparison is against the enum member names.
            bool isUnshowType = false;
            if (qtstr == Question.QuestionType.Result.ToString() || qtstr == Question.QuestionType.Untreat.ToString()
                || qtstr == Question.QuestionType.Evaluator.ToString())
            {
                isUnshowType = true;
            }
            return isUnshowType;
        }

        /// <summary>
        /// 获取导出成绩及得分明细所需的列名称和建表列定义
        /// </summary>
        /// <param name="solutionID">考试方案ID</param>
        /// <param name="columns">考生列名集合</param>
        /// <param name="excelColumns">成绩表的列名称</param>
        /// <param name="excelCreateColumns">成绩表的建表列定义</param>
        /// <param name="elColumns">得分明细表的列名称</param>
        /// <param name="ceColumns">得分明细表的建表列定义</param>
        /// <param name="qTypeList">题型列表</param>
        public void GetColumnsVarietyString(Guid solutionID, ref Dictionary<string, string> columns,
            ref string excelColumns, ref string excelCreateColumns,
            ref string elColumns, ref string ceColumns, ref List<string> qTypeList)
        {
            // Extends GetColumnsString with a per-question detail sheet. ceColumns and elColumns
            // start with 学号, 姓名 and 总成绩 and get one column per question whose type QT_SelectUnShow
            // does not exclude. The type-level columns still include the excluded types.
            qTypeList = new List<string>();
            excelCreateColumns = excelColumns = "";
            foreach (string columnCap in columns.Values)
            {
                if (columnCap.Equals("机试成绩")
                    || columnCap.Equals("平时成绩")
                    || columnCap.Equals("人工成绩")
                    || columnCap.Equals("总成绩")
                    || columnCap.Equals("自定义总成绩"))
                {
                    excelCreateColumns += columnCap + " float,";
                }
                else
                {
                    excelCreateColumns += columnCap + " char(255),";
                }
                excelColumns += columnCap + ",";
            }

            SqlData sqlData = new SqlData();
            DataTable gridReportDataTable = new DataTable();
            try
            {
                sqlData.CustomConnecionString = m_InfoDatabaseConString;
                string tSql = string.Format("SELECT TOP 1 b.GRIDREPORT FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE a.STATE=2",
                    solutionID.ToString().ToUpper());
                gridReportDataTable = sqlData.ExecuteTSqlDataTable(tSql);
                if (gridReportDataTable.Rows.Count > 0)
                {
                    if (gridReportDataTable.Rows[0]["GridReport"] != DBNull.Value)
                    {
                        string GridReport;
                        try
                        {
                            GridReport = Encryption.Compress.ZipComress.DeCompressString(gridReportDataTable.Rows[0]["GridReport"].ToString());
                        }
                        catch
                        {
                            GridReport = gridReportDataTable.Rows[0]["GridReport"].ToString();
                        }
                        //因为调整后台通过新编辑器考试后导致的报告顺序问题
                        GridReport = SortedByTypeValue(GridReport);
                        XmlDocument xdoc = new XmlDocument();
                        xdoc.LoadXml(GridReport);
                        int count = 1;
                        string prepQType = "";
                        // ceColumns and elColumns are appended to, not reset, so the caller must
                        // pass empty strings. Without a completed sample report they stay as
                        // passed.
                        ceColumns += "学号 char(255),姓名 char(255),总成绩 char(255),";
                        elColumns += "学号,姓名,总成绩,";
                        foreach (XmlNode qNode in xdoc.SelectSingleNode("answerpaper").ChildNodes)
                        {
                            if ((excelCreateColumns.IndexOf("," + subStr(qNode.Attributes["qtype"].Value) + " char(255),") == -1))
                            {
                                excelCreateColumns += subStr(qNode.Attributes["qtype"].Value) + " char(255),";
                                excelColumns += subStr(qNode.Attributes["qtype"].Value) + ",";
                                qTypeList.Add(qNode.Attributes["qTypeValue"].Value.Trim());
                            }
                            if (!(QT_SelectUnShow(qNode.Attributes["qTypeValue"].Value)))
                            {
                                // The question counter restarts whenever the cleaned type name
                                // changes. Since the report is grouped by type, each type is
                                // numbered from 1.
                                if (!(subStr(qNode.Attributes["qtype"].Value).Equals(prepQType)))
                                {
                                    prepQType = subStr(qNode.Attributes["qtype"].Value);
                                    count = 1;
                                }
                                // subStr removes the spaces, so qtype 单选题 with count 2 becomes the
                                // column 单选题第2题.
                                string typeNumName = subStr(qNode.Attributes["qtype"].Value + " 第 " + count.ToString() + " 题");
                                ceColumns += typeNumName + " char(255),";
                                elColumns += typeNumName + ",";
                                count++;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                gridReportDataTable.Dispose();
                sqlData.Close();
            }

            excelCreateColumns += "总成绩 char(255),";
            excelColumns += "总成绩,";
            excelCreateColumns = excelCreateColumns.Substring(0, excelCreateColumns.Length - 1);
            excelColumns = excelColumns.Substring(0, excelColumns.Length - 1);
            // The trailing commas of the detail lists are dropped only when both have content.
            if ((ceColumns.Length > 0) && (elColumns.Length > 0))
            {
                ceColumns = ceColumns.Substring(0, ceColumns.Length - 1);
                elColumns = elColumns.Substring(0, elColumns.Length - 1);
            }
        }

        /// <summary>
        /// 去掉扩展列名称中的括号
        /// </summary>
        public string subStr(string strName)
        {
            // Removes spaces, ASCII and full-width parentheses, hyphens and underscores so a type
            // name can serve as a sheet column: '单选题（A-1）' becomes '单选题A1'.
            string[] subStrList = new string[] { " ", "(", ")", "（", "）" ,"-","_"};
            foreach (string tmpSubStr in subStrList)
            {
                strName = strName.Replace(tmpSubStr, "");
            }
            if (strName.IndexOf(" ") > -1)
            {
                return strName.Replace(" ", "");
            }
            else
            {
                return strName;
            }
        }
        /// <summary>
        /// 为了屏蔽考试过程中设置题目顺序的功能，需要将查完成考试卷进行处理
        /// </summary>
        /// <param name="gridReport">答卷XML字符</param>
        /// <returns>处理好以后的考试答卷XML字符</returns>
        private string SortedByTypeValue(string gridReport)
        {
            // Regroups the answer paper so all questions of one type are adjacent, keeping their
            // order within each type. Nodes R1, C1, R2 give R1, R2, C1, with types in the order
            // they first appear. Every child node must carry a qTypeValue attribute. The rebuilt
            // root is a bare <answerpaper> element, so any attributes on the original root are
            // dropped.
            Dictionary<string, List<string>> scoreDic = new Dictionary<string, List<string>>();
            XmlDocument xmlDOC = new XmlDocument();
            xmlDOC.LoadXml(gridReport);
            foreach (XmlNode node in xmlDOC.SelectSingleNode("answerpaper"))
            {
                if (scoreDic.ContainsKey(node.Attributes["qTypeValue"].Value))
                {
                    scoreDic[node.Attributes["qTypeValue"].Value].Add(node.OuterXml);
                }
                else
                {
                    List<string> list = new List<string>();
                    list.Add(node.OuterXml);
                    scoreDic.Add(node.Attributes["qTypeValue"].Value, list);
                }
            }
            string sortedGridReport = "<answerpaper>";
            foreach (KeyValuePair<string, List<string>> item in scoreDic)
            {
                foreach (string node in item.Value)
                {
                    sortedGridReport += node;
                }
            }
            sortedGridReport += "</answerpaper>";
            return sortedGridReport;
        }

        /// <summary>
        /// 将考生成绩信息导出EXCEL
        /// </summary>
        /// <param name="infoDataTable">考生信息数据表</param>
        /// <param name="columns">考生列名集合</param>
        /// <param name="classStyle">班级显示方式</param>
        /// <param name="xlsFile">EXCEL文件路径</param>
        /// <param name="ps">平时成绩所占比例</param>
        /// <param name="js">机试成绩所占比例</param>
        /// <param name="sss">二次计算总成绩的设置</param>
        public void ExportStudentInfo(DataTable infoDataTable, ref Dictionary<string, string> columns, ExportClassStyle classStyle/*班级的分割方式*/, string xlsFile/*导出文件所在的路径*/, Guid solutionID, bool usePSS, bool scoreIsSum, bool ShowQS, float ps, float js, SumScoreSet sss, CustomSumScore css)
        {
            // Writes a score workbook: one sheet per classification value plus an optional 得分明细表
            // detail sheet, with one row per student. Each student's grid report is read again
            // from the database, summed per question type and combined with the regular and
            // operation scores into the total. BeforeExport, ExportOver and ExportError are
            // invoked without a null check, so handlers must be attached; Exporting is checked.
            int n = 0;
            // With the ACE provider and HDR=YES, each CREATE TABLE below adds a worksheet to the
            // workbook at xlsFile, and each INSERT adds a row under that sheet's header row.
            OleData od = new OleData("Provider=Microsoft.ACE.OLEDB.12.0;Persist Security Info=False;" + "Data Source=" + xlsFile + ";" + "Extended Properties=\"Excel 12.0;HDR=YES\"");
            BeforeExport(infoDataTable.Rows.Count);
            try
            {
                List<string> qtypeList = new List<string>();
                List<string> classNameList = new List<string>();
                string tableName2 = "得分明细表";
                string className = "";
                string excelColumns = "";
                string excelCreateColumns = "";
                string elColumns = "";
                string ceColumns = "";
                GetColumnsVarietyString(solutionID, ref columns, ref excelColumns, ref excelCreateColumns, ref elColumns, ref ceColumns, ref qtypeList);

                GetExportClass(ref infoDataTable, ref classNameList, classStyle, ref className);
                // The detail sheet is created once, before any class sheet, and only when ShowQS
                // is set.
                if (ShowQS == true)
                {
                    od.ExecuteTSql("CREATE TABLE " + tableName2 + " (" + ceColumns + ")");
                }
                foreach (string cn in classNameList)
                {
                    // Each classification value becomes a bracketed sheet name; an empty value
                    // gives '[]', which is replaced with 无分类.
                    string tableName1 = string.Format("[{0}]", cn);
                    if (tableName1.Equals("[]"))
                    {
                        tableName1 = "无分类";
                    }
                    od.ExecuteTSql("CREATE TABLE " + tableName1 + " (" + excelCreateColumns + ")");
                    DataRow[] datarows;
                    // With a classKey, rows are filtered by a DataTable.Select expression such as
                    // "class='C1'". ECS_NONE leaves classKey empty and takes all rows.
                    if (!className.Equals(""))
                    {
                        datarows = infoDataTable.Select(className + "='" + cn + "'");
                    }
                    else
                    {
                        datarows = infoDataTable.Select();
                    }
                    Dictionary<string, float> qtypeScoreValuePair;
                    foreach (DataRow dr in datarows)
                    {
                        // Per-type subtotals start at 0 for every type in qtypeList, so each type
                        // column gets a value in header order even if this student's report lacks
                        // that type.
                        List<float> scoreList = new List<float>();
                        qtypeScoreValuePair = new Dictionary<string, float>();
                        foreach (string qType in qtypeList)
                        {
                            qtypeScoreValuePair.Add(qType, 0);
                        }
                        // dataValuesql collects this student's per-question values for the detail
                        // sheet.
                        string dataValuesql = "";
                        //解决excle显示超过255字符报错的问题
                        SqlData sqlData = new SqlData();
                        sqlData.CustomConnecionString = m_InfoDatabaseConString;
                        // Each student's report is read on a separate SqlData that is closed after
                        // scoring. The ID is quoted with any single quotes doubled.
                        string tSql = string.Format("SELECT b.GRIDREPORT,b.HANDLEREPORT,a.STATE FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE b.ID='{1}'",
                            solutionID.ToString().ToUpper(), dr["ID"].ToString().Replace("'", "''"));
                        DataTable gridReportDataTable = sqlData.ExecuteTSqlDataTable(tSql);
                        // Only a completed session (STATE '2') is scored; any other state leaves
                        // the subtotals at 0 and scoreList empty.
                        if (gridReportDataTable.Rows.Count > 0 && gridReportDataTable.Rows[0]["STATE"].ToString() == "2")
                        {
                            string GridReport;
                            try
                            {
                                GridReport = Encryption.Compress.ZipComress.DeCompressString(gridReportDataTable.Rows[0]["GridReport"].ToString());
                            }
                            catch
                            {
                                GridReport = gridReportDataTable.Rows[0]["GridReport"].ToString();
                            }
                            //因为调整后台通过新编辑器考试后导致的报告顺序问题
                            GridReport = SortedByTypeValue(GridReport);
                            XmlDocument xdoc = new XmlDocument();
                            xdoc.LoadXml(GridReport);
                            // HandleReport holds manual scores. When it is present, a question's
                            // score is the handlescore of the matching handlereport/q element, and
                            // the grid score is used only when no such element exists.
                            string HandleReport = gridReportDataTable.Rows[0]["HandleReport"].ToString();
                            XmlDocument hdoc = new XmlDocument();
                            if (HandleReport != "")
                            {
                                hdoc.LoadXml(HandleReport);
                            }
                            string PrepType = "";
                            float score = 0;
                            foreach (XmlNode qNode in xdoc.SelectSingleNode("answerpaper").ChildNodes)
                            {
                                // Keeps a running subtotal per type: when the type changes, the
                                // finished type's sum is stored and pushed to scoreList before
                                // starting again. Questions R=2, R=3, C=5 store R=5 at the change
                                // and C=5 after the loop.
                                if (PrepType == "")
                                {
                                    PrepType = qNode.Attributes["qTypeValue"].Value;
                                }
                                else if (!PrepType.Equals(qNode.Attributes["qTypeValue"].Value))
                                {
                                    if (qtypeScoreValuePair.ContainsKey(PrepType))
                                    {
                                        qtypeScoreValuePair[PrepType] = score;
                                    }
                                    scoreList.Add(score);
                                    score = 0;
                                    PrepType = qNode.Attributes["qTypeValue"].Value;
                                }
                                if (HandleReport != "")
                                {
                                    // Characters 2 to 37 of the element name are the question
                                    // GUID, used as the id in the manual report.
                                    string XhID = qNode.Name.Substring(2, 36);
                                    XmlNode hNode = hdoc.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", XhID));
                                    if (hNode != null)
                                    {
                                        score += float.Parse(hNode.Attributes["handlescore"].Value);
                                        //题型在上面列出，不显示指定题型列
                                        if (!(QT_SelectUnShow(PrepType)) & ShowQS == true)
                                        {
                                            // Detail values are collected only for shown types and
                                            // only when ShowQS is set; '&' evaluates both sides.
                                            // They line up with the detail headers only when this
                                            // student's report lists the same questions as the
                                            // sample report used for the headers.
                                            dataValuesql = dataValuesql + "'" + hNode.Attributes["handlescore"].Value + "',";
                                        }
                                    }
                                    else
                                    {
                                        score += float.Parse(qNode.InnerText);
                                        //题型在上面列出，不显示指定题型列
                                        if (!(QT_SelectUnShow(PrepType)) & ShowQS == true)
                                        {
                                            dataValuesql = dataValuesql + "'" + qNode.InnerText + "',";
                                        }
                                    }
                                }
                                else
                                {
                                    score += float.Parse(qNode.InnerText);
                                    //题型在上面列出，不显示指定题型列
                                    if (!(QT_SelectUnShow(PrepType)) & ShowQS == true)
                                    {
                                        dataValuesql = dataValuesql + "'" + qNode.InnerText + "',";
                                    }
                                }
                            }
                            // The last type's subtotal is committed after the loop, since no type
                            // change follows it.
                            scoreList.Add(score);
                            if (qtypeScoreValuePair.ContainsKey(PrepType))
                            {
                                qtypeScoreValuePair[PrepType] = score;
                            }
                        }
                        gridReportDataTable.Dispose();
                        sqlData.Close();
                        string sqlStr = "";
                        sqlStr = "INSERT INTO " + tableName1 + " (" + excelColumns + ") VALUES(";
                        string dataValues = "";
                        string adddataValues = "";
                        string addSqlStr = "INSERT INTO " + tableName2 + " (" + elColumns + ") VALUES(";
                        // Base values follow columns.Keys, which pairs with the captions in
                        // columns.Values used for the header. Every value is quoted with single
                        // quotes doubled, and a PSSCORE of -1 is written as 0.
                        foreach (string columnName in columns.Keys)
                        {
                            if (columnName.ToUpper().Equals("PSSCORE"))
                            {
                                if (dr[columnName].ToString() == "-1")
                                {
                                    dataValues = dataValues + "'0'" + ",";
                                }
                                else
                                {
                                    dataValues = dataValues + "'" + dr[columnName].ToString().Replace("'", "''") + "'" + ",";
                                }
                            }
                            else
                            {
                                dataValues = dataValues + "'" + dr[columnName].ToString().Replace("'", "''") + "'" + ",";
                            }
                        }
                        if (scoreList.Count > 0)
                        {
                            // key is the number of type columns: the header parts minus the base
                            // columns minus the final 总成绩. With header '学号,姓名,单选题,多选题,总成绩' and two
                            // base columns, key is 5 - 2 - 1 = 2. When scoreList has that many
                            // entries every subtotal is written, otherwise at most key of them,
                            // each with one decimal.
                            int key = excelColumns.Split(',').Length - columns.Count - 1;
                            if (key.ToString().Equals(scoreList.Count.ToString()))
                            {
                                int i = 0;
                                foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                                {
                                    dataValues = dataValues + "'" + item.Value.ToString("0.0") + "'" + ",";
                                    i++;
                                }
                            }
                            else
                            {
                                int i = 0;
                                foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                                {
                                    dataValues = dataValues + "'" + item.Value.ToString("0.0") + "'" + ",";
                                    i++;
                                    if (i == key)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A student without a completed report gets '0.0' for every type
                            // column.
                            int key = excelColumns.Split(',').Length;
                            int columncount = columns.Count;
                            foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                            {
                                dataValues = dataValues + "'0.0'" + ",";
                            }
                        }
                        // TotalScore sums the per-type subtotals for the types in qtypeList, which
                        // are those of the sample report. Scores of types the sample lacked are
                        // not counted.
                        float TotalScore = 0;
                        foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                        {
                            TotalScore = TotalScore + item.Value;
                        }
                        float targetScore = 0;
                        // PSSCORE, CZSCORE and HANDLESCORE must hold numbers. float.Parse throws
                        // otherwise, and that exception ends the whole export through the outer
                        // catch.
                        float ps_TargetScore = float.Parse(dr["PSSCORE"].ToString());
                        float js_TargetScore = float.Parse(dr["CZSCORE"].ToString());
                        float js_AutoScore = TotalScore;
                        float hd_ArtifScore = float.Parse(dr["HANDLESCORE"].ToString());
                        if (gridReportDataTable.Rows.Count > 0 && gridReportDataTable.Rows[0]["STATE"].ToString() == "2" && usePSS)
                        {
                            // The combined total applies only to a completed session with usePSS
                            // set. When both PSSCORE and CZSCORE are -1, the total is just the
                            // automatic score.
                            if (ps_TargetScore == -1 && js_TargetScore == -1)
                            {
                                ps_TargetScore = 0;
                                targetScore = js_AutoScore;
                            }
                            else if (css.SumScore) //自定义总成绩计算
                            {
                                // The custom sum uses percentages: regular 80 at 30, operation 70
                                // at 20 and automatic 90 at 50 give 24 + 14 + 45 = 83.
                                targetScore = ps_TargetScore * css.psScale / 100 + js_TargetScore * css.czScale / 100 + js_AutoScore * css.jkScale / 100;
                            }
                            else if (sss.Used) //二次计算
                            {
                                // Second-pass rules are checked in order. A 重修 remark takes the
                                // automatic score alone. A regular score below its pass mark gives
                                // 0 when it is exactly 0 and the fixed SecondScore otherwise. An
                                // automatic score below its pass mark is taken as it is, and only
                                // when both pass are the js and ps weights applied.
                                float psps = sss.PSPassScore;
                                float jsps = sss.JSPassScore;
                                float ssps = sss.SecondScore;
                                if (dr["REMARK"].ToString().IndexOf("重修") > -1)
                                {
                                    targetScore = js_AutoScore;
                                }
                                else if (ps_TargetScore < psps)
                                {
                                    if (ps_TargetScore == 0)
                                    {
                                        targetScore = 0;
                                    }
                                    else
                                    {
                                        targetScore = ssps;
                                    }
                                }
                                else if (js_AutoScore < jsps)
                                {
                                    targetScore = js_AutoScore;
                                }
                                else
                                {
                                    targetScore = js_AutoScore * js + ps_TargetScore * ps;
                                }
                            }
                            else
                            {
                                // Plain weighting uses fractions: js 0.7 and ps 0.3 with automatic
                                // 80 and regular 90 give 56 + 27 = 83.
                                targetScore = js_AutoScore * js + ps_TargetScore * ps;
                            }
                            // With second-pass rules the total is rounded to a whole number,
                            // halves away from zero (82.5 becomes 83); otherwise it keeps two
                            // decimals. The total is appended without quotes.
                            if (sss.Used == true)
                            {
                                dataValues = dataValues + Math.Round(targetScore, MidpointRounding.AwayFromZero).ToString() + ",";
                            }
                            else
                            {
                                dataValues = dataValues + targetScore.ToString("0.00") + ",";
                            }
                        }
                        else
                        {
                            // Without a completed session, or without usePSS, the total is the
                            // automatic score.
                            targetScore = js_AutoScore;
                            dataValues = dataValues + targetScore.ToString("0.00") + ",";
                        }

                        dataValues = dataValues.Substring(0, dataValues.Length - 1);
                        sqlStr += dataValues + ")";
                        if (ShowQS == true)
                        {
                            // The detail row is the student number and name (quoted), TotalScore
                            // unquoted, then the collected per-question values. Dropping the last
                            // character removes the trailing comma, which is the comma after
                            // TotalScore when no values were collected.
                            adddataValues = "'" + dr["StudentNumber"].ToString().Replace("'", "''") + "'," + "'" + dr["Name"].ToString().Replace("'", "''") + "'" + ",";
                            adddataValues = adddataValues + TotalScore.ToString() + "," + dataValuesql;
                            adddataValues = adddataValues.Substring(0, adddataValues.Length - 1);
                            addSqlStr = addSqlStr + adddataValues + ")";
                        }
                        // A failed INSERT skips this student: the loop continues without counting
                        // it or raising Exporting. The detail row is only written after the score
                        // row succeeds, and only for a completed session.
                        try
                        {
                            od.ExecuteTSql(sqlStr);
                            if (gridReportDataTable.Rows.Count > 0 && (gridReportDataTable.Rows[0]["STATE"].ToString() == "2") && (ShowQS == true))
                            {
                                od.ExecuteTSql(addSqlStr);
                            }
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        n++;
                        if (Exporting != null)
                        {
                            Exporting(n);
                        }
                    }
                }
                // ExportOver reports n, the number of students whose score row was written.
                ExportOver(n);
            }
            catch (Exception e)
            {
                // Any other error ends the export and goes to ExportError, and the finally closes
                // the workbook connection.
                ExportError(e.Message);
            }
            finally
            {
                od.Close();
            }
        }
        #endregion
    }
}
