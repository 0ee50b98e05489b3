/*
 * Manages student records for an exam system. It reads rosters from spreadsheets and imports them
 * into a SQL Server info database, using one transaction per batch. It adds, edits, searches and
 * deletes students through stored procedures, and reads login data either from that database or
 * from a local SQLite file, depending on which constructor was used. Score exports rebuild
 * per-question-type totals from each session's GRIDREPORT XML, with HANDLEREPORT manual scores
 * taking precedence, and write them to an Excel workbook or a CSV file. Exam-package export writes
 * each finished student's data package, logs, capture images and an RTF paper assembled from
 * question content into folders. Batch operations report progress and failure through the Inport
 * and Export events, while single-record methods rethrow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using Aspose.Cells;

using DataAccessLayer;
using Encryption;
using Encryption.MD5;
using Encryption.DES;
using Encryption.Compress;
using Session;
using Question;
using System.Xml;

namespace Student
{
    public class StudentManager
    {
        /// <summary>
        /// Semicolon-joined header names that CheckColumns searches with IndexOf. A caption counts
        /// as recognized whenever it occurs anywhere in this text, so a header holding only part of
        /// a name, such as 学, also matches.
        /// </summary>
        private const string COLUMNSNAME = "学号;姓名;学院;专业;班级";
        /// <summary>
        /// Number of recognized roster headers required. CheckColumns demands exactly this many
        /// matches, while ReadXlsStudentInfo accepts this many or more.
        /// </summary>
        private const int COLUMNCOUNT = 5;

        /// <summary>
        /// Column names of the Student table, used as DataRow and DataReader keys when rows are
        /// read back, for example in GetStudentEntityList and the export code.
        /// </summary>
        public const string STUDENT_ID_COLUMN_NAME = "studentID";
        public const string STUDENT_NAME_COLUMN_NAME = "name";
        public const string STUDENT_NUMBER_COLUMN_NAME = "studentNumber";
        public const string STUDENT_COLLEGE_COLUMN_NAME = "college";
        public const string STUDENT_FACULTY_COLUMN_NAME = "faculty";
        /// <summary>
        /// Spelling used by the course tables: GetStudentCourseInfoEntityList and
        /// GetCourseStudentInfo read it, and ExportStuExamPackage falls back to it when a row has
        /// no faculty column.
        /// </summary>
        public const string STUDENT_FAULTY_COLUMN_NAME = "faulty";
        public const string STUDENT_CLASS_COLUMN_NAME = "class";
        public const string STUDENT_PASSWORD_COLUMN_NAME = "password";
        public const string STUDENT_PHOTO_COLUMN_NAME = "photo";

        /// <summary>
        /// Per-exam attribute columns, read by GetLocalStudentInfoSolutionID and used as grouping
        /// keys by GetExportClass and the package export.
        /// </summary>
        public const string STUDENT_GRADENO_COLUMN_NAME = "gradeno";//年级
        public const string STUDENT_ACAYEAR_COLUMN_NAME = "acayear";//学年
        public const string STUDENT_EXAMSEM_COLUMN_NAME = "examsem";//考试学期
        public const string STUDENT_ROOMNO_COLUMN_NAME = "roomno";//机房编号
        public const string STUDENT_COURSENO_COLUMN_NAME = "courseno";//课序号
        public const string STUDENT_COURSENAME_COLUMN_NAME = "coursename";//课程名称
        public const string STUDENT_CTEACHER_COLUMN_NAME = "cteacher";//教师
        public const string STUDENT_CAMPUS_COLUMN_NAME = "campus";//校区
        public const string STUDENT_ACCFOR_COLUMN_NAME = "accfor";//备注

        /// <summary>
        /// Course-roster attribute column names, matching the optional headers that
        /// InportStudentCourseinfo looks for.
        /// </summary>
        public const string STUDENT_CLASSTYPE_COLUMN_NAME = "classtype";//班别
        public const string STUDENT_TECHCLASS_COLUMN_NAME = "teachclass";//教学班
        public const string STUDENT_TASKNUM_COLUMN_NAME = "tasknum";//任务号
        public const string STUDENT_COURSENUM_COLUMN_NAME = "coursenum";//课程号
        public const string STUDENT_SEMESTER_COLUMN_NAME = "semester";//学期

        /// <summary>
        /// 试卷标题格式
        /// </summary>
        public const string PAPER_TITLE =
            "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\r\n" +
            "{\\*\\generator Msftedit 5.41.21.2509;}\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\qc\\lang2052\\b\\f0\\fs22 " +
            "<SOLUTIONNAME>\\par\r\n" +
            "\\'d1\\'a7\\'ba\\'c5\\'a3\\'ba<STUDENTNUMBER>\\tab\\tab\\'d0\\'d5\\'c3\\'fb\\'a3\\'ba<STUDENTNAME>\\tab\\tab" +
            "\\'b5\\'c3\\'b7\\'d6\\'a3\\'ba<SCORE>\\par\r\n}";

        /// <summary>
        /// Placeholders inside PAPER_TITLE, each replaced with RTF body text produced by
        /// FormatStringToRTF. When PaperTitleScore is set, ExportStuExamPackage removes the whole
        /// score segment by exact match against the escaped template text, so the template and that
        /// removal string must be changed together.
        /// </summary>
        public const string PAPER_TITLE_SOLUTIONNAME = "<SOLUTIONNAME>";
        public const string PAPER_TITLE_STUDENTNAME = "<STUDENTNAME>";
        public const string PAPER_TITLE_STUDENTNUMBER = "<STUDENTNUMBER>";
        /// <summary>
        /// This placeholder is replaced only when PaperTitleScore is false, with the sum of all
        /// question scores in the paper.
        /// </summary>
        public const string PAPER_TITLE_SCORE = "<SCORE>";

        /// <summary>
        /// 试卷题型标题格式
        /// </summary>
        public const string PAPER_QUESTION_TITLE =
            "\\par \\par {\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\r\n{\\*\\generator Msftedit 5.41.21.2509;}" +
            "\\viewkind4\\uc1\\pard\\sa200\\sl276\\slmult1\\lang2052\\b\\f0\\fs22 " +
            "<QUESTIONTYPE>\\b0";

        /// <summary>
        /// Placeholder in PAPER_QUESTION_TITLE that ExportStuExamPackage fills with a 16pt bold
        /// question-type heading, once per type per paper. The template opens with two \par so each
        /// type section starts after a blank paragraph.
        /// </summary>
        public const string PAPER_QUESTION_QUESTIONTYPE = "<QUESTIONTYPE>";
        public const string PAPER_QUESTION_QUESTIONSCORECOUNT = "<QUESTIONSCORECOUNT>";
        public const string PAPER_QUESTION_SCORE = "<SCORE>";

        /// <summary>
        /// Connection string for the SQL Server info database. It is set only by the one-argument
        /// constructor, so every SqlData-based method needs an instance built that way.
        /// </summary>
        private string m_InfoDatabaseConString;
        /// <summary>
        /// SQLite path and code used by CycleLocalSelect and the GetLocal methods. Both are set
        /// only by the two-argument constructor.
        /// </summary>
        private string m_LocalDBConString;
        private string m_LocalDBcode;
        /// <summary>
        /// Shared RichTextBox for the Format*ToRTF helpers. It is assigned only at the start of
        /// ExportStuExamPackage, so those helpers depend on that method having created it first.
        /// </summary>
        private RichTextBox m_RTB;

        /// <summary>
        /// Aspose workbook and sheet most recently opened by the ReadXlsExamStudent and
        /// CheckExamFile methods; each call replaces both.
        /// </summary>
        private Workbook workBook;
        private Worksheet workSheet;

        /// <summary>
        /// Import progress events. The Inport methods raise them without a null check, so a handler
        /// must be attached to all three before any import is called.
        /// </summary>
        public event BeforeInportEventHadler BeforeInport;
        public event InportingEventHadler Inporting;
        public event InportErrorEventHadler InportError;

        /// <summary>
        /// Export progress events. ExportStudentInfo and ExportStudentCsvInfo raise BeforeExport,
        /// ExportOver and ExportError without a null check and check only Exporting.
        /// ExportStuExamPackage checks every event before raising it.
        /// </summary>
        public event BeforeExportEventHadler BeforeExport;
        public event ExportingEventHandler Exporting;
        public event ExportErrorEventHadler ExportError;
        public event ExportOverEventHandler ExportOver;
        //全局RTB
        RichTextBox t_Rtb = new RichTextBox();

        /// <summary>
        /// Use this constructor for every method that talks to the SQL Server info database; the
        /// SQLite settings stay null.
        /// </summary>
        public StudentManager(string infoDBConString)
        {
            m_InfoDatabaseConString = infoDBConString;
        }

        /// <summary>
        /// Use this constructor for the SQLite-backed methods (CycleLocalSelect and the GetLocal
        /// methods); the info connection string stays null.
        /// </summary>
        public StudentManager(string localDBConString, string localDBCode)
        {
            m_LocalDBConString = localDBConString;
            m_LocalDBcode = localDBCode;
        }

        /// <summary>
        /// Finalizer that blanks the stored connection settings when the instance is collected.
        /// </summary>
        ~StudentManager()
        {
            m_InfoDatabaseConString = "";
            m_LocalDBConString = "";
            m_LocalDBcode = "";
        }

        /// <summary>
        /// Reads the CycleSetting rows from the local SQLite file, decrypts each key and value with
        /// DESEncryptor, and merges them into the caller's dictionary. Entries already in kvl that
        /// have no row in the table are kept.
        /// </summary>
        public void CycleLocalSelect(ref Dictionary<String, String> kvl)
        {
            SQLiteData scd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);

            try
            {
                // Rows come in CS_ID order and an existing key is replaced below, so when a key
                // repeats, the row with the highest CS_ID supplies the final value.
                scd.CreateCommandText("SELECT CS_Key AS k,CS_Value AS v FROM CycleSetting ORDER BY CS_ID ASC");
                using (SQLiteDataReader dr = scd.ExecuteCommandSQLiteDataReader())
                {
                    while (dr.Read())
                    {
                        // Both key and value are stored encrypted with the same fixed DES key that
                        // CycleSelect uses for the server copy of these settings.
                        string k = DESEncryptor.DecryptDES(dr["k"].ToString(), "89754623");
                        string v = DESEncryptor.DecryptDES(dr["v"].ToString(), "89754623");

                        // Removing before adding replaces an existing entry instead of letting
                        // Dictionary.Add throw on a duplicate key.
                        if (kvl.ContainsKey(k))
                        {
                            kvl.Remove(k);
                        }

                        kvl.Add(k, v);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The SQLite connection is closed whether the read succeeded or failed; errors
                // still reach the caller.
                scd.Close();
            }
        }

        /// <summary>
        /// Fills the exam attributes of si (college, faculty, class, grade, teacher, course number
        /// and name, campus, exam term) from the local SESSION row for this student number and
        /// solution. Fields outside this SELECT list, such as name or password, are left as the
        /// caller set them.
        /// </summary>
        public void GetLocalStudentInfoSolutionID(string StudentNumber, Guid solutionID, ref StudentInfo si)
        {
            SQLiteData scd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);
            try
            {
                // The filter uses both the student number and the solution GUID, so the same
                // student in another solution is not matched.
                string cmdText = "SELECT " +
                    "college," +
                    "faculty," +
                    "class," +
                    "techclass," +
                    "gradeno," +
                    "cteacher," +
                    "tasknum," +
                    "courseno," +
                    "coursename," +
                    "campus," +
                    "examsem " +
                    "FROM " +
                    "SESSION " +
                    "WHERE " +
                    "StudentNumber = @studentNumber " +
                    "AND ExamSolution=@solutionID";

                scd.CreateCommandText(cmdText);
                scd.AddParameter("@studentNumber", DbType.String, StudentNumber);
                scd.AddParameter("@solutionID", DbType.Guid, solutionID);

                using (SQLiteDataReader sdr = scd.ExecuteCommandSQLiteDataReader())
                {
                    // Only the first matching row is read; any further rows for the same student
                    // and solution are ignored.
                    if (sdr.Read())
                    {
                        si.College = sdr["College"] == null ? "" : sdr["College"].ToString();
                        si.Faculty = sdr["Faculty"] == null ? "" : sdr["Faculty"].ToString();
                        si.Class = sdr["Class"] == null ? "" : sdr["Class"].ToString();

                        si.GradeNo = sdr[STUDENT_GRADENO_COLUMN_NAME] == null ? "" : sdr[STUDENT_GRADENO_COLUMN_NAME].ToString();
                        si.Cteacher = sdr[STUDENT_CTEACHER_COLUMN_NAME] == null ? "" : sdr[STUDENT_CTEACHER_COLUMN_NAME].ToString();
                        si.Courseno = sdr[STUDENT_COURSENO_COLUMN_NAME] == null ? "" : sdr[STUDENT_COURSENO_COLUMN_NAME].ToString();
                        si.Coursename = sdr[STUDENT_COURSENAME_COLUMN_NAME] == null ? "" : sdr[STUDENT_COURSENAME_COLUMN_NAME].ToString();
                        si.Campus = sdr[STUDENT_CAMPUS_COLUMN_NAME] == null ? "" : sdr[STUDENT_CAMPUS_COLUMN_NAME].ToString();
                        si.Examsem = sdr[STUDENT_EXAMSEM_COLUMN_NAME] == null ? "" : sdr[STUDENT_EXAMSEM_COLUMN_NAME].ToString();

                    }
                    else
                    {
                        // No session row for this student and solution; the message says no
                        // matching student information was found.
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
                scd.Close();
            }
        }

        /// <summary>
        /// Validation shared by AddStudent and RegisterStudent: the student number and name must
        /// both be non-empty strings, otherwise an exception with a Chinese message is thrown
        /// before any database call.
        /// </summary>
        private void CheckStudentInfo(ref StudentInfo si)
        {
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
        /// Same checks for the course-roster record used by AddStudent(ref StudentCourseInfo).
        /// </summary>
        private void CheckStudentInfo(ref StudentCourseInfo si)
        {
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
        /// Sets a Chinese display caption for every column whose upper-cased name is listed.
        /// Matching ignores case, so studentNumber and STUDENTNUMBER both become 学号. Unlisted
        /// columns keep their default caption, which is the column name itself. Every query method
        /// that hands a student table to the UI calls this first.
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
                        dc.Caption = "专业";
                        break;
                    case "UNAME":
                        dc.Caption = "关联教师";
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
                    case "GRADENO":
                        dc.Caption = "年级";
                        break;
                    case "ACAYEAR":
                        dc.Caption = "学年";
                        break;
                    case "EXAMSEM":
                        dc.Caption = "考试学期";
                        break;
                    case "ROOMNO":
                        dc.Caption = "机房";
                        break;
                    case "COURSENO":
                        dc.Caption = "课序号";
                        break;
                    case "COURSENAME":
                        dc.Caption = "课程名";
                        break;
                    case "CTEACHER":
                        dc.Caption = "任课教师";
                        break;
                    case "CAMPUS":
                        dc.Caption = "校区";
                        break;
                    case "ACCFOR":
                        dc.Caption = "说明";
                        break;
                    case "CLASSTYPE":
                        dc.Caption = "班别";
                        break;
                    case "TECHCLASS":
                        dc.Caption = "教学班";
                        break;
                    case "TASKNUM":
                        dc.Caption = "任务号";
                        break;
                    case "COURSENUM":
                        dc.Caption = "课程号";
                        break;
                    case "SEMESTER":
                        dc.Caption = "学期";
                        break;
                    case "SEQUENCE":
                        dc.Caption = "场次";
                        break;
                    case "REMARK":
                        dc.Caption = "备注";
                        break;

                    case "ISCHECK":
                        dc.Caption = "[是/否]审核";
                        break;
                }
            }
        }

        /// <summary>
        /// Reverse mapping for spreadsheet input. A column whose caption is one of the five roster
        /// headers gets the matching English column name. A DataColumn's caption defaults to its
        /// name, so headers read from a sheet are matched here; 系 maps to the faculty column.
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
        /// Turns a missing photo into DBNull.Value so the SqlDbType.Image parameter stores NULL; a
        /// non-null array is passed through unchanged.
        /// </summary>
        private object PhotoData(ref byte[] photo)
        {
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
        /// Returns the RTF stem of one question. Radio and check questions return the RichTextBox
        /// RTF at once, with each option appended on its own lettered line. Other types return raw
        /// or lightly cleaned content collected in title.
        /// </summary>
        private string GetQuestionTitle(string examConnString, Guid questionID, string qType)
        {
            QuestionManager qm = new QuestionManager(examConnString);
            QuestionInfo qi = new QuestionInfo();

            StringBuilder title = new StringBuilder("");
            RichTextBox tRtb = new RichTextBox();

            List<ChangeQuestionAnswerInfo> cqai;

            var t = qType.ToUpper();

            switch (t)
            {
                case "QT_RADIO"://单选
                case "QT_CHECK"://多选
                    cqai = new List<ChangeQuestionAnswerInfo>();

                    // This GetQuestion overload also fills cqai with the question's options, in
                    // the order they are lettered below.
                    qm.GetQuestion(questionID, ref qi, ref cqai);

                    title.Append(qi.Content);

                    tRtb.Rtf = qi.Content;
                    // Rtf.Length is never smaller than the text length and the selection start is
                    // capped at the end of the text, so this places the caret at the end and the
                    // next assignment appends.
                    tRtb.Select(tRtb.Rtf.Length, 0);
                    tRtb.SelectedText = "\r\n";

                    // 0x41 is the ASCII byte for A and is incremented per option, so three options
                    // get the prefixes A., B. and C.
                    byte qc = 0x41;
                    foreach (ChangeQuestionAnswerInfo ch in cqai)
                    {
                        tRtb.Select(tRtb.Rtf.Length, 0);
                        tRtb.SelectedText = Encoding.Default.GetString(new[] { qc }) + ".";
                        tRtb.Select(tRtb.Rtf.Length, 0);
                        tRtb.SelectedRtf = ch.AIS_CONTENT_RTF;
                        qc++;
                    }
                    return tRtb.Rtf;
                case "QT_E_YDLJ":
                    #region 多级联动试卷格式处理
                    qm.GetQuestion(questionID, ref qi);
                    // QT_E_YDLJ questions use only the plain ContentText, restyled in a 12pt bold
                    // font in the shared t_Rtb before its RTF is taken.
                    t_Rtb.Font = new Font("微软雅黑", 12, FontStyle.Bold);
                    t_Rtb.Text = qi.ContentText;
                    title.Append(t_Rtb.Rtf);
                    #endregion
                    break;
                case "QT_E_WORDS":
                    #region 微软填写试卷格式处理
                    qm.GetQuestion(questionID, ref qi);
                    title.Append(qi.Content);
                    #endregion                    
                    break;
                // All other types append the stored RTF content, after the field cleanup below.
                default:
                    #region 其他题型
                    qm.GetQuestion(questionID, ref qi);
                    string ss = "";

                    // An empty field group is removed when present. Otherwise, if a field
                    // instruction is followed later by four closing braces, every }}}} in the
                    // content is shortened to }}}, removing one brace per occurrence.
                    if (qi.Content.IndexOf("{\\field\\fldedit{\\*\\fldinst }}}") > -1)
                    {
                        ss = qi.Content.Replace("{\\field\\fldedit{\\*\\fldinst }}}", "");
                    }
                    else if (qi.Content.IndexOf(@"\field\fldedit{\*\fldinst") > -1 && qi.Content.IndexOf("}}}}", qi.Content.IndexOf(@"\field\fldedit{\*\fldinst")) > -1)
                    {
                        ss = qi.Content.Replace("}}}}", "}}}");
                    }
                    else
                    {
                        ss = qi.Content;
                    }

                    title.Append(ss);
                    #endregion
                    break;
            }

            return title.ToString();
        }

        /// <summary>
        /// Turns text into an RTF fragment for splicing into the paper. Input containing {\rtf1 is
        /// loaded as RTF; anything else is loaded as plain text. After a 12pt font is set, the
        /// result is the box's RTF from the first { after position 0 up to the last \par, with XML
        /// entities unescaped. For '{\rtf1..{\fonttbl..}..Name\par\r\n}' this yields
        /// '{\fonttbl..}..Name', without the outer group opening and the final paragraph mark.
        /// </summary>
        private string FormatStringToRTF(string str)
        {
            if (!String.IsNullOrEmpty(str) && str.IndexOf("{\\rtf1") > -1)
            {
                m_RTB.Rtf = str;
                m_RTB.Font = new Font("微软雅黑", 12, FontStyle.Regular);

                // i skips the opening brace of the document and finds the next group, normally the
                // font table. j is a length measured from i, not an end index.
                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;
                return XmlContentFormat(m_RTB.Rtf.Substring(i, j));
            }
            else
            {
                // Plain text, including an empty or null string, takes this branch and is turned
                // into RTF by the control itself.
                m_RTB.Text = str;
                m_RTB.Font = new Font("微软雅黑", 12, FontStyle.Regular);

                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;
                return XmlContentFormat(m_RTB.Rtf.Substring(i, j));
            }
        }

        /// <summary>
        /// Same slicing as FormatStringToRTF but in 14pt bold, used for question numbers and
        /// per-question score lines. The RTF branch sets Font on the control; the plain-text branch
        /// selects all and sets SelectionFont.
        /// </summary>
        private string FormatTitleStringToRTF(string str)
        {
            if (!String.IsNullOrEmpty(str) && str.IndexOf("{\\rtf1") > -1)
            {
                m_RTB.Rtf = str;

                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;

                m_RTB.SelectAll();
                m_RTB.Font = new Font("微软雅黑", 14, FontStyle.Bold);
                return XmlContentFormat(m_RTB.Rtf.Substring(i, j));
            }
            else
            {
                m_RTB.Text = str;

                m_RTB.SelectAll();
                m_RTB.SelectionFont = new Font("微软雅黑", 14, FontStyle.Bold);

                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;
                return XmlContentFormat(m_RTB.Rtf.Substring(i, j));
            }
        }

        /// <summary>
        /// 16pt bold variant of the same slicing, used for the question-type heading that fills
        /// PAPER_QUESTION_TITLE.
        /// </summary>
        private string FormatQTypeTitleStringToRTF(string str)
        {
            if (!String.IsNullOrEmpty(str) && str.IndexOf("{\\rtf1") > -1)
            {
                m_RTB.Rtf = str;

                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;

                m_RTB.SelectAll();
                m_RTB.Font = new Font("微软雅黑", 16, FontStyle.Bold);
                return XmlContentFormat(m_RTB.Rtf.Substring(i, j));
            }
            else
            {
                m_RTB.Text = str;

                m_RTB.SelectAll();
                m_RTB.SelectionFont = new Font("微软雅黑", 16, FontStyle.Bold);

                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;
                return XmlContentFormat(m_RTB.Rtf.Substring(i, j));
            }
        }

        /// <summary>
        /// Returns the body slice of value when it loads as RTF. If assigning Rtf throws, the value
        /// is loaded as plain text instead and the whole RTF document of the box is returned, not a
        /// slice.
        /// </summary>
        private string FormatStringToRTFormat(string value)
        {
            try
            {
                m_RTB.Rtf = value;

                int i = m_RTB.Rtf.IndexOf("{", 1);
                int j = m_RTB.Rtf.LastIndexOf(@"\par") - i;

                return m_RTB.Rtf.Substring(i, j);
            }
            catch
            {
                m_RTB.Text = value;

                return m_RTB.Rtf;
            }
        }

        /// <summary>
        /// Reads Sheet1 of a legacy .xls file through the Jet OLE DB provider. HDR=Yes takes the
        /// first row as headers and IMEX=1 reads mixed-type columns as text. The sheet is accepted
        /// when at least COLUMNCOUNT headers are among 学号, 姓名, 学院, 系 and 班级.
        /// </summary>
        public DataSet ReadXlsStudentInfo(string xlsFile)
        {
            try
            {
                OleData oc = new OleData("Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + xlsFile + ";" +
                    "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'");

                DataSet ds = oc.ExecuteTSqlDataSet("SELECT * FROM [Sheet1$]");

                int t = 0;
                // Exact header names are compared here, unlike the substring test in CheckColumns.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    string Caption = dc.ColumnName;
                    if (Caption == "学号" ||
                        Caption == "姓名" ||
                        Caption == "学院" ||
                        Caption == "系" ||
                        Caption == "班级")
                    {
                        t++;
                    }
                }

                if (t >= COLUMNCOUNT)
                {
                    return ds;
                }
                else
                {
                    throw new Exception("表格中表头名称错误，请按照 学号、姓名、学院、系、班级 对表头命名");
                }
            }
            catch (Exception e)
            {
                // Every failure, including the header check above, is rethrown with a prefix
                // asking that the data be placed in Sheet1, followed by the original message.
                throw new Exception("请将考生信息放在Sheet1中\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Loads one data row through Jet only to obtain the header columns, then counts captions
        /// found in COLUMNSNAME. It returns true only for exactly COLUMNCOUNT matches, so a sixth
        /// matching header makes it false. Errors are not caught here.
        /// </summary>
        public bool CheckColumns(string xlsFile)
        {
            OleData oc = new OleData("Provider=Microsoft.Jet.OLEDB.4.0;" +
                "Data Source=" + xlsFile + ";" +
                "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'");

            DataTable dt = oc.ExecuteTSqlDataTable("SELECT TOP 1 * FROM [Sheet1$]");

            int t = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                string Caption = dc.Caption;
                if (COLUMNSNAME.IndexOf(Caption) != -1)
                {
                    t++;
                }
            }

            if (t == COLUMNCOUNT)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Opens the workbook with Aspose.Cells and exports the used range of the chosen sheet to a
        /// DataTable, taking row 0 as column names. Names are trimmed in place. The table is
        /// returned when at least seven of them are among the seven exam-roster headers; other
        /// columns are kept as they are.
        /// </summary>
        public DataTable ReadXlsExamStudent(string xlsFile, int SheetIndex)
        {
            try
            {
                workBook = new Workbook(xlsFile);
                workSheet = workBook.Worksheets[SheetIndex];

                Cells cell = workSheet.Cells;

                // MaxDataRow and MaxDataColumn are zero-based indexes, so adding 1 turns them into
                // counts. Data reaching row 10 and column 6 exports 11 rows by 7 columns, with the
                // header row becoming column names.
                DataTable eDGLT = cell.ExportDataTable(0, 0, cell.MaxDataRow + 1, cell.MaxDataColumn + 1, true);
                int s = 0;
                foreach (DataColumn dc in eDGLT.Columns)
                {
                    // Trimming here means a header typed as ' 学号 ' still matches, and later code
                    // sees the trimmed name.
                    dc.ColumnName = dc.ColumnName.Trim();
                    switch (dc.ColumnName)
                    {
                        case "学号":
                            break;
                        case "姓名":
                            break;
                        case "学院":
                            break;
                        case "专业":
                            break;
                        case "班级":
                            break;
                        case "场次":
                            break;
                        case "备注":
                            break;
                        // continue skips the s++ below, so only recognized headers are counted.
                        default:
                            continue;
                    }
                    s++;
                }
                if (s >= 7)
                {
                    return eDGLT;
                }
                else
                {
                    // The message lists the seven required headers in order, although the count
                    // above does not check their order.
                    throw new Exception("表格中列名称错误：前7列顺序：学号、姓名、学院、专业、班级、场次、备注");
                }
            }
            catch (Exception e)
            {
                // Any failure, including a bad sheet index, is rethrown with a prefix about
                // reading the worksheet rows.
                throw new Exception("读取工作表数据行出现错误：\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Same export as ReadXlsExamStudent for sheets that only need a 学号 column; the table is
        /// returned if at least one trimmed header equals 学号.
        /// </summary>
        public DataTable ReadXlsExamStudentNumber(string xlsFile, int SheetIndex)
        {
            try
            {
                workBook = new Workbook(xlsFile);
                workSheet = workBook.Worksheets[SheetIndex];

                Cells cell = workSheet.Cells;

                DataTable eDGLT = cell.ExportDataTable(0, 0, cell.MaxDataRow + 1, cell.MaxDataColumn + 1, true);
                int s = 0;
                foreach (DataColumn dc in eDGLT.Columns)
                {
                    dc.ColumnName = dc.ColumnName.Trim();
                    switch (dc.ColumnName)
                    {
                        case "学号":
                            s++;
                            break;
                        default:
                            continue;
                    }
                }
                if (s >= 1)
                {
                    return eDGLT;
                }
                else
                {
                    throw new Exception("表格中未找到学号列");
                }
            }
            catch (Exception e)
            {
                throw new Exception("读取工作表数据行出现错误：\r\n" + e.Message);
            }
        }

        /// <summary>
        /// Stricter than ReadXlsExamStudent: the seven headers must appear in exactly this order in
        /// the first seven cells of row 0, ignoring surrounding spaces. Cells after the seventh are
        /// not checked.
        /// </summary>
        public bool CheckExamFileColumns(string xlsFile, int SheetIndex)
        {
            workBook = new Workbook(xlsFile);
            workSheet = workBook.Worksheets[SheetIndex];

            int x = 0;
            int d = 7;

            string[] ExamSessionColumn = { "学号", "姓名", "学院", "专业", "班级", "场次", "备注" };

            for (int i = 0; i < ExamSessionColumn.Length; i++)
            {
                if (ExamSessionColumn[i].Equals(workSheet.Cells[0, i].Value.ToString().Trim()))
                {
                    x++;
                }
            }

            if (x == d)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passes only when the first cell of row 0 reads 学号 after trimming.
        /// </summary>
        public bool CheckExamFileStudentNumberColumns(string xlsFile, int SheetIndex)
        {
            workBook = new Workbook(xlsFile);
            workSheet = workBook.Worksheets[SheetIndex];

            int x = 0;
            int d = 1;

            string[] ExamSessionColumn = { "学号" };

            for (int i = 0; i < ExamSessionColumn.Length; i++)
            {
                if (ExamSessionColumn[i].Equals(workSheet.Cells[0, i].Value.ToString().Trim()))
                {
                    x++;
                }
            }

            if (x == d)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Imports roster rows through the InsertStudent procedure in a single transaction.
        /// Parameters are created once with placeholder values and edited for each row, and iesss
        /// tells the procedure how to handle a student number that already exists. Any failure
        /// rolls back the whole batch and is reported through InportError instead of being thrown.
        /// </summary>
        public void InportStudentinfo(DataTable infoDataTable, InportExportStudentSameNumberState iesss)
        {
            SqlData scd = new SqlData();

            scd.CustomConnecionString = m_InfoDatabaseConString;

            BeforeInportEvent bie = new BeforeInportEvent();
            bie.InportStudentCount = infoDataTable.Rows.Count;
            // BeforeInport reports every row in the table, including rows later skipped for a
            // missing number or name.
            BeforeInport(this, bie);

            InportingEvent ie = new InportingEvent();
            ie.InportCount = 0;
            ie.ListCount = infoDataTable.Rows.Count;

            InportErrorEvent iee = new InportErrorEvent();
            iee.ErrorInfo = "";

            try
            {
                scd.BeginTran();
                scd.CreateCommand("InsertStudent");
                // The placeholder values only declare the parameter list; each row overwrites them
                // with EditParameter. A parameter a row does not edit keeps whatever value it last
                // had.
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, "0");

                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, "");

                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                // The enum value is sent as a bit, and the procedure decides what a duplicate
                // student number does.
                scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);
                foreach (DataRow dr in infoDataTable.Rows)
                {
                    // Rows with a null 学号 or 姓名 are skipped silently and not counted, so
                    // InportCount can finish below ListCount.
                    if (dr["学号"] != DBNull.Value && dr["姓名"] != DBNull.Value)
                    {
                        // Each student gets a fresh GUID. The initial password is the MD5Encryptor
                        // hash of that GUID's string followed by the student number without
                        // spaces, the same rule AddStudent uses, so the stored value differs for
                        // every student even with equal numbers.
                        Guid sID = Guid.NewGuid();
                        string pw = MD5Encryptor.Encryptor(sID.ToString() + dr["学号"].ToString().Replace(" ", "").Trim());
                        scd.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                        // Spaces anywhere in the number are removed, so 2020 001 becomes 2020001.
                        // The name is only trimmed, so spaces inside a name are kept.
                        scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, dr["学号"].ToString().Replace(" ", ""));
                        scd.EditParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, dr["姓名"].ToString().Trim());
                        scd.EditParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, dr["学院"].ToString().Replace(" ", "").Trim());
                        scd.EditParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, dr["专业"].ToString().Replace(" ", "").Trim());
                        scd.EditParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, dr["班级"].ToString().Replace(" ", "").Trim());
                        try
                        {
                            // Optional columns are found by their Chinese headers. Since
                            // Columns.Contains tests the whole table, a present header is written
                            // for every row, and an absent one leaves the empty-string
                            // placeholder.
                            if (dr.Table.Columns.Contains("年级"))
                            {
                                scd.EditParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, dr["年级"].ToString().Replace(" ", "").Trim());
                            }
                            if (dr.Table.Columns.Contains("学年"))
                            {
                                scd.EditParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, dr["学年"].ToString().Replace(" ", "").Trim());
                            }
                            if (dr.Table.Columns.Contains("考试学期"))
                            {
                                scd.EditParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, dr["考试学期"].ToString().Replace(" ", "").Trim());
                            }

                            if (dr.Table.Columns.Contains("机房"))
                            {
                                scd.EditParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, dr["机房"].ToString().Replace(" ", "").Trim());
                            }

                            if (dr.Table.Columns.Contains("课程名"))
                            {
                                scd.EditParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, dr["课程名"].ToString().Replace(" ", "").Trim());
                            }
                            if (dr.Table.Columns.Contains("任课教师"))
                            {
                                scd.EditParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, dr["任课教师"].ToString().Replace(" ", "").Trim());
                            }
                            if (dr.Table.Columns.Contains("课序号"))
                            {
                                scd.EditParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, dr["课序号"].ToString().Replace(" ", "").Trim());
                            }
                            if (dr.Table.Columns.Contains("校区"))
                            {
                                scd.EditParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, dr["校区"].ToString().Replace(" ", "").Trim());
                            }
                            if (dr.Table.Columns.Contains("说明"))
                            {
                                scd.EditParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, dr["说明"].ToString().Replace(" ", "").Trim());
                            }
                        }
                        catch
                        {
                        }
                        scd.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, pw);
                        // One procedure call per row, all inside the transaction opened above.
                        scd.ExecuteCommand();

                        ie.InportCount += 1;
                        // Inporting fires after each successful insert with the running count,
                        // letting the UI show progress out of ListCount.
                        Inporting(this, ie);
                    }
                }
                // Commits only after every row has been executed without an exception.
                scd.CommitTran();
            }
            catch (System.Exception ee)
            {
                // Rolls back every row of this batch, then reports the message through
                // InportError; nothing is thrown to the caller.
                scd.RollBackTran();
                iee.ErrorInfo = ee.Message;
                InportError(this, iee);
            }
            finally
            {
                // The connection is closed in every case.
                scd.Close();
            }
        }

        /// <summary>
        /// Course-roster variant of InportStudentinfo. It uses InsertCourseStudent with
        /// course-specific optional columns, and every row is tied to the group, exam term and
        /// teacher in ti. The transaction and event behavior is the same: one commit for all rows,
        /// rollback and InportError on any failure.
        /// </summary>
        public void InportStudentCourseinfo(DataTable infoDataTable, InportExportStudentSameNumberState iesss, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();
            scd.CustomConnecionString = m_InfoDatabaseConString;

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
                scd.BeginTran();
                scd.CreateCommand("InsertCourseStudent");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, "0");

              
                scd.AddParameter("@classtype", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@techclass", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@tasknum", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@coursenum", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, "");


                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@semester", SqlDbType.VarChar, ParameterDirection.Input, "");             
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, "");



                // @courseno and @examsem here are SmallInt values taken from ti and shared by all
                // rows; the per-row course number text goes into @coursenum.
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@examsem", SqlDbType.SmallInt, ParameterDirection.Input, ti.examsem);

                // Every imported student is linked to the teacher GUID in ti.
                scd.AddParameter("@CourseTeacher", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ti.teacher);

                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);
                Guid sID = Guid.Empty;
                string pw = "";

                int index = 0;
                foreach (DataRow dr in infoDataTable.Rows)
                {
                    // Rows without both a number and a name are skipped and not counted.
                    if (dr["学号"] != DBNull.Value && dr["姓名"] != DBNull.Value)
                    {
                        sID = Guid.NewGuid();

                        pw = MD5Encryptor.Encryptor(sID.ToString() + dr["学号"].ToString().Replace(" ", "").Trim());

                        index = 0;
                        // The hash is recomputed from the same input while it is shorter than 32
                        // characters, at most five more times. This pass trims the hash rather
                        // than the number.
                        while (pw.Length < 32 && index < 5)
                        {
                            pw = MD5Encryptor.Encryptor(sID.ToString() + dr["学号"].ToString().Replace(" ", "")).Trim();
                            index++;
                        }

                        scd.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                        scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, dr["学号"].ToString().Replace(" ", ""));
                        scd.EditParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, dr["姓名"].ToString().Trim());
                        scd.EditParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, dr["学院"].ToString().Replace(" ", "").Trim());
                        scd.EditParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, dr["专业"].ToString().Replace(" ", "").Trim());
                        scd.EditParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, dr["班级"].ToString().Replace(" ", "").Trim());

                        // Optional course columns, matched by header: 班别, 教学班, 任课教师, 任务号, 课程号,
                        // 课程名, 年级, 学期, 校区, 机房.
                        if (dr.Table.Columns.Contains("班别"))
                        {
                            scd.EditParameter("@classtype", SqlDbType.VarChar, ParameterDirection.Input, dr["班别"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("教学班"))
                        {
                            scd.EditParameter("@techclass", SqlDbType.VarChar, ParameterDirection.Input, dr["教学班"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("任课教师"))
                        {
                            scd.EditParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, dr["任课教师"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("任务号"))
                        {
                            scd.EditParameter("@tasknum", SqlDbType.VarChar, ParameterDirection.Input, dr["任务号"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("课程号"))
                        {
                            scd.EditParameter("@coursenum", SqlDbType.VarChar, ParameterDirection.Input, dr["课程号"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("课程名"))
                        {
                            scd.EditParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, dr["课程名"].ToString().Replace(" ", "").Trim());
                        }

                        if (dr.Table.Columns.Contains("年级"))
                        {
                            scd.EditParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, dr["年级"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("学期"))
                        {
                            scd.EditParameter("@semester", SqlDbType.VarChar, ParameterDirection.Input, dr["学期"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("校区"))
                        {
                            scd.EditParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, dr["校区"].ToString().Replace(" ", "").Trim());
                        }
                        if (dr.Table.Columns.Contains("机房"))
                        {
                            scd.EditParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, dr["机房"].ToString().Replace(" ", "").Trim());
                        }

                        scd.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, pw);
                        scd.ExecuteCommand();

                        ie.InportCount += 1;
                        // Progress fires once per inserted row.
                        Inporting(this, ie);
                    }
                }
                scd.CommitTran();
            }
            catch (System.Exception ee)
            {
                scd.RollBackTran();
                iee.ErrorInfo = ee.Message;
                // Failures roll back the whole batch and are reported through InportError.
                InportError(this, iee);
            }
            finally
            {
                scd.Close();
            }

        }
        /// <summary>
        /// Minimal import for sheets that only hold student numbers. Each non-empty 学号 becomes a
        /// student whose name is the number itself, while college, faculty and class keep their
        /// placeholder value '0'. Transaction and event behavior matches InportStudentinfo.
        /// </summary>
        public void InportStudentNumber(DataTable infoDataTable, InportExportStudentSameNumberState iesss)
        {
            SqlData scd = new SqlData();

            scd.CustomConnecionString = m_InfoDatabaseConString;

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
                scd.BeginTran();
                scd.CreateCommand("InsertStudent");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, "0");

                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, "");

                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);
                foreach (DataRow dr in infoDataTable.Rows)
                {
                    // Only the number is required here; rows with a null 学号 are skipped.
                    if (dr["学号"] != DBNull.Value)
                    {
                        Guid sID = Guid.NewGuid();
                        string pw = MD5Encryptor.Encryptor(sID.ToString() + dr["学号"].ToString().Replace(" ", "").Trim());
                        scd.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                        scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, dr["学号"].ToString().Replace(" ", ""));
                        // The name is set to the number, so the student can be identified before
                        // real details are filled in.
                        scd.EditParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, dr["学号"].ToString().Replace(" ", ""));
                        scd.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, pw);
                        scd.ExecuteCommand();

                        ie.InportCount += 1;
                        Inporting(this, ie);
                    }
                }
                scd.CommitTran();
            }
            catch (System.Exception ee)
            {
                scd.RollBackTran();
                iee.ErrorInfo = ee.Message;
                InportError(this, iee);
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// Course variant of the number-only import. It uses InsertCourseStudent with ti's group
        /// and exam term, and fills only the number and password for each row, leaving other fields
        /// at their placeholders.
        /// </summary>
        public void InportStudentNumberCourse(DataTable infoDataTable, InportExportStudentSameNumberState iesss, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            scd.CustomConnecionString = m_InfoDatabaseConString;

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
                scd.BeginTran();
                scd.CreateCommand("InsertCourseStudent");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, "0");


                scd.AddParameter("@classtype", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@techclass", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@tasknum", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@coursenum", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, "");


                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@semester", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, "");

                // Group and exam term come from ti and are the same for every row.
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@examsem", SqlDbType.SmallInt, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);
                Guid sID = Guid.Empty;
                string pw = "";

                int index = 0;
                foreach (DataRow dr in infoDataTable.Rows)
                {
                    if (dr["学号"] != DBNull.Value)
                    {
                        sID = Guid.NewGuid();

                        pw = MD5Encryptor.Encryptor(sID.ToString() + dr["学号"].ToString().Replace(" ", "").Trim());

                        index = 0;
                        // Same bounded rehash as in InportStudentCourseinfo: at most five more
                        // attempts while the hash is shorter than 32 characters.
                        while (pw.Length < 32 && index < 5)
                        {
                            pw = MD5Encryptor.Encryptor(sID.ToString() + dr["学号"].ToString().Replace(" ", "")).Trim();
                            index++;
                        }

                        scd.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, sID);
                        scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, dr["学号"].ToString().Replace(" ", ""));

                        scd.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, pw);
                        scd.ExecuteCommand();

                        ie.InportCount += 1;
                        Inporting(this, ie);
                    }
                }
                scd.CommitTran();
            }
            catch (System.Exception ee)
            {
                scd.RollBackTran();
                iee.ErrorInfo = ee.Message;
                InportError(this, iee);
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// Decides how export rows are split into worksheets. For a grouping style it fills
        /// tableNameList with the distinct values of the grouping column and sets classKey to that
        /// column. ECS_NONE gives one sheet named 成绩单 and leaves classKey empty, so all rows go to
        /// it; any other style leaves the list empty and no score sheets are produced.
        /// </summary>
        public void GetExportClass(ref DataTable infoDataTable, ref List<string> tableNameList, ExportClassStyle classStyle, ref string classKey)
        {
            DataTable classTable = null;
            DataTool dt = new DataTool();

            // Both outputs are reset first, so values passed in are discarded.
            tableNameList = new List<string>();
            classKey = "";

            switch (classStyle)
            {
                case ExportClassStyle.ECS_NONE:
                    tableNameList.Add("成绩单");
                    break;
                case ExportClassStyle.ECS_CLASS:
                    // DataTool.SelectDistinct supplies the distinct values of the named column;
                    // their row order becomes the sheet order.
                    classTable = dt.SelectDistinct(infoDataTable, new string[] { Student.StudentManager.STUDENT_CLASS_COLUMN_NAME });
                    classKey = Student.StudentManager.STUDENT_CLASS_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_COLLEGE:
                    classTable = dt.SelectDistinct(infoDataTable, new string[] { Student.StudentManager.STUDENT_COLLEGE_COLUMN_NAME });
                    classKey = Student.StudentManager.STUDENT_COLLEGE_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_FACULTY:
                    classTable = dt.SelectDistinct(infoDataTable, new string[] { Student.StudentManager.STUDENT_FACULTY_COLUMN_NAME });
                    classKey = Student.StudentManager.STUDENT_FACULTY_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_COURSENO:
                    classTable = dt.SelectDistinct(infoDataTable, new string[] { Student.StudentManager.STUDENT_COURSENO_COLUMN_NAME });
                    classKey = STUDENT_COURSENO_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_COURSENAME:
                    classTable = dt.SelectDistinct(infoDataTable, new string[] { Student.StudentManager.STUDENT_COURSENAME_COLUMN_NAME });
                    classKey = Student.StudentManager.STUDENT_COURSENAME_COLUMN_NAME;
                    break;
                case ExportClassStyle.ECS_CTEACHER:
                    classTable = dt.SelectDistinct(infoDataTable, new string[] { Student.StudentManager.STUDENT_CTEACHER_COLUMN_NAME });
                    classKey = Student.StudentManager.STUDENT_CTEACHER_COLUMN_NAME;
                    break;
            }

            if (classTable != null)
            {
                for (int q = 0; q < classTable.Rows.Count; q++)
                {
                    // The first column of each distinct row becomes a sheet name; a null or empty
                    // value is turned into a separate name later by ExportStudentInfo.
                    tableNameList.Add(classTable.Rows[q][0].ToString());
                }
            }
        }

        /// <summary>
        /// Builds the comma-separated header list and matching column definitions for the CSV
        /// export. Base columns come from columns.Values, question-type columns from one finished
        /// session's GRIDREPORT, and 总成绩 is always last. For base {学号, 姓名} and types 单选, 填空 the
        /// result is excelColumns = 学号,姓名,单选,填空,总成绩. qtypeList is appended to, not reset.
        /// </summary>
        public void GetColumnsString(Guid solutionID, ref Dictionary<string, string> columns,
            ref string excelColumns, ref string excelCreateColuns, bool usePSS, ref List<string> qtypeList)
        {
            excelCreateColuns = excelColumns = "";
            //构建excel表格列结构
            foreach (string s in columns.Values)
            {
                // The score columns 机试成绩, 平时成绩, 人工成绩, 总成绩 and 自定义总成绩 are declared float; every
                // other base column is char(255).
                if (
                    (s.Equals("机试成绩")) ||
                    (s.Equals("平时成绩")) ||
                    (s.Equals("人工成绩")) ||
                    (s.Equals("总成绩")) ||
                    (s.Equals("自定义总成绩")))
                {
                    excelCreateColuns += s + " float,";
                }
                else
                {
                    excelCreateColuns += s + " char(255),";
                }
                excelColumns += s + ",";
            }

            //查询题型列
            SqlData scd = new SqlData();
            DataTable qtypeColTable = new DataTable();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                // The per-solution result table is named by the solution's upper-case GUID and
                // joined to SESSION by ID. STATE=2 keeps finished sessions, and TOP 1 without
                // ORDER BY takes whichever row the server returns first.
                string cmdText = "SELECT TOP 1 b.GRIDREPORT FROM SESSION a inner join " + "[" + solutionID.ToString().ToUpper() + "]" + " b on a.ID=b.ID WHERE a.STATE=2";
                qtypeColTable = scd.ExecuteTSqlDataTable(cmdText);
                if (qtypeColTable.Rows.Count > 0)
                {
                    if ((qtypeColTable.Rows[0]["GridReport"] != DBNull.Value))
                    {
                        //GRIDREPORT解压后xml
                        string gridReport = "";
                        // GRIDREPORT is normally compressed; if decompression throws, the stored
                        // text is used as it is.
                        try
                        {
                            gridReport = Encryption.Compress.ZipComress.DeCompressString(qtypeColTable.Rows[0]["GridReport"].ToString());
                        }
                        catch
                        {
                            gridReport = qtypeColTable.Rows[0]["GridReport"].ToString();
                        }
                        // Sorting first keeps the question-type order consistent with the grouping
                        // used by the score loops.
                        gridReport = SortedByTypeValue(gridReport);
                        XmlDocument x = new XmlDocument();
                        x.LoadXml(gridReport);

                        // Only the children of the answerpaper root are examined; each child is
                        // one question with qtype and qTypeValue attributes.
                        foreach (XmlNode o in x.SelectSingleNode("answerpaper").ChildNodes)
                        {
                            //不管是人工阅卷还是题型分项，统计机制的实质均是导出成绩(题目得分),然后对导出的excel表格进行计算
                            if ((excelCreateColuns.IndexOf("," + subStr(o.Attributes["qtype"].Value) + " char(255),") == -1))
                            {
                                excelCreateColuns += subStr(o.Attributes["qtype"].Value) + " char(255),";
                                excelColumns += subStr(o.Attributes["qtype"].Value) + ",";
                                qtypeList.Add(o.Attributes["qTypeValue"].Value.Trim());
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // The lookup table is disposed and the connection closed even when the query or
                // XML parsing fails.
                qtypeColTable.Dispose();
                scd.Close();
            }

            // 总成绩 is always the last column, after every type column.
            excelCreateColuns += "总成绩 char(255),";
            excelColumns += "总成绩,";

            // Drops the trailing comma left after the last column in both lists.
            excelCreateColuns = excelCreateColuns.Substring(0, excelCreateColuns.Length - 1);
            excelColumns = excelColumns.Substring(0, excelColumns.Length - 1);
        }

        /// <summary>
        /// Filter hook for hiding a question type from the detail sheet; it returns false, so every
        /// type is shown.
        /// </summary>
        private bool QT_SelectUnShow(string qtstr)
        {
            return false;
        }

        /// <summary>
        /// Column builder for the Excel export. Besides the base and type columns it builds the
        /// detail-sheet lists (ceColumns, elColumns) and, when merge is true, one column per merged
        /// solution before the final 总成绩. Unlike GetColumnsString it resets qTypeList and picks a
        /// random finished session with ORDER BY NEWID().
        /// </summary>
        public void GetColumnsVarietyString(Guid solutionID, ref Dictionary<string, string> columns,
            ref string excelColumns, ref string excelCreateColumns, ref string elColumns, ref string ceColumns, ref List<string> qTypeList,
            bool merge, List<MergeSolution> mslist, string currentSolutionName)
        {
            qTypeList = new List<string>();
            excelCreateColumns = excelColumns = ceColumns = "";
            //构建excel表格列结构
            foreach (string s in columns.Values)
            {
                if (
                    (s.Equals("机试成绩")) ||
                    (s.Equals("平时成绩")) ||
                    (s.Equals("人工成绩")) ||
                    (s.Equals("总成绩")) ||
                    (s.Equals("自定义总成绩")))
                {
                    excelCreateColumns += s + " float,";
                }
                else
                {
                    excelCreateColumns += s + " char(255),";
                }
                excelColumns += s + ",";
            }

            //查询题型列
            SqlData scd = new SqlData();
            DataTable qtypeColTable = new DataTable();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                // ORDER BY NEWID() picks a random finished session; all sessions of a solution are
                // assumed to share the same question layout.
                string cmdText = string.Format("SELECT TOP 1 b.GRIDREPORT FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE a.STATE=2 order by NEWID(); ", solutionID.ToString().ToUpper());
                qtypeColTable = scd.ExecuteTSqlDataTable(cmdText);
                if (qtypeColTable.Rows.Count > 0)
                {
                    if ((qtypeColTable.Rows[0]["GridReport"] != DBNull.Value))
                    {
                        //GRIDREPORT解压后xml
                        string gridReport = "";
                        try
                        {
                            gridReport = Encryption.Compress.ZipComress.DeCompressString(qtypeColTable.Rows[0]["GridReport"].ToString());
                        }
                        catch
                        {
                            gridReport = qtypeColTable.Rows[0]["GridReport"].ToString();
                        }
                        gridReport = SortedByTypeValue(gridReport);
                        XmlDocument x = new XmlDocument();
                        x.LoadXml(gridReport);

                        // Detail columns always begin with 学号, 姓名 and 总成绩; one column per question
                        // follows.
                        ceColumns += "学号 char(255),姓名 char(255),总成绩 char(255),";
                        elColumns += "学号,姓名,总成绩,";
                        Dictionary<string, int> tempdic = new Dictionary<string, int>();
                        foreach (XmlNode o in x.SelectSingleNode("answerpaper").ChildNodes)
                        {
                            //不管是人工阅卷还是题型分项，统计机制的实质均是导出成绩(题目得分),然后对导出的excel表格进行计算
                            if ((excelCreateColumns.IndexOf("," + subStr(o.Attributes["qtype"].Value) + " char(255),") == -1))
                            {
                                excelCreateColumns += subStr(o.Attributes["qtype"].Value) + " char(255),";
                                excelColumns += subStr(o.Attributes["qtype"].Value) + ",";
                                qTypeList.Add(o.Attributes["qTypeValue"].Value.Trim());
                            }

                            if (!QT_SelectUnShow(o.Attributes["qTypeValue"].Value))
                            {
                                // Questions are counted per type so the titles read [单选第1题],
                                // [单选第2题], then [填空第1题] when the type changes.
                                if (!tempdic.ContainsKey(subStr(o.Attributes["qtype"].Value)))
                                {
                                    tempdic.Add(subStr(o.Attributes["qtype"].Value), 1);
                                }
                                else//从第二道题开始每次自增1
                                {
                                    tempdic[subStr(o.Attributes["qtype"].Value)]++;
                                }

                                string qtitle = string.Format("[{0}第{1}题]", subStr(o.Attributes["qtype"].Value), tempdic[subStr(o.Attributes["qtype"].Value)]);
                                ceColumns += qtitle + " char(255),";
                                elColumns += qtitle + ", ";
                            }
                        }

                        // Merge columns hold the current solution's own total, then each merged
                        // solution's score, placed just before the final weighted 总成绩.
                        if (merge)
                        {
                            // The solution name is wrapped in brackets after path characters are
                            // stripped, so a name like A/B becomes [AB].
                            currentSolutionName = string.Format("[{0}]", FormatFolderName(currentSolutionName));

                            excelCreateColumns += currentSolutionName + " char(255),";
                            excelColumns += currentSolutionName + ",";

                            string tempStr = "";
                            foreach (MergeSolution ms in mslist)
                            {
                                tempStr = string.Format("[{0}]", FormatFolderName(ms.Name));
                                excelCreateColumns += tempStr + " char(255),";
                                excelColumns += tempStr + ",";
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                qtypeColTable.Dispose();
                scd.Close();
            }

            excelCreateColumns += "总成绩 char(255),";
            excelColumns += "总成绩,";

            excelCreateColumns = excelCreateColumns.Substring(0, excelCreateColumns.Length - 1);
            excelColumns = excelColumns.Substring(0, excelColumns.Length - 1);

            // The detail lists are trimmed only when a report was found; otherwise both stay empty
            // and the detail sheet gets a single empty header.
            if (ceColumns.Length > 0 && elColumns.Length > 0)
            {
                ceColumns = ceColumns.Substring(0, ceColumns.Length - 1);
                elColumns = elColumns.Substring(0, elColumns.Length - 1);
            }
        }

        /// <summary>
        /// 删除列名中的空格
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public string subStr(string strName)
        {
            // Removes spaces, ASCII and full-width parentheses, hyphens and underscores, so a
            // question-type name can be used as a column name: 单选题 (A-1) becomes 单选题A1.
            string[] spec = new string[] { " ", "(", ")", "（", "）", "-", "_" };
            foreach (string s in spec)
            {
                strName = strName.Replace(s, "");
            }
            if (strName.IndexOf(" ") > -1)
            {
                return strName.Replace(" ", "");
            }
            return strName;
        }

        /// <summary>
        /// Regroups the answerpaper children so nodes with the same qTypeValue are adjacent,
        /// keeping question order within each type. For types A, B, A the two A nodes end up
        /// together. The score loops close a type's total whenever qTypeValue changes, so without
        /// this a type split across the report would have its earlier part overwritten. The root is
        /// rebuilt as a bare answerpaper element, dropping any attributes it had.
        /// </summary>
        private string SortedByTypeValue(string gridReport)
        {
            //qt,qxmllist
            Dictionary<string, List<string>> DicList = new Dictionary<string, List<string>>();
            XmlDocument x = new XmlDocument();
            x.LoadXml(gridReport);
            foreach (XmlNode o in x.SelectSingleNode("answerpaper").ChildNodes)
            {
                //将相同的qtypevalue的qreport归在一个队列里面
                if (DicList.ContainsKey(o.Attributes["qTypeValue"].Value))
                {
                    // OuterXml keeps each question node whole, with its attributes and score text.
                    DicList[o.Attributes["qTypeValue"].Value].Add(o.OuterXml);
                }
                else
                {
                    List<string> t = new List<string>();
                    t.Add(o.OuterXml);
                    DicList.Add(o.Attributes["qTypeValue"].Value, t);
                }
            }
            string tempRepor = "<answerpaper>";
            foreach (KeyValuePair<string, List<string>> kv in DicList)
            {
                foreach (string s in kv.Value)
                {
                    tempRepor += s;
                }
            }
            tempRepor += "</answerpaper>";
            return tempRepor;
        }

        /// <summary>
        /// Writes scores to an .xlsx workbook with one sheet per grouping value, plus an optional
        /// per-question detail sheet (ShowQS) and homework-history sheet (isHomeWork). For each
        /// student it reloads the session reports, sums scores per question type, and writes the
        /// base columns, the type totals and a final score. A row that fails to write is skipped;
        /// any other failure ends the export through ExportError, and nothing is thrown.
        /// </summary>
        public void ExportStudentInfo(DataTable infoDataTable, ref Dictionary<string, string> columns, ExportClassStyle classStyle, string xlsFile, Guid solutionID, bool usePSS, bool scoreIsSum, bool ShowQS, float ps, float js, bool scoremerge, List<MergeSolution> mslist, SumScoreSet sss, CustomSumScore css, bool isHomeWork, string solutionName, bool ScoreEncode, string EncodePwd, bool isAdmin)
        {
            int exportCount = 0;
            Aspose.Cells.Workbook wk1 = new Workbook();
            // The workbook password is applied only when encoding is requested, the caller is not
            // an admin and a non-empty password was given.
            if (ScoreEncode)
            {
                if ((!isAdmin) && (!string.IsNullOrEmpty(EncodePwd)))
                {
                    wk1.Settings.Password = EncodePwd;
                }
            }
            wk1.Worksheets.Clear();//清除默认3个模板工作表
            // BeforeExport is raised with the full row count before any sheet is built.
            BeforeExport(infoDataTable.Rows.Count);

            // Directory of the target file, where the log of skipped students is written.
            string path = xlsFile.Substring(0, xlsFile.LastIndexOf("\\"));

            try
            {
                List<string> qTypeList = new List<string>();
                List<string> tableNameList = new List<string>();
                string scName = "得分明细表";
                string classKey = "";
                string excelColumns = "";
                string excelCreateColumns = "";

                string ceColumns = "";
                string elColumns = "";
                // Columns must be built first: excelColumns heads each score sheet, elColumns the
                // detail sheet, and qTypeList fixes the order of the type totals in every row.
                GetColumnsVarietyString(solutionID, ref columns, ref excelColumns, ref excelCreateColumns, ref elColumns, ref ceColumns, ref qTypeList, scoremerge, mslist, solutionName);
                GetExportClass(ref infoDataTable, ref tableNameList, classStyle, ref classKey);
                Worksheet ws = null;
                // The detail sheet is added before the group sheets, so it comes first in the
                // workbook.
                if (ShowQS)
                {
                    ws = wk1.Worksheets.Add(scName);
                    string[] eleColumns = elColumns.Split(',');

                    for (int campus = 0; campus < eleColumns.Length; campus++)
                    {
                        ws.Cells[0, campus].Value = eleColumns[campus];
                    }
                }

                DateTime _nowDateTime = DateTime.Now;
                string temp = _nowDateTime.ToString("yyyyMMddHHmmssfff");

                #region 成绩独立运算字段处理
                Dictionary<string, float> d = new Dictionary<string, float>();
                XmlDocument doc = new XmlDocument();
                XmlDocument handleReport = new XmlDocument();
                string mergesol = "";
                // Builds a quoted, comma-separated ID list, such as 'id1','id2' for two merged
                // solutions, for ExamSession.GetStuNumberSolutionScoreList.
                foreach (MergeSolution ms in mslist)
                {
                    mergesol += string.Format("'{0}',", ms.ID);
                }
                if (mergesol.Length > 0)
                {
                    mergesol = mergesol.Substring(0, mergesol.Length - 1);
                }
                // One ExamSession instance serves the merged-score and homework lookups for every
                // student.
                ExamSession es = new ExamSession(m_InfoDatabaseConString);
                #endregion

                #region 作业充当
                Worksheet wshw = null;
                int homeworkCount = 0;
                if (isHomeWork)
                {
                    wshw = wk1.Worksheets.Add("作业历次成绩");
                }

                #endregion


                string sqlstring = "";
                DataRow[] drs;
                // j and k are the row counters for the detail and homework sheets. They are not
                // reset per group, so those sheets collect the students of every group one after
                // another.
                int j = 0;
                int k = 0;


                foreach (string s in tableNameList)
                {

                    // An empty group value becomes a sheet named 空分类. Square brackets are then
                    // removed from every name, so group values containing brackets lose them.
                    scName = string.Format("[{0}]", s);
                    if (scName.Equals("[]"))
                    {
                        scName = "空分类";
                    }
                    scName = scName.Replace("[", "").Replace("]", "");
                    Worksheet worksheet = wk1.Worksheets.Add(scName);

                    // Row 0 of each group sheet gets the headers, in the same order the row values
                    // are written below.
                    string[] sCName = excelColumns.Split(',');

                    for (int campus = 0; campus < sCName.Length; campus++)
                    {
                        worksheet.Cells[0, campus].Value = sCName[campus];
                    }

                    #region 作业衍生
                    // The homework sheet's first four header cells are rewritten for each group;
                    // the per-attempt headers are added after each group's rows.
                    if (isHomeWork)
                    {
                        string[] hwSCName = new string[] { "学号", "姓名", "班级", "作答次数" };
                        for (int c = 0; c < hwSCName.Length; c++)
                        {
                            wshw.Cells[0, c].Value = hwSCName[c];
                        }

                    }
                    #endregion


                    if (!classKey.Equals(""))
                    {
                        // Single quotes in the group value are doubled so DataTable.Select
                        // receives a valid string literal: O'Neil gives class='O''Neil'.
                        sqlstring = classKey + "=" + "'" + s.Replace("'", "''") + "'";
                        drs = infoDataTable.Select(sqlstring);
                    }
                    else
                    {
                        // With no grouping key, every row goes to the single sheet.
                        drs = infoDataTable.Select();
                    }

                    d.Clear();
                    // i is the row index within this group's sheet; row 0 holds the headers, so
                    // the first student lands on row 1.
                    int i = 0;

                    #region 历次成绩轮
                    List<string> GridList = new List<string>();
                    List<float> allHomeworkScore = new List<float>();
                    Guid sesid = Guid.Empty;
                    #endregion

                    foreach (DataRow dr in drs)
                    {
                        #region 作业历次成绩
                        // Each row's ID is the session ID used to look up its reports and homework
                        // history.
                        sesid = new Guid(dr["ID"].ToString());
                        GridList = new List<string>();
                        #endregion


                        List<float> TypeScore = new List<float>();
                        d = new Dictionary<string, float>();
                        // d starts with every known type set to 0, so a type missing from this
                        // student's report still produces a 0.0 cell in its column.
                        foreach (string t in qTypeList)//初始化一个题型得分的字典，key为题型，value为该题型得分
                        {
                            d.Add(t, 0);
                        }

                        string hpstr = "";

                        SqlData sd = new SqlData();
                        sd.CustomConnecionString = m_InfoDatabaseConString;

                        // One query per student fetches the grid report, manual report and state
                        // from the per-solution table.
                        string cmdText = string.Format("SELECT b.GRIDREPORT,b.HANDLEREPORT,a.STATE FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE b.ID='{1}'",
                            solutionID.ToString().ToUpper(), sesid.ToString());

                        DataTable tabQt = sd.ExecuteTSqlDataTable(cmdText);

                        // Only finished sessions (STATE 2) contribute type scores. For others
                        // TypeScore stays empty, and the row is written with zero type totals.
                        if (tabQt.Rows.Count > 0 && tabQt.Rows[0]["STATE"].ToString() == "2")//判断该记录的状态 state
                        {
                            string tgridReport = "";

                            try
                            {
                                tgridReport = Encryption.Compress.ZipComress.DeCompressString(tabQt.Rows[0]["GridReport"].ToString());
                            }
                            catch
                            {
                                tgridReport = tabQt.Rows[0]["GridReport"].ToString();
                            }

                            //考试数据未完结，统计结果中无原因字符串，记录文件日志
                            if (string.IsNullOrEmpty(tgridReport) || tgridReport == null || tgridReport.IndexOf("<answerpaper") == -1)
                            {
                                //将此学生记录成文件，便于告知组考教师，及时交卷
                                LogRecords(path + "\\题型分项分跳过学号记录.txt", dr["StudentNumber"].ToString() + "," + dr[STUDENT_NAME_COLUMN_NAME] + "," + dr["score"]);
                            }
                            else
                            {
                                // Sorting makes each type's questions consecutive, which the
                                // change-of-type logic below depends on.
                                tgridReport = SortedByTypeValue(tgridReport);
                                doc.LoadXml(tgridReport);

                                string handlereport = tabQt.Rows[0]["HandleReport"].ToString();

                                // A non-empty HANDLEREPORT holds manually given scores that take
                                // precedence over automatic ones.
                                if (handlereport != "")
                                {
                                    handleReport.LoadXml(handlereport);
                                }

                                // preQt tracks the type being summed. When a node's qTypeValue
                                // differs, the finished sum is stored in d (if that type has a
                                // column) and in TypeScore, and the sum starts again at 0.
                                string preQt = "";

                                //用于计算某题型总得分
                                float TqueScore = 0;

                                foreach (XmlNode node in doc.SelectSingleNode("answerpaper").ChildNodes)
                                {
                                    if (preQt == "")
                                    {
                                        preQt = node.Attributes["qTypeValue"].Value;
                                    }
                                    else if (!preQt.Equals(node.Attributes["qTypeValue"].Value))
                                    {
                                        if (d.ContainsKey(preQt))
                                        {
                                            d[preQt] = TqueScore;
                                        }

                                        TypeScore.Add(TqueScore);

                                        TqueScore = 0;
                                        preQt = node.Attributes["qTypeValue"].Value;
                                    }

                                    #region  处理人工阅卷状态下unit数据赋值

                                    if (handlereport != "")//如果存在人工阅卷
                                    {
                                        //unit数据中的qitem值形如A8f9e6901e91c469dbbf2bd7a6c38ccf1,而handlereport数据中的qid值形如8f9e6901e91c469dbbf2bd7a6c38ccf1
                                        string qID = node.Name.Substring(2, 36);
                                        // Looks up the manual score by the question id taken from
                                        // the element name, which holds a 36-character GUID after
                                        // a two-character prefix. A match replaces the automatic
                                        // score in node.InnerText.
                                        XmlNode tempNode = handleReport.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", qID));
                                        if (tempNode != null)
                                        {
                                            TqueScore += Single.Parse(tempNode.Attributes["handlescore"].Value);

                                            if (!QT_SelectUnShow(preQt) & ShowQS)
                                            {
                                                // hpstr collects each question's score for the
                                                // detail row in report order. This branch follows
                                                // the value with ', ' while the others use ','.
                                                hpstr = hpstr + tempNode.Attributes["handlescore"].Value + ", ";
                                            }
                                        }
                                        else
                                        {
                                            TqueScore += Single.Parse(node.InnerText);
                                            if (!QT_SelectUnShow(preQt) & ShowQS)
                                            {
                                                hpstr = hpstr + node.InnerText + ",";
                                            }
                                        }
                                    }
                                    else//如果不存在人工阅卷
                                    {
                                        TqueScore += Single.Parse(node.InnerText);
                                        if (!QT_SelectUnShow(preQt) & ShowQS)
                                        {
                                            hpstr = hpstr + node.InnerText + ",";
                                        }
                                    }
                                    // The question report attribute is collected for every
                                    // question, finished type or not.
                                    GridList.Add(node.Attributes["qReport"].Value);
                                    #endregion
                                }

                                #region 给最后一种题型赋值
                                //刷新最后一种题型的得分
                                TypeScore.Add(TqueScore);
                                //刷新得分字典最后一个值
                                if (d.ContainsKey(preQt))
                                {
                                    // The last type never meets a change of qTypeValue inside the
                                    // loop, so its sum is stored here.
                                    d[preQt] = TqueScore;
                                }
                                #endregion
                            }
                        }
                        tabQt.Dispose();
                        sd.Close();


                        string sValues = "";
                        string hValues = "";

                        #region 拼接成绩xml
                        // Base columns come first, in columns.Keys order, which matches the header
                        // built from columns.Values. A PSSCORE of -1 is written as 0, and every
                        // other base value gets a leading apostrophe.
                        foreach (string str in columns.Keys)
                        {
                            if (str.ToUpper().Equals("PSSCORE"))
                            {
                                if (dr[str].ToString() == "-1")
                                {
                                    sValues += "0" + ",";
                                }
                                else
                                {
                                    sValues += dr[str].ToString() + ",";
                                }
                            }
                            else
                            {
                                sValues += "'" + dr[str] + ",";
                            }

                        }

                        if (TypeScore.Count > 0)
                        {
                            // gk is the number of header cells between the base columns and the
                            // final 总成绩. With 3 base columns, 2 types and 总成绩 there are 6 header
                            // cells, so gk = 6 - 3 - 1 = 2; merge columns raise gk further.
                            int gk = excelColumns.Split(',').Length - columns.Count - 1;

                            string gkstr = gk.ToString();
                            // When gk equals the number of type totals computed, all totals in d
                            // are written. Otherwise at most gk of them are written, so the row
                            // never has more type cells than the header.
                            if (gkstr.Equals(TypeScore.Count.ToString()))
                            {
                                foreach (KeyValuePair<string, float> kv in d)
                                {
                                    sValues += kv.Value.ToString("0.0") + ",";
                                }
                            }
                            else
                            {
                                int q = 0;
                                foreach (KeyValuePair<string, float> kv in d)
                                {
                                    sValues += kv.Value.ToString("0.0") + ",";
                                    q++;
                                    if (gk == q)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Unfinished or reportless sessions get 0.0 for every known type.
                            foreach (KeyValuePair<string, float> kv in d)
                            {
                                sValues += "0.0,";
                            }

                        }

                        // totalScore is the sum of the type totals, which already reflect any
                        // manual overrides.
                        float totalScore = 0F;
                        foreach (KeyValuePair<string, float> kv in d)
                        {
                            totalScore += kv.Value;
                        }

                        float zcj = 0F;
                        // Merge mode writes the current solution's total, each merged solution's
                        // score, then a weighted result. The current solution gets whatever weight
                        // the merged scales leave unused.
                        if (scoremerge)
                        {
                            Dictionary<Guid, float> DicAllScore = new Dictionary<Guid, float>();
                            if (mslist.Count > 0)
                            {
                                es.GetStuNumberSolutionScoreList(dr["StudentNumber"].ToString(), mergesol, ref DicAllScore);
                            }
                            float tsum = 0F;//已加权的总分
                            float t = 0F;//获取到的分数
                            float ttscale = 0F;//累积的权值
                            sValues += totalScore.ToString("0.00") + ",";
                            foreach (MergeSolution ms in mslist)
                            {
                                t = 0F;
                                if (DicAllScore.ContainsKey(ms.ID))
                                {
                                    DicAllScore.TryGetValue(ms.ID, out t);
                                }
                                sValues += string.Format("{0},", t.ToString("0.0"));
                                ttscale += ms.scale;
                                // Each merged score is weighted by its scale as a percentage; a
                                // solution with no score for this student adds 0 but still uses up
                                // its scale.
                                tsum += t * ms.scale / 100;
                            }
                            // Worked case: total 80 and one merged solution scoring 90 with scale
                            // 30 give tsum = 27 and fhne = 80 × 70 / 100 = 56, so zcj = 83.00.
                            float fhne = totalScore * (100 - ttscale) / 100;
                            zcj = tsum + fhne;
                            sValues += zcj.ToString("0.00") + ",";
                        }
                        else
                        {
                            // PSSCORE, CZSCORE and HANDLESCORE are parsed as numbers. A
                            // non-numeric value throws here and ends the whole export through
                            // ExportError.
                            float psScore = Single.Parse(dr["PSSCORE"].ToString());
                            float czScore = Single.Parse(dr["CZSCORE"].ToString());
                            float handleScore = Single.Parse(dr["HANDLESCORE"].ToString());
                            // The usual-score rules apply only to finished sessions when usePSS is
                            // set; otherwise the final score is simply the type total.
                            if (tabQt.Rows.Count > 0 && tabQt.Rows[0]["STATE"].ToString() == "2" & usePSS)
                            {
                                // When both the usual score and CZSCORE are -1, no usual score
                                // exists, so the final score is the machine total.
                                if (psScore == -1 && czScore == -1)
                                {
                                    psScore = 0;
                                    zcj = totalScore;
                                }
                                else if (css.SumScore)
                                {
                                    // Each part is weighted by its percentage: usual 80, CZ 90 and
                                    // total 70 with scales 20/30/50 give 16 + 27 + 35 = 78.
                                    zcj = (psScore * css.psScale / 100) + (czScore * css.czScale / 100) + (totalScore * css.jkScale / 100);
                                }
                                else if (sss.Used)
                                {
                                    float psPassScore = sss.PSPassScore;
                                    float jsPassScore = sss.JSPassScore;
                                    float secndScore = sss.SecondScore;

                                    // A remark containing 重修 bypasses the pass rules and uses the
                                    // machine total.
                                    if (dr["REMARK"].ToString().IndexOf("重修") > -1)
                                    {
                                        zcj = totalScore;
                                    }
                                    else if (psScore < psPassScore)
                                    {
                                        // A usual score below its pass mark gives 0 when it is
                                        // exactly 0 and the fixed second score otherwise.
                                        if (psScore == 0)
                                        {
                                            zcj = 0;
                                        }
                                        else
                                        {
                                            zcj = secndScore;
                                        }
                                    }
                                    else if (totalScore < jsPassScore)
                                    {
                                        // A machine total below its pass mark is used as the final
                                        // score on its own.
                                        zcj = totalScore;
                                    }
                                    else
                                    {
                                        // Both parts passed: total 80 and usual 90 with js 0.7 and
                                        // ps 0.3 give 56 + 27 = 83.
                                        zcj = (totalScore * js) + (psScore * ps);
                                    }
                                }
                                else
                                {
                                    zcj = (totalScore * js) + (psScore * ps);
                                }

                                if (sss.Used)
                                {
                                    // With the second-calculation settings in use, the final score
                                    // is rounded to a whole number, halves away from zero, so 82.5
                                    // becomes 83; otherwise two decimals are kept.
                                    sValues += Math.Round(zcj, MidpointRounding.AwayFromZero).ToString() + ",";
                                }
                                else
                                {
                                    sValues += zcj.ToString("0.00") + ",";
                                }
                            }
                            else
                            {
                                zcj = totalScore;
                                sValues += zcj.ToString("0.00") + ",";
                            }
                        }

                        // Drops the trailing comma before the row is split into cells.
                        sValues = sValues.Substring(0, sValues.Length - 1);

                        #endregion

                        #region 试卷明细里面的启用，拼接题目报告xml
                        if (ShowQS)
                        {
                            // The detail row holds number, name, machine total and the
                            // per-question scores, numbers and name prefixed with an apostrophe.
                            hValues = "'" + dr["StudentNumber"].ToString() + ",'" + dr["Name"].ToString() + "," + totalScore.ToString() + "," + hpstr;

                            hValues = hValues.Substring(0, hValues.Length - 1);
                        }

                        #endregion

                        #region 一行一行的插入excel,工作表不一样时也会执行
                        try
                        {
                            // The row is split on commas, so a comma inside a base value such as a
                            // name spreads it over two cells and shifts the cells after it.
                            string[] tt = sValues.Split(',');

                            i++;

                            for (int campus = 0; campus < tt.Length; campus++)
                            {
                                // PutValue with conversion on stores numeric-looking strings as
                                // numbers in the cell.
                                worksheet.Cells[i, campus].PutValue(tt[campus], true, true);
                            }

                            // Detail rows are written only for finished sessions, so the detail
                            // sheet can have fewer rows than the score sheets.
                            if (tabQt.Rows.Count > 0 && tabQt.Rows[0]["STATE"].ToString() == "2" & ShowQS)
                            {
                                j++;

                                string[] intt = hValues.Split(',');

                                for (int campus1 = 0; campus1 < intt.Length; campus1++)
                                {
                                    ws.Cells[j, campus1].PutValue(intt[campus1], true, true);
                                }
                            }

                            #region 作业历次成绩
                            if (isHomeWork)
                            {
                                k++;

                                allHomeworkScore = new List<float>();
                                // Fetches every recorded homework score for this session and
                                // writes them from column 4 onward, after 学号, 姓名, 班级 and the
                                // attempt count.
                                es.HomeWorkListGet(sesid, ref allHomeworkScore);
                                wshw.Cells[k, 0].Value = dr["StudentNumber"].ToString();
                                wshw.Cells[k, 1].Value = dr[STUDENT_NAME_COLUMN_NAME].ToString();
                                wshw.Cells[k, 2].Value = dr[STUDENT_CLASS_COLUMN_NAME].ToString();
                                wshw.Cells[k, 3].Value = allHomeworkScore.Count;
                                // homeworkCount keeps the largest number of attempts seen, which
                                // sets how many attempt headers are written.
                                if (allHomeworkScore.Count > homeworkCount)
                                {
                                    homeworkCount = allHomeworkScore.Count;
                                }
                                for (int campus = 4; campus < allHomeworkScore.Count + 4; campus++)
                                {
                                    wshw.Cells[k, campus].PutValue(allHomeworkScore[campus - 4].ToString() ?? "", true, true);
                                }
                            }
                            #endregion

                        }
                        catch (System.Exception)
                        {
                            // A row that fails to write is skipped; it is not counted and no event
                            // reports it.
                            continue;
                        }
                        #endregion

                        exportCount++;
                        if (Exporting != null)
                        {
                            // Exporting reports the running count of rows written across all
                            // groups.
                            Exporting(exportCount);
                        }
                    }


                    #region 历次成绩表头
                    if (isHomeWork)
                    {
                        for (int campus = 4; campus < homeworkCount + 4; campus++)
                        {
                            // Attempt headers are numbered from 1: column 4 gets 第 1 次成绩.
                            wshw.Cells[0, campus].Value = string.Format("第 {0} 次成绩", campus - 3);
                        }

                    }

                    #endregion
                }

                // ExportOver is raised after all groups are filled but before the workbook is
                // saved.
                ExportOver(exportCount);

                Aspose.Cells.Properties.BuiltInDocumentPropertyCollection builtInCollection = wk1.BuiltInDocumentProperties;
                // Title and subject carry the solution name so the file identifies its solution.
                builtInCollection.Title = "方案：" + solutionName;
                builtInCollection.Subject = "方案：" + solutionName;
                builtInCollection.Author = "evrezo";
                builtInCollection.CreatedTime = DateTime.Now;
                // Which sheet is at index 1 depends on what was added first: the detail sheet,
                // then the homework sheet, then the group sheets in order.
                wk1.Worksheets.ActiveSheetIndex = 1; //控制得分明细表作为活动表显示
                // The workbook is always saved in xlsx format, whatever extension xlsFile has.
                wk1.Save(xlsFile, SaveFormat.Xlsx);
            }
            catch (Exception e)
            {
                // Failures are reported with message, source and stack trace through ExportError;
                // the partly built workbook is not saved.
                ExportError(e.Message + e.Source + e.StackTrace);
            }
        }

        /// <summary>
        /// Matches photo files to every stored student and saves them in one transaction. A student
        /// number minus its first prefixLength characters is the expected file name: with
        /// prefixLength 2, number 20190001 looks for 190001.jpg, then .png, then .gif. Students
        /// with no file are left out, and the count reported to BeforeInport is the number matched.
        /// </summary>
        public void InportStudentPhoto(string PhotoFolderPath, int prefixLength, InportExportStudentSameNumberState iesss)
        {
            SqlData scd = new SqlData();

            scd.CustomConnecionString = m_InfoDatabaseConString;

            DataTable dt = new DataTable();
            GetAllStudentNumberInfo(ref dt);
            Dictionary<string, string> folderFileList = new Dictionary<string, string>();

            string[] extents = ".jpg;.png;.gif".Split(';');
            foreach (DataRow dr in dt.Rows)
            {
                try
                {
                    // A number shorter than prefixLength makes Substring throw, and the catch
                    // below skips that student.
                    string studentNumber = dr["STUDENTNUMBER"].ToString().Substring(prefixLength);

                    string pf = PhotoFolderPath + "\\" + studentNumber;
                    foreach (string item in extents)
                    {
                        // GetFiles with the exact name as pattern serves as the existence test;
                        // the first extension found wins and the loop stops.
                        if (Directory.GetFiles(PhotoFolderPath, studentNumber + item).Length > 0)
                        {
                            pf += item;

                            // Keyed by the full student number, which the InsertStudentPhoto call
                            // uses to find the record.
                            folderFileList.Add(dr["STUDENTNUMBER"].ToString(), pf);
                            break;
                        }
                    }
                }
                catch
                {
                }
            }

            BeforeInportEvent bie = new BeforeInportEvent();
            bie.InportStudentCount = folderFileList.Count;
            BeforeInport(this, bie);

            InportingEvent ie = new InportingEvent();
            ie.InportCount = 0;
            ie.ListCount = folderFileList.Count;

            InportErrorEvent iee = new InportErrorEvent();
            iee.ErrorInfo = "";

            try
            {
                scd.ShowProcessUI();
                scd.BeginTran();
                scd.CreateCommand("InsertStudentPhoto");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, DBNull.Value);
                scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, iesss);

                foreach (KeyValuePair<string, string> kvp in folderFileList)
                {
                    // A file removed since the scan is skipped, but Inporting still fires so the
                    // count can reach ListCount.
                    if (File.Exists(kvp.Value))
                    {
                        FileInfo fif = new FileInfo(kvp.Value);
                        // The whole file is read into memory and stored as the Image parameter.
                        byte[] photo = System.IO.File.ReadAllBytes(kvp.Value);

                        scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, kvp.Key);
                        scd.EditParameter("@photo", SqlDbType.Image, ParameterDirection.Input, photo);
                        scd.ExecuteCommand();
                    }

                    ie.InportCount += 1;
                    Inporting(this, ie);
                }
                // All photos are committed together; any failure rolls back every one of them and
                // is reported through InportError.
                scd.CommitTran();
            }
            catch (System.Exception ee)
            {
                scd.RollBackTran();
                iee.ErrorInfo = ee.Message;
                InportError(this, iee);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Strips characters Windows does not allow in file names, and line breaks, so the result
        /// can be one path segment: A/B:C becomes ABC. An empty result becomes 缺省, so a segment is
        /// never empty.
        /// </summary>
        private string FormatFolderName(string sourcename)
        {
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
        /// Unescapes the five XML entities in a string. &amp;amp; is replaced first, so
        /// &amp;amp;lt; ends up as &lt; rather than &amp;lt;. A null input throws inside the try
        /// and is returned unchanged.
        /// </summary>
        private string XmlContentFormat(string xml)
        {
            string result = "";
            try
            {
                result = xml.Replace("&amp;", "&");
                result = result.Replace("&lt;", "<");
                result = result.Replace("&gt;", ">");
                result = result.Replace("&quot;", "\"");
                result = result.Replace("&apos;", "'");
            }
            catch (Exception)
            {

                result = xml;
            }
            return result;
        }

        /// <summary>
        /// 将考生成绩信息导出CSV
        /// </summary>
        /// <param name="infoDataTable">考生信息数据表</param>
        /// <param name="columns">考生列名集合</param>
        /// <param name="CsvFile">CSV文件路径</param>
        /// <param name="ps">平时成绩所占比例</param>
        /// <param name="js">机试成绩所占比例</param>
        /// <param name="sss">二次计算总成绩的设置</param>
        public void ExportStudentCsvInfo(DataTable infoDataTable, ref Dictionary<string, string> columns, string CsvFile, Guid solutionID, bool usePSS, bool scoreIsSum, float ps, float js, SumScoreSet sss
            , CustomSumScore css)
        {
            // Writes the same scores as ExportStudentInfo to one CSV file in the system default
            // encoding, without grouping, detail or merge columns. The first line is the header
            // from GetColumnsString, then one line per student. Type totals are wrapped in single
            // quotes, and base values are written as they are.
            int n = 0;
            StreamWriter sw = new StreamWriter(new FileStream(CsvFile, FileMode.OpenOrCreate, FileAccess.Write), Encoding.Default);
            sw.Flush();
            // Writing starts at the beginning of the file.
            sw.BaseStream.Seek(0, SeekOrigin.Begin);
            BeforeExport(infoDataTable.Rows.Count);
            try
            {
                List<string> classNameList = new List<string>();
                List<string> qtypeList = new List<string>();
                string excelColumns = "";
                string excelCreateColuns = "";
                // Column order must be known before any row: the header and qtypeList decide where
                // each type total goes.
                GetColumnsString(solutionID, ref columns, ref excelColumns, ref excelCreateColuns, usePSS, ref qtypeList);

                sw.WriteLine(excelColumns);

                Dictionary<string, float> qtypeScoreValuePair;
                foreach (DataRow dr in infoDataTable.Select())
                {
                    List<float> scoreList = new List<float>();
                    // A new dictionary is made per student, every known type starting at 0.
                    qtypeScoreValuePair = new Dictionary<string, float>();
                    foreach (string qType in qtypeList)
                    {
                        qtypeScoreValuePair.Add(qType, 0);
                    }

                    SqlData sqlData = new SqlData();
                    sqlData.CustomConnecionString = m_InfoDatabaseConString;
                    // The session ID has single quotes doubled before it is embedded in the query
                    // text.
                    string tSql = string.Format("SELECT b.GRIDREPORT,b.HANDLEREPORT,a.STATE FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE b.ID='{1}'",
                        solutionID.ToString().ToUpper(), dr["ID"].ToString().Replace("'", "''"));
                    DataTable gridReportDataTable = sqlData.ExecuteTSqlDataTable(tSql);
                    // Only finished sessions (STATE 2) have their type totals computed; others
                    // keep zeros.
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

                            if (PrepType == "")
                            {
                                PrepType = qNode.Attributes["qTypeValue"].Value;
                            }
                            else if (!PrepType.Equals(qNode.Attributes["qTypeValue"].Value))
                            {
                                // When the type changes, the finished type's sum is stored and the
                                // sum restarts, which relies on the sorting done above.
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
                                // Same id extraction as the Excel export: 36 characters after a
                                // two-character prefix in the element name.
                                string XhID = qNode.Name.Substring(2, 36);
                                XmlNode hNode = hdoc.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", XhID));
                                if (hNode != null)
                                {
                                    score += float.Parse(hNode.Attributes["handlescore"].Value);
                                }
                                else
                                {
                                    score += float.Parse(qNode.InnerText);
                                }
                            }
                            else
                            {
                                score += float.Parse(qNode.InnerText);
                            }
                        }
                        // Stores the sum of the last type, which never meets a change of
                        // qTypeValue inside the loop.
                        scoreList.Add(score);
                        if (qtypeScoreValuePair.ContainsKey(PrepType))
                        {
                            qtypeScoreValuePair[PrepType] = score;
                        }
                    }
                    gridReportDataTable.Dispose();
                    sqlData.Close();
                    string sqlStr = "";
                    string dataValues = "";
                    // Base columns in columns.Keys order; a PSSCORE of -1 is written as 0.
                    foreach (string columnName in columns.Keys)
                    {
                        if (columnName.ToUpper().Equals("PSSCORE"))
                        {
                            if (dr[columnName].ToString() == "-1")
                            {
                                dataValues = dataValues + "0" + ",";
                            }
                            else
                            {
                                dataValues = dataValues + dr[columnName].ToString() + ",";
                            }
                        }
                        else
                        {
                            dataValues = dataValues + dr[columnName].ToString() + ",";
                        }
                    }
                    if (scoreList.Count > 0)
                    {
                        // key is the number of type columns in the header: header cells minus base
                        // columns minus the final 总成绩.
                        int key = excelColumns.Split(',').Length - columns.Count - 1;
                        if (key.ToString().Equals(scoreList.Count.ToString()))
                        {
                            foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                            {
                                dataValues = dataValues + "'" + item.Value.ToString("0.0") + "'" + ",";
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
                        int key = excelColumns.Split(',').Length;
                        int columncount = columns.Count;
                        foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                        {
                            dataValues = dataValues + "'0.0'" + ",";
                        }
                    }
                    // TotalScore sums the type totals, including manual overrides.
                    float TotalScore = 0;
                    foreach (KeyValuePair<string, float> item in qtypeScoreValuePair)
                    {
                        TotalScore = TotalScore + item.Value;
                    }
                    float targetScore = 0;
                    float ps_TargetScore = float.Parse(dr["PSSCORE"].ToString());
                    float js_TargetScore = float.Parse(dr["CZSCORE"].ToString());
                    float js_AutoScore = TotalScore;
                    float hd_ArtifScore = float.Parse(dr["HANDLESCORE"].ToString());
                    // The usual-score rules run only for finished sessions with usePSS, and use
                    // the same branches as the Excel export.
                    if (gridReportDataTable.Rows[0]["STATE"].ToString() == "2" && usePSS)
                    {
                        if (ps_TargetScore == -1 && js_TargetScore == -1)
                        {
                            ps_TargetScore = 0;
                            targetScore = js_AutoScore;
                        }
                        else if (css.SumScore) //自定义总成绩计算
                        {
                            // Custom total: each part weighted by its percentage scale.
                            targetScore = ps_TargetScore * css.psScale / 100 + js_TargetScore * css.czScale / 100 + js_AutoScore * css.jkScale / 100;
                        }
                        else if (sss.Used) //二次计算
                        {
                            float psps = sss.PSPassScore;
                            float jsps = sss.JSPassScore;
                            float ssps = sss.SecondScore;

                            // A remark containing 重修 uses the machine total alone.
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
                            targetScore = js_AutoScore * js + ps_TargetScore * ps;
                        }

                        if (sss.Used == true)
                        {
                            // With second calculation in use, the result is rounded to a whole
                            // number, halves away from zero.
                            dataValues = dataValues + Math.Round(targetScore, MidpointRounding.AwayFromZero).ToString() + ",";
                        }
                        else
                        {
                            dataValues = dataValues + targetScore.ToString("0.00") + ",";
                        }
                    }
                    else
                    {
                        targetScore = js_AutoScore;
                        dataValues = dataValues + targetScore.ToString("0.00") + ",";
                    }

                    // Drops the trailing comma before the line is written.
                    dataValues = dataValues.Substring(0, dataValues.Length - 1);
                    sqlStr += dataValues;
                    try
                    {
                        sw.WriteLine(sqlStr);
                    }
                    catch
                    {
                        // A line that fails to write skips the student without counting it.
                        continue;
                    }
                    n++;
                    if (Exporting != null)
                    {
                        Exporting(n);
                    }
                }
                ExportOver(n);
            }
            catch (Exception e)
            {
                ExportError(e.Message);
            }
            finally
            {
                // The writer is flushed and closed in every case.
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Builds an exam package for every student whose state is neither 待考 nor 考试. Under a
        /// timestamped root folder it writes the student's data package (optionally unpacked),
        /// pre-answer file, operation log, capture images and, when exportPaper is set, an RTF
        /// paper. The paper has one section per question type, each question with its stem, score
        /// line and answers. Errors are reported through ExportError only when a handler is
        /// attached.
        /// </summary>
        public void ExportStuExamPackage(string examConnString, string folderPath, string DirName, ref DataTable sDT,
            string solutionName, bool PaperTitleScore, bool PaperQuestionScore, bool TLogOption, bool byclass, ExportPackageClassStyle epcs, bool UnRar, Guid solutionID, bool exportPaper, bool exportExamDir)
        {
            if (BeforeExport != null)
            {
                BeforeExport(sDT.Rows.Count);
            }

            try
            {
                // The directory name is sanitized so solution names with path characters still
                // form one folder.
                DirName = FormatFolderName(DirName);
                m_RTB = new RichTextBox();
                // Makes sure folderPath ends with a backslash before names are appended.
                if (folderPath.LastIndexOf(@"\") != (folderPath.Length - 1))
                {
                    folderPath += @"\";
                }
                // Output goes under a new folder named DirName-考后数据 followed by a yyyy-MM-dd
                // HHmmss timestamp, so separate runs get separate folders unless started in the
                // same second.
                string path = folderPath + DirName + "-考后数据" + DateTime.Now.ToString("yyyy-MM-dd HHmmss") + @"\";
                Directory.CreateDirectory(path);
                int exportCount = 0;

                float TypeScore;

                XmlDocument testXmlReport = new XmlDocument();
                XmlDocument stdXmlReport = new XmlDocument();

                StringBuilder rtfSb = null;
                // rtfDIC holds one RTF builder per question type for the current paper; qtAL keeps
                // the order in which the types first appeared, which is the order the sections are
                // inserted.
                Dictionary<string, StringBuilder> rtfDIC = new Dictionary<string, StringBuilder>();
                ArrayList qtAL = new ArrayList();

                StringBuilder qsb = null;
                Guid qguid = Guid.Empty;

                StuTLog stl;
                byte[] dbtlog = null;
                string stlString = "";

                byte[] dbqsOption = null;
                string dbqsBaseInfo = "";
                string dbqsStdInfo = "";

                QuestionManager qm = new QuestionManager(examConnString);
                // Reused for every subjective and fill-in answer block; its content is reset
                // before each use.
                RichTextBox tRtb = new RichTextBox();
                XmlDocument fillXml = new XmlDocument();

                float score = 0;
                RichTextBox answerRtb = new RichTextBox();
                XmlDocument q = new XmlDocument();

                foreach (DataRow dr in sDT.Rows)
                {
                    exportCount++;

                    if (Exporting != null)
                    {
                        // Progress counts every row, including students skipped for their state.
                        Exporting(exportCount);
                    }

                    // Students still waiting (待考) or in the exam (考试) have no results to package
                    // and are skipped.
                    if ((!dr["State"].ToString().Equals("待考")) &&
                        (!dr["State"].ToString().Equals("考试")))
                    {
                        #region 自动封包
                        dbqsOption = null;
                        dbqsBaseInfo = dbqsStdInfo = "";

                        // folderPath is reset to the root for each student, so one student's
                        // subfolders do not nest into the next.
                        folderPath = path;

                        string fn = "";
                        try
                        {
                            // Reading a column that is not in the table throws, so a table with
                            // faulty instead of faculty falls back to that name.
                            fn = FormatFolderName(dr[STUDENT_FACULTY_COLUMN_NAME].ToString().Trim());
                        }
                        catch
                        {
                            fn = FormatFolderName(dr[STUDENT_FAULTY_COLUMN_NAME].ToString().Trim());
                        }
                        // When grouping by class, the chosen attribute becomes a subfolder; an
                        // unknown style leaves it as 无.
                        if (byclass)
                        {
                            string tempClassPath = "无";
                            switch (epcs)
                            {
                                case ExportPackageClassStyle.EPCS_COLLEGE:
                                    tempClassPath = FormatFolderName(dr[STUDENT_COLLEGE_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_FACULTY:
                                    try
                                    {
                                        tempClassPath = FormatFolderName(dr[STUDENT_FACULTY_COLUMN_NAME].ToString().Trim());
                                    }
                                    catch
                                    {
                                        tempClassPath = FormatFolderName(dr[STUDENT_FAULTY_COLUMN_NAME].ToString().Trim());
                                    }
                                    break;
                                case ExportPackageClassStyle.EPCS_CLASS:
                                    tempClassPath = FormatFolderName(dr[STUDENT_CLASS_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_COURSENO:
                                    tempClassPath = FormatFolderName(dr[STUDENT_COURSENO_COLUMN_NAME].ToString().Trim());
                                    break;
                                case ExportPackageClassStyle.EPCS_CTEACHER:
                                    // Teacher grouping nests three levels: teacher, then class,
                                    // then paper number.
                                    tempClassPath = string.Format("{0}\\{1}\\{2}",
                                        FormatFolderName(dr[STUDENT_CTEACHER_COLUMN_NAME].ToString().Trim()),
                                        FormatFolderName(dr[STUDENT_CLASS_COLUMN_NAME].ToString().Trim()),
                                        FormatFolderName(dr["papernum"].ToString().Trim()));
                                    break;
                                case ExportPackageClassStyle.EPCS_PAPERNUM:
                                    tempClassPath = FormatFolderName(dr["papernum"].ToString().Trim());
                                    break;
                                default:
                                    break;
                            }

                            // A per-student folder named number[name]-[faculty] is added only when
                            // both the paper and the data package are exported; otherwise all of a
                            // group's files share one folder.
                            if (exportPaper & exportExamDir)
                            {
                                folderPath += string.Format(@"{0}\{1}[{2}]-[{3}]\", tempClassPath,
                                    dr["StudentNumber"].ToString(),
                                    FormatFolderName(dr[STUDENT_NAME_COLUMN_NAME].ToString()),
                                    fn);
                            } 
                            else
                            {
                                folderPath += string.Format(@"{0}\", tempClassPath);
                            }
                            
                        }
                        else if (exportPaper & exportExamDir)
                        {
                            folderPath += string.Format(@"{0}[{1}]-[{2}]\", dr["StudentNumber"].ToString(), FormatFolderName(dr[STUDENT_NAME_COLUMN_NAME].ToString()), fn);
                        }


                        Directory.CreateDirectory(folderPath);

                        // Fetches the data package bytes and the two report XMLs; the flags tell
                        // it which parts are needed.
                        ExamSession.GetSessionExamExportInfo(m_InfoDatabaseConString, solutionID, new Guid(dr["ID"].ToString()), ref dbqsOption, ref dbqsBaseInfo, ref dbqsStdInfo, exportPaper, exportExamDir);

                        //学号+考试数据包存盘
                        if (exportExamDir && dbqsOption != null)
                        {
                            // The package bytes are written as number.rar in the student's folder.
                            DiskIO.FileSystem.CreateFile(folderPath + dr["StudentNumber"].ToString() + ".rar", ref dbqsOption);
                            //解压考试数据包rar
                            if (UnRar && File.Exists(folderPath + dr["StudentNumber"].ToString() + ".rar"))
                            {
                                string fp = string.Format("{0}[{1}]", dr["StudentNumber"].ToString(), FormatFolderName(dr[STUDENT_NAME_COLUMN_NAME].ToString()));
                                // When unpacking is requested, the archive is extracted into a
                                // folder named number[name] and the .rar is deleted afterwards.
                                ZipComress.UNZipFile(folderPath + fp, folderPath + dr["StudentNumber"].ToString() + ".rar");
                                File.Delete(folderPath + dr["StudentNumber"].ToString() + ".rar");
                            }
                        }


                        dbtlog = null;
                        stlString = "";

                        stl = new StuTLog();
                        stl.SessionID = new Guid(dr["ID"].ToString());
                        stl.StudentNumber = dr["StudentNumber"].ToString();
                        stl.ExamSolution = solutionID;

                        // Fills both the text log and the pre-answer file bytes for this session,
                        // if any exist.
                        ExamSession.STLogGetFile(m_InfoDatabaseConString, stl, ref stlString, ref dbtlog);

                        if (dbtlog != null)
                        {
                            // The pre-answer file is written only when the session has one.
                            File.WriteAllBytes(string.Format(folderPath + @"\学号{0}答题前保留文件.rar", dr["StudentNumber"].ToString()), dbtlog);
                        }

                        if (TLogOption)
                        {
                            // The operation-process folder is created whenever TLogOption is set,
                            // even if the log turns out to be empty.
                            string tempFolder = folderPath + @"\操作过程";
                            if (!Directory.Exists(tempFolder))
                            {
                                Directory.CreateDirectory(tempFolder);
                            }
                            if (stlString != "")
                            {
                                LogRecords(string.Format(tempFolder + @"\学号{0}考试操作过程[在线存储].txt", dr["StudentNumber"].ToString()), stlString);
                            }
                        }

                        //拍图像留档处理

                        List<string> stuSCNameList = new List<string>();
                        List<byte[]> stuSCList = new List<byte[]>();
                        // Capture images and their names come back as parallel lists; image i is
                        // saved under name i.
                        ExamSession.CaptureImageGet(m_InfoDatabaseConString, new Guid(dr["ID"].ToString()), solutionID, dr["StudentNumber"].ToString(), ref stuSCNameList, ref stuSCList);

                        if (stuSCList.Count > 0)
                        {
                            string tempFolder = folderPath + @"\过程照片\";
                            if (!Directory.Exists(tempFolder))
                            {
                                Directory.CreateDirectory(tempFolder);
                            }
                            for (int i = 0; i < stuSCList.Count; i++)
                            {
                                // Each image is saved as a .jpg under a sanitized name;
                                // WriteByteToFile does not overwrite an existing file.
                                WriteByteToFile(stuSCList[i], tempFolder + FormatFolderName(stuSCNameList[i]) + ".jpg");
                            }
                        }

                        if (exportPaper)
                        {
                            // Each paper starts from a fresh copy of the title template.
                            rtfSb = new StringBuilder(PAPER_TITLE);
                            if (PaperTitleScore)
                            {
                                // When PaperTitleScore is true, the tab-separated segment ending
                                // in <SCORE> is removed by exact match against PAPER_TITLE's text,
                                // so the header shows no score.
                                rtfSb.Replace(@"\tab\tab\'b5\'c3\'b7\'d6\'a3\'ba<SCORE>", "");
                            }
                            rtfSb = rtfSb.Replace(PAPER_TITLE_SOLUTIONNAME, FormatStringToRTF(solutionName));
                            rtfSb = rtfSb.Replace(PAPER_TITLE_STUDENTNUMBER, FormatStringToRTF(dr["StudentNumber"].ToString()));
                            rtfSb = rtfSb.Replace(PAPER_TITLE_STUDENTNAME, FormatStringToRTF(dr["Name"].ToString()));
                            // The paper body is built only when both report XMLs are present;
                            // otherwise the paper keeps just its title.
                            if (!String.IsNullOrEmpty(dbqsBaseInfo) && !String.IsNullOrEmpty(dbqsStdInfo))
                            {
                                testXmlReport.LoadXml(dbqsStdInfo);
                                // SA holds the students' own answers, one child per question,
                                // named like the question element in the base report.
                                XmlNode handNode = testXmlReport.SelectSingleNode("SA");
                                // Sorting keeps each type's questions consecutive, so every
                                // section is filled in one run and numbering restarts cleanly per
                                // type.
                                dbqsBaseInfo = SortedByTypeValue(dbqsBaseInfo);
                                stdXmlReport.LoadXml(dbqsBaseInfo);


                                int qi = 0;
                                string qTitle;
                                string rtfAnswer;
                                string qAnwser = "";
                                score = 0;

                                #region 处理题型评判完成后的题目
                                answerRtb.Text = "";
                                // Each answerpaper child is one question: its name carries the
                                // question GUID, its text the score, and its attributes the type,
                                // full score and report.
                                foreach (XmlNode n in stdXmlReport.SelectSingleNode("answerpaper").ChildNodes)
                                {
                                    qi++;

                                    try
                                    {
                                        #region 建立逻辑
                                        // On the first question of a type, a section is started
                                        // with that type's heading, and the type is recorded in
                                        // qtAL.
                                        if (!rtfDIC.ContainsKey(n.Attributes["qTypeValue"].Value))
                                        {
                                            // qi was already incremented above, so resetting it to
                                            // 1 here makes the first question of a new type number
                                            // 1.
                                            qi = 1;
                                            qsb = new StringBuilder(PAPER_QUESTION_TITLE);
                                            qsb = qsb.Replace(PAPER_QUESTION_QUESTIONTYPE, FormatQTypeTitleStringToRTF(n.Attributes["qtype"].Value));
                                            rtfDIC.Add(n.Attributes["qTypeValue"].Value, qsb);
                                            qtAL.Add(n.Attributes["qTypeValue"].Value);
                                        }
                                        // The question GUID is the element name without its first
                                        // two and last two characters; a 40-character name gives
                                        // the 36-character GUID.
                                        qguid = new Guid(n.Name.Substring(2, n.Name.Length - 4));

                                        rtfDIC[n.Attributes["qTypeValue"].Value].Append(@"\par " + FormatTitleStringToRTF(qi.ToString() + "."));

                                        #region 标题
                                        rtfAnswer = "";
                                        // rtfAnswer is filled only for types whose reference
                                        // answer GetQuestionTitle converts to text; the default
                                        // case below uses it.
                                        qTitle = GetQuestionTitle(examConnString, qguid, n.Attributes["qTypeValue"].Value, ref rtfAnswer);
                                        rtfDIC[n.Attributes["qTypeValue"].Value].Append(qTitle);
                                        #endregion

                                        rtfDIC[n.Attributes["qTypeValue"].Value].Append(@" \par ");

                                        // The per-question score line appears only when
                                        // PaperQuestionScore is false.
                                        if (!PaperQuestionScore)
                                        {
                                            rtfDIC[n.Attributes["qTypeValue"].Value].Append(FormatTitleStringToRTF("【得分：" + n.InnerText + " ， 满分：" + n.Attributes["qscore"].Value + " 】") + @" \par ");
                                        }

                                        // The paper's total is the sum of the question scores,
                                        // parsed from each node's text.
                                        score += float.Parse(n.InnerText);

                                        QuestionInfo qi1 = new QuestionInfo();

                                        var qtn = n.Attributes["qTypeValue"].Value;
                                        int x = 0;
                                        // Numeric type codes of 200 or more are treated like the
                                        // built-in subjective types.
                                        if (int.TryParse(qtn, out x) && x >= 200)
                                        {
                                            qtn = "QT_CUSTOM_OPERCTIVE";
                                        }

                                        switch (qtn)
                                        {
                                            case "QT_C_ZHLS"://分录试题
                                            case "QT_C_SAQS"://简答试题
                                            case "QT_C_GLOSSARY"://名词解释
                                            case "QT_C_DEVELOP"://论述试题
                                            case "QT_C_ANALYZE"://分析试题
                                            case "QT_C_FUHETI"://复合题型操作题
                                            case "QT_CUSTOM_OPERCTIVE"://自定义操作题
                                                {
                                                    qm.GetQuestion(qguid, ref qi1);

                                                    // The student's answer is the RTF text of the SA
                                                    // child with the same element name as this question.
                                                    string gString = handNode.SelectSingleNode(n.Name).InnerText;

                                                    tRtb.Text = "学生答案：\r\n";
                                                    tRtb.Select(tRtb.Rtf.Length, 0);
                                                    tRtb.SelectedRtf = gString;

                                                    tRtb.Select(tRtb.Rtf.Length, 0);
                                                    tRtb.SelectedText = new string('=', 10) + "\r\n参考答案及评分标准：\r\n";

                                                    tRtb.Select(tRtb.Rtf.Length, 0);
                                                    tRtb.SelectedRtf = qi1.Answer;
                                                    tRtb.SelectAll();
                                                    // The whole answer block is switched to a uniform
                                                    // 10.5pt font before its RTF is taken.
                                                    tRtb.SelectionFont = new Font("Times New Roman", 10.5f);

                                                    qAnwser = tRtb.Rtf;

                                                    break;
                                                }
                                            case "QT_C_SAQFILL"://SAQ填空
                                            case "QT_FILL"://填空
                                                {
                                                    qm.GetQuestion(qguid, ref qi1);
                                                    // The student's fill-in answer holds one part per
                                                    // blank, separated by □; blank n is matched with the
                                                    // AG_n_AG node of the reference answer XML.
                                                    string[] ss = handNode.SelectSingleNode(n.Name).InnerText.Split('□');

                                                    fillXml.LoadXml(qi1.Answer);

                                                    XmlNode aNode = fillXml.SelectSingleNode("FillAnswer");

                                                    int fill = 1;
                                                    tRtb.Text = "";
                                                    foreach (string i in ss)
                                                    {
                                                        string tgs = i;

                                                        XmlNode tNode = aNode.SelectSingleNode(string.Format("AG_{0}_AG", fill));
                                                        string rtf = "";

                                                        answerRtb.Text = "";
                                                        // The reference parts of a blank are walked from
                                                        // last to first. Plain Content entries are appended
                                                        // as text, and compressed RTF entries are
                                                        // decompressed and appended as RTF.
                                                        for (int j = tNode.ChildNodes.Count - 1; j >= 0; j--)
                                                        {
                                                            XmlNode tempNode = tNode.ChildNodes[j];
                                                            if (tempNode.Attributes["RTF"] == null)
                                                            {
                                                                rtf = tempNode.Attributes["Content"].Value;

                                                                if (answerRtb.Text == null)
                                                                {
                                                                    answerRtb.Text = rtf;

                                                                    answerRtb.Select(answerRtb.Rtf.Length, 0);
                                                                }
                                                                else
                                                                {
                                                                    answerRtb.Select(answerRtb.Rtf.Length, 0);

                                                                    answerRtb.SelectedText = rtf;

                                                                    answerRtb.Select(answerRtb.Rtf.Length, 0);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                rtf = ZipComress.DeCompressString(tempNode.Attributes["RTF"].Value);

                                                                if (answerRtb.Rtf == null)
                                                                {
                                                                    answerRtb.Rtf = rtf;

                                                                    answerRtb.Select(answerRtb.Rtf.Length, 0);
                                                                }
                                                                else
                                                                {
                                                                    answerRtb.Select(answerRtb.Rtf.Length, 0);

                                                                    answerRtb.SelectedRtf = rtf;

                                                                    answerRtb.Select(answerRtb.Rtf.Length, 0);
                                                                }
                                                            }
                                                        }

                                                        rtf = answerRtb.Rtf;

                                                        // Within one blank, the text before the first ■ is
                                                        // the student's RTF answer for that blank.
                                                        string[] sss = tgs.Split('■');

                                                        if (tRtb.Rtf == null)
                                                        {
                                                            tRtb.Select(0, 0);

                                                            tRtb.Text = string.Format("【空 {0}】\r\n学生答案：\r\n", fill);
                                                        }
                                                        else
                                                        {
                                                            tRtb.Select(tRtb.Rtf.Length, 0);

                                                            tRtb.SelectedText = string.Format("【空 {0}】\r\n学生答案：\r\n", fill);
                                                        }
                                                        tRtb.Select(tRtb.Rtf.Length, 0);

                                                        tRtb.SelectedRtf = sss[0];

                                                        tRtb.Select(tRtb.Rtf.Length, 0);

                                                        tRtb.SelectedText = new string('=', 10) + "\r\n" + "参考答案：\r\n";

                                                        tRtb.Select(tRtb.Rtf.Length, 0);

                                                        tRtb.SelectedRtf = rtf;

                                                        tRtb.Select(tRtb.Rtf.Length, 0);

                                                        tRtb.SelectedText = new string('=', 16) + "\r\n" + "\r\n";

                                                        // fill counts blanks from 1, matching the 【空 n】
                                                        // labels and the AG_n_AG node names.
                                                        fill++;
                                                    }

                                                    tRtb.SelectAll();
                                                    tRtb.SelectionFont = new Font("Times New Roman", 10.5f);

                                                    qAnwser = tRtb.Rtf;

                                                    break;
                                                }
                                            case "QT_ACCESS_OPERCTIVE"://Office-Access
                                            case "QGT_OFFICE_WORD"://Office-Word
                                            case "QGT_OFFICE_EXCEL"://Office-Excel
                                            case "QT_PPT_OPERCTIVE"://Office-PowerPoint
                                            case "QGT_OFFICE_POWERPOINT"://Office-PowerPoint
                                            case "QGT_OFFICE_ACCESS"://Office-Access
                                            case "QT_WORD_OPERCTIVE"://Office-Word
                                            case "QT_EXCEL_OPERCTIVE"://Office-Excel
                                                {
                                                    qAnwser = "";
                                                    // Office operation types show only the stored
                                                    // question report with its HANDLEGRID marker
                                                    // removed.
                                                    float qscore = float.Parse(n.Attributes["qscore"].Value);
                                                    string qReport = n.Attributes["qReport"].Value.Replace("HANDLEGRID", "");

                                                    float totalS = 0;
                                                    float tss = 0;
                                                    List<float> subS = new List<float>();

                                                    qm.GetQuestion(qguid, ref qi1);

                                                    q.LoadXml(qi1.Answer);
                                                    foreach (XmlNode xn in q.SelectSingleNode("GridCode").SelectNodes("SCode"))
                                                    {
                                                        tss = float.Parse(xn.Attributes["SourceProportion"].Value);
                                                        totalS += tss;
                                                        subS.Add(tss);
                                                    }
                                                    qAnwser = qReport;
                                                    break;
                                                }
                                            default:
                                                {
                                                    // Other types show the question report. When a text
                                                    // reference answer exists, FinalReport swaps the
                                                    // report's trailing part for it.
                                                    if (String.IsNullOrEmpty(rtfAnswer))
                                                    {
                                                        qAnwser = n.Attributes["qReport"].Value.Replace("HANDLEGRID", "");
                                                    }
                                                    else
                                                    {
                                                        qAnwser = n.Attributes["qReport"].Value.Replace("HANDLEGRID", "");

                                                        qAnwser = FinalReport(qAnwser, rtfAnswer);
                                                    }
                                                    break;
                                                }
                                        }
                                        #endregion

                                        // The answer block is reduced to a body fragment before it
                                        // is added to the type's section.
                                        rtfDIC[n.Attributes["qTypeValue"].Value].Append(FormatStringToRTF(qAnwser));

                                        rtfDIC[n.Attributes["qTypeValue"].Value].Append(@" \par ");
                                    }
                                    catch (Exception)
                                    {
                                        // A failing question is replaced by a note saying which
                                        // type and number was skipped, and export continues with
                                        // the next question.
                                        rtfDIC[n.Attributes["qTypeValue"].Value].Append(FormatStringToRTF("题型" + n.Attributes["qtype"].Value + "的第[" + qi.ToString() + "]题出错，此题跳过导出!!!"));
                                    }
                                }
                                if (!PaperTitleScore)
                                {
                                    TypeScore = score;
                                    // The title score is the sum of the question scores parsed
                                    // above.
                                    rtfSb = rtfSb.Replace(PAPER_TITLE_SCORE, FormatStringToRTF(TypeScore.ToString()));
                                }

                                #endregion

                                foreach (object item in qtAL)
                                {
                                    try
                                    {
                                        // Each type section is inserted before the last \par of
                                        // the title, in first-seen order.
                                        rtfSb = rtfSb.Insert(rtfSb.ToString().LastIndexOf(@"\par"), rtfDIC[item.ToString()].ToString());
                                    }
                                    catch (Exception)
                                    {
                                        // A section that cannot be inserted is skipped, and the
                                        // student's number is added to a log of papers with
                                        // skipped question types.
                                        LogRecords(path + @"\存在跳过导出题型学号列表.txt", dr["StudentNumber"].ToString());
                                    }
                                }

                                // The paper is RTF text saved with a .doc extension and named
                                // after the student's number and sanitized name.
                                File.WriteAllText(folderPath + @"\试卷_" + string.Format("{0}[{1}]", dr["StudentNumber"].ToString(), FormatFolderName(dr[STUDENT_NAME_COLUMN_NAME].ToString())) + ".doc", rtfSb.ToString());

                                // Per-paper state is cleared so the next student's sections start
                                // empty.
                                rtfDIC.Clear();
                                qtAL.Clear();
                                rtfSb = null;
                            }
                        }
                        #endregion
                    }
                }

                if (ExportOver != null)
                {
                    // ExportOver reports the total row count, including students skipped for their
                    // state.
                    ExportOver(sDT.Rows.Count);
                }
            }
            catch (Exception e)
            {
                if (ExportError != null)
                {
                    ExportError(e.Message + e.StackTrace);
                }
            }
        }

        /// <summary>
        /// Writes the bytes to a new file and returns true; an existing file is left untouched and
        /// still reports true. False is returned only when creating or writing the file throws.
        /// </summary>
        public static bool WriteByteToFile(byte[] pReadByte, string fileName)
        {
            if (!File.Exists(fileName))
            {
                FileStream pFileStream = null;
                try
                {
                    pFileStream = new FileStream(fileName, FileMode.OpenOrCreate);
                    pFileStream.Write(pReadByte, 0, pReadByte.Length);
                }
                catch
                {
                    return false;
                }
                finally
                {
                    if (pFileStream != null)
                        pFileStream.Close();
                }
                return true;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns a question's stem as an RTF fragment without its outer document braces, ready to
        /// append to a paper section. For types with a text reference answer it also returns that
        /// answer in RtfAnswer, left empty otherwise. The type decides how options, sub-items or
        /// answers are added.
        /// </summary>
        private string GetQuestionTitle(string examConnString, Guid questionID, string qType, ref string RtfAnswer)
        {
            QuestionManager qm = new QuestionManager(examConnString);
            QuestionInfo qi = new QuestionInfo();

            StringBuilder title = new StringBuilder("");
            RtfAnswer = "";

            int index;
            int endIndex;

            switch (qType.ToUpper())
            {
                case "QT_RADIO"://单选
                case "QT_CHECK"://多选
                    {
                        #region
                        List<ChangeQuestionAnswerInfo> cqai = new List<ChangeQuestionAnswerInfo>();

                        qm.GetQuestion(questionID, ref qi, ref cqai);

                        title.Append(qi.Content);

                        byte qc = 0x41;

                        foreach (ChangeQuestionAnswerInfo ch in cqai)
                        {
                            // Each option's RTF is cut from its first group after the document
                            // opening up to its last \par, then prefixed with a new paragraph and
                            // its letter.
                            index = ch.AIS_CONTENT_RTF.IndexOf("{", 1);
                            endIndex = ch.AIS_CONTENT_RTF.LastIndexOf(@"\par") - index;

                            string tlrtf = @"\par " + Encoding.Default.GetString(new[] { qc }) + "." + ch.AIS_CONTENT_RTF.Substring(index, endIndex);

                            // Each option is inserted before the stem's last \par, so options land
                            // inside the stem's document in order A, B, C.
                            title = title.Insert(title.ToString().LastIndexOf(@"\par"), tlrtf);

                            tlrtf = null;

                            qc++;
                        }
                        #endregion
                        break;
                    }
                case "QT_MS_PROOF"://证明
                case "QT_MS_CALCULATION"://计算
                    {
                        #region
                        List<QuestionItemInfo> qiil = new List<QuestionItemInfo>();

                        // Science questions also return their sub-items, each with a number, a
                        // title RTF and optional choices.
                        qm.GetScienceQuestion(questionID, ref qi, ref qiil);
                        using (RichTextBox tempRtb1 = new RichTextBox())
                        {
                            tempRtb1.Rtf = qi.Content;

                            tempRtb1.SelectAll();
                            tempRtb1.SelectionFont = new Font("宋体", 9f);

                            // The sub-item list is reversed before the sub-items are appended.
                            qiil.Reverse();

                            string tempString1 = "";

                            foreach (QuestionItemInfo qii in qiil)
                            {
                                using (RichTextBox tempRtb = new RichTextBox())
                                {
                                    tempRtb.Text = string.Format("({0}). ", qii.QII_ItemNum);
                                    tempRtb.SelectAll();
                                    tempRtb.SelectionFont = new Font("微软雅黑", 9f);
                                    tempRtb.Select(tempRtb.Rtf.Length, 0);
                                    tempRtb.SelectedRtf = qii.QII_ItemTitleRTF;

                                    tempRtb1.Select(tempRtb1.Rtf.Length, 0);
                                    // A line break is added to the stem box before each sub-item.
                                    tempRtb1.SelectedText += "\r\n";

                                    tempRtb.SelectAll();
                                    tempRtb.SelectionFont = new Font("宋体", 9f);
                                    tempRtb1.Select(tempRtb1.Rtf.Length, 0);
                                    tempRtb1.SelectedRtf = tempRtb.Rtf;
                                    tempRtb.Text = "";

                                    if (qii.QII_ItemShowType == QuestionItemShowType.QIST_RADIO)
                                    {
                                        // Choices of radio-style sub-items are lettered from
                                        // character code 65, giving A., B., C.
                                        int an = 65;

                                        foreach (ItemOptionAnswerInfo ioai in qii.QII_ItemOptionAnswerInfo)
                                        {
                                            tempRtb.Select(tempRtb.Rtf.Length, 0);
                                            tempRtb.SelectedText = string.Format("{0}. ", Convert.ToChar(an));

                                            tempRtb.Select(tempRtb.Rtf.Length, 0);
                                            tempRtb.SelectedRtf = ioai.IOA_OPTION_RTF;

                                            tempRtb.SelectAll();
                                            tempRtb.SelectionFont = new Font("宋体", 9f);

                                            an++;
                                        }

                                        tempRtb.Select(tempRtb.Rtf.Length, 0);
                                        tempRtb.SelectedText = tempString1;
                                    }

                                    tempRtb1.Select(tempRtb1.Rtf.Length, 0);
                                    tempRtb1.SelectedRtf = tempRtb.Rtf;
                                }
                            }

                            title.Append(tempRtb1.Rtf);
                        }
                        #endregion
                        break;
                    }
                case "QT_E_YDLJ":
                    #region 多级联动试卷格式处理
                    qm.GetQuestion(questionID, ref qi);
                    // QT_E_YDLJ uses only the plain ContentText, restyled bold in the shared
                    // t_Rtb.
                    t_Rtb.Text = qi.ContentText;
                    t_Rtb.Font = new Font("微软雅黑", 12, FontStyle.Bold);
                    title.Append(t_Rtb.Rtf);
                    #endregion
                    break;
                case "QT_E_WORDS":
                    #region 微软填写试卷格式处理
                    qm.GetQuestion(questionID, ref qi);
                    title.Append(qi.Content);
                    #endregion
                    break;
                case "QT_C_ZHLS"://分录试题
                case "QT_C_SAQS"://简答试题
                case "QT_C_GLOSSARY"://名词解释
                case "QT_C_DEVELOP"://论述试题
                case "QT_C_ANALYZE"://分析试题
                case "QT_C_FUHETI"://复合题
                    qm.GetQuestion(questionID, ref qi);
                    title.Append(qi.Content);
                    // For these subjective types the reference answer is converted to plain text
                    // through t_Rtb and returned in RtfAnswer.
                    t_Rtb.Rtf = qi.Answer;
                    RtfAnswer = t_Rtb.Text;
                    break;
                default:
                    #region
                    qm.GetQuestion(questionID, ref qi);
                    string ss = "";
                    // Same field cleanup as the three-argument overload: the empty field group is
                    // removed, or }}}} is shortened to }}} after a field instruction.
                    if (qi.Content.IndexOf("{\\field\\fldedit{\\*\\fldinst }}}") > -1)
                    {
                        ss = qi.Content.Replace("{\\field\\fldedit{\\*\\fldinst }}}", "");
                    }
                    else if (qi.Content.IndexOf(@"\field\fldedit{\*\fldinst") > -1 && qi.Content.IndexOf("}}}}", qi.Content.IndexOf(@"\field\fldedit{\*\fldinst")) > -1)
                    {
                        ss = qi.Content.Replace("}}}}", "}}}");
                    }
                    else
                    {
                        ss = qi.Content;
                    }

                    title.Append(ss);

                    int t = 0;
                    // Numeric type codes of 200 or more also return their reference answer as
                    // plain text.
                    if (int.TryParse(qType, out t) && t >= 200)
                    {
                        t_Rtb.Rtf = qi.Answer;
                        RtfAnswer = t_Rtb.Text;
                    }
                    #endregion
                    break;
            }

            // Keeps the text from the first { after position 0 up to, but not including, the last
            // }. '{\rtf1 {\fonttbl..} body}' becomes '{\fonttbl..} body'.
            index = title.ToString().IndexOf("{", 1);
            endIndex = title.ToString().LastIndexOf("}") - index;

            title = new StringBuilder(title.ToString().Substring(index, endIndex));

            return title.ToString();
        }

        /// <summary>
        /// If the report contains a run of 36 hyphens, everything from that run on is replaced by a
        /// 26-hyphen line, a 参考答案 heading and the given answer text. 'Grid\r\n' followed by 36
        /// hyphens and more text becomes 'Grid\r\n', 26 hyphens, 参考答案：, then the answer. A report
        /// without the run is returned unchanged.
        /// </summary>
        private string FinalReport(string OldReport, string RtfAnswer)
        {
            string FinalHandleGrid = "";

            if (OldReport.IndexOf(new string('-', 36)) > -1)
            {

                int index = OldReport.IndexOf(new string('-', 36));
                FinalHandleGrid = OldReport.Substring(0, index);
                FinalHandleGrid += new string('-', 26);
                FinalHandleGrid += "\r\n参考答案：\r\n" + RtfAnswer;
            }
            else
            {
                FinalHandleGrid = OldReport;
            }
            return FinalHandleGrid;
        }

        /// <summary>
        /// Appends one line to a text file, creating it if needed; the file is closed after each
        /// call.
        /// </summary>
        private static void LogRecords(string fileName, string content)
        {
            string myLogFile = fileName;
            StreamWriter sw;
            if (File.Exists(myLogFile))
            {
                sw = File.AppendText(myLogFile);
            }
            else
            {
                sw = File.CreateText(myLogFile);
            }

            sw.WriteLine(content);

            sw.Close();
        }

        public void AddStudent(ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                // Number and name are checked before any database call.
                CheckStudentInfo(ref si);

                scd.CustomConnecionString = m_InfoDatabaseConString;

                scd.CreateCommand("FindStudentNumber");//判断下学号是否已存在
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                scd.AddParameter("@IsHas", SqlDbType.Bit, ParameterDirection.Output, 0);

                scd.ExecuteCommand();
                if ((bool)scd.GetParameterValue("@IsHas"))
                {
                    // For an existing number, the other fields of si overwrite the stored record;
                    // StudentID and Password in si are left as the caller passed them.
                    UpdateStudent_StudentNumber(ref si);
                }
                else
                {
                    si.StudentID = Guid.NewGuid();
                    // The password is the MD5Encryptor hash of the GUID string followed by the
                    // number; it is written back into si.Password for the caller.
                    string pw = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber).Trim();
                    int i = 0;
                    while (pw.Length < 32 && i < 5)
                    {
                        pw = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber).Trim();
                        i++;
                    }
                    si.Password = pw;
                    scd.CreateCommand("InsertStudent");
                    scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                    scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                    scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                    scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                    scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);
                    scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.GradeNo);//年级
                    scd.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si.Acayear);//学年
                    scd.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si.Examsem);//考试学期
                    scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.Roomno);//机房编号
                    scd.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si.Courseno);//课序号
                    scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.Coursename);//课程名称
                    scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.Cteacher);//教师
                    scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.Campus);//校区
                    scd.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si.Accfor);//备注

                    scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, si.Password);
                    // A null photo is stored as database NULL.
                    scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));
                    // None is passed, so a single add never uses the batch duplicate handling.
                    scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, InportExportStudentSameNumberState.None);
                    scd.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                // Any failure reaches the caller as a plain Exception carrying the original
                // message.
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Adds a course-roster student through InsertCourseStudent without an existence check,
        /// linking them to si's group, exam term and course teacher. A fresh GUID and hashed
        /// password are always generated and written back into si.
        /// </summary>
        public void AddStudent(ref StudentCourseInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                CheckStudentInfo(ref si);

                scd.CustomConnecionString = m_InfoDatabaseConString;

                si.StudentID = Guid.NewGuid();
                string pw = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber).Trim();
                int i = 0;
                while (pw.Length < 32 && i < 5)
                {
                    pw = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber).Trim();
                    i++;
                }
                si.Password = pw;

                scd.CreateCommand("InsertCourseStudent");

                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);

                scd.AddParameter("@classtype", SqlDbType.VarChar, ParameterDirection.Input, si.ClassType);
                scd.AddParameter("@techclass", SqlDbType.VarChar, ParameterDirection.Input, si.techclass);
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.cteacher);
                scd.AddParameter("@tasknum", SqlDbType.VarChar, ParameterDirection.Input, si.tasknum);
                scd.AddParameter("@coursenum", SqlDbType.VarChar, ParameterDirection.Input, si.coursenum);
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.coursename);

                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.gradeno);
                scd.AddParameter("@semester", SqlDbType.VarChar, ParameterDirection.Input, si.semester);
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.campus);
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.roomno);


                // Group and exam term are SmallInt values, separate from the text course fields
                // above.
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, si.CourseNo);
                scd.AddParameter("@examsem", SqlDbType.SmallInt, ParameterDirection.Input, si.ExamTerm);
                scd.AddParameter("@CourseTeacher", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.CourseTeacher);

                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, si.Password);
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));
                scd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, InportExportStudentSameNumberState.None);
                scd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }



        /// <summary>
        /// Self-registration: fails with a message if the number already exists (already registered
        /// or imported by a course teacher). Otherwise it inserts through RegisterStudent with
        /// checkState as the initial review flag. The new GUID and hashed password are written back
        /// into si.
        /// </summary>
        public void RegisterStudent(ref StudentInfo si, bool checkState)
        {
            SqlData scd = new SqlData();

            try
            {
                CheckStudentInfo(ref si);

                scd.CustomConnecionString = m_InfoDatabaseConString;

                scd.CreateCommand("FindStudentNumber");//判断下学号是否已存在
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                scd.AddParameter("@IsHas", SqlDbType.Bit, ParameterDirection.Output, 0);

                scd.ExecuteCommand();
                if ((bool)scd.GetParameterValue("@IsHas"))
                {
                    throw new Exception("学号已注册过或任课教师已导入！");
                }
                else
                {
                    si.StudentID = Guid.NewGuid();
                    // Same hash rule as AddStudent, but without trimming or repeating the hash.
                    si.Password = MD5Encryptor.Encryptor(si.StudentID.ToString() + si.StudentNumber);
                    scd.CreateCommand("RegisterStudent");
                    scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                    scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                    scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                    scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                    scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                    scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);

                    scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, si.Password);
                    scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));
                    scd.AddParameter("@checkState", SqlDbType.Bit, ParameterDirection.Input, checkState);
                    scd.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Updates the record found by si.StudentID; the student number and password are not sent,
        /// so they stay unchanged.
        /// </summary>
        public void UpdateStudent(ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("EditorStudentInfo");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, si.StudentID);
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);
                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));

                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.GradeNo);//年级
                scd.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si.Acayear);//学年
                scd.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si.Examsem);//考试学期
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.Roomno);//机房编号
                scd.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si.Courseno);//课序号
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.Coursename);//课程名称
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.Cteacher);//教师
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.Campus);//校区
                scd.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si.Accfor);//备注

                scd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Updates a course-roster record found by student number, including group and exam term;
        /// the teacher link and password are not changed.
        /// </summary>
        public void UpdateStudent(ref StudentCourseInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("EditorStudentCourseInfo");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);

                scd.AddParameter("@classtype", SqlDbType.VarChar, ParameterDirection.Input, si.ClassType);
                scd.AddParameter("@techclass", SqlDbType.VarChar, ParameterDirection.Input, si.techclass);
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.cteacher);
                scd.AddParameter("@tasknum", SqlDbType.VarChar, ParameterDirection.Input, si.tasknum);
                scd.AddParameter("@coursenum", SqlDbType.VarChar, ParameterDirection.Input, si.coursenum);
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.coursename);

                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.gradeno);
                scd.AddParameter("@semester", SqlDbType.VarChar, ParameterDirection.Input, si.semester);
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.campus);
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.roomno);

                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, si.CourseNo);
                scd.AddParameter("@examsem", SqlDbType.SmallInt, ParameterDirection.Input, si.ExamTerm);

                scd.AddParameter("@photo", SqlDbType.Image, ParameterDirection.Input, PhotoData(ref si.Photo));

                scd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Updates the record found by student number, leaving its GUID and password unchanged;
        /// AddStudent uses this when the number already exists.
        /// </summary>
        public void UpdateStudent_StudentNumber(ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("EditorStudentInfo_StudentNumber");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                scd.AddParameter("@name", SqlDbType.VarChar, ParameterDirection.Input, si.Name);
                scd.AddParameter("@college", SqlDbType.VarChar, ParameterDirection.Input, si.College);
                scd.AddParameter("@faculty", SqlDbType.VarChar, ParameterDirection.Input, si.Faculty);
                scd.AddParameter("@class", SqlDbType.VarChar, ParameterDirection.Input, si.Class);

                scd.AddParameter("@gradeno", SqlDbType.VarChar, ParameterDirection.Input, si.GradeNo);//年级
                scd.AddParameter("@acayear", SqlDbType.VarChar, ParameterDirection.Input, si.Acayear);//学年
                scd.AddParameter("@examsem", SqlDbType.VarChar, ParameterDirection.Input, si.Examsem);//考试学期
                scd.AddParameter("@roomno", SqlDbType.VarChar, ParameterDirection.Input, si.Roomno);//机房编号
                scd.AddParameter("@courseno", SqlDbType.VarChar, ParameterDirection.Input, si.Courseno);//课序号
                scd.AddParameter("@coursename", SqlDbType.VarChar, ParameterDirection.Input, si.Coursename);//课程名称
                scd.AddParameter("@cteacher", SqlDbType.VarChar, ParameterDirection.Input, si.Cteacher);//教师
                scd.AddParameter("@campus", SqlDbType.VarChar, ParameterDirection.Input, si.Campus);//校区
                scd.AddParameter("@accfor", SqlDbType.VarChar, ParameterDirection.Input, si.Accfor);//备注

                scd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Sets the review flag for each listed student, one procedure call per ID and without a
        /// transaction. A failure stops the loop, and students already updated stay updated.
        /// </summary>
        public void UpdateStudentCheck(List<Guid> stuIDList, bool check)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("UpdateStudentCheck");
                // An empty-string placeholder is replaced by a real GUID before each execution.
                scd.AddParameter("@stuID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, "");
                scd.AddParameter("@check", SqlDbType.Bit, ParameterDirection.Input, check);

                foreach (Guid guid in stuIDList)
                {
                    scd.EditParameter("@stuID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, guid);
                    scd.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Links each listed number to the teacher, group and exam term in ti, one call per number
        /// and without a transaction.
        /// </summary>
        public void UpdateStudentTeacher(List<string> stunumbers, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("UpdateStudentCourseTeacher");
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@examsem", SqlDbType.SmallInt, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@CT", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ti.teacher);
                scd.AddParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");

                foreach (string guid in stunumbers)
                {
                    scd.EditParameter("@StudentNumber", SqlDbType.VarChar, ParameterDirection.Input, guid);
                    scd.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void GetStudentHasSolution(ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.ShowProcessUI("正在分析要删除学生所属考试方案...");

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }

        }

        /// <summary>
        /// Deletes one student through the DeleteStudent procedure by GUID.
        /// </summary>
        public void DeleteStudent(Guid studentID)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("DeleteStudent");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);

                scd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Empties every session, log, file, command and student table and resets each paper's
        /// useCount to 0, keeping papers and solutions. Each name in GuidList is then emptied as a
        /// per-solution result table.
        /// </summary>
        public void DeleteAllStudent(List<string> GuidList)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;

                string cmdText = "TRUNCATE TABLE WorkData;TRUNCATE TABLE StudentTLog;TRUNCATE TABLE SessionFile;TRUNCATE TABLE Session;TRUNCATE TABLE StudentCommand;TRUNCATE TABLE Student;UPDATE Paper SET useCount=0";
                scd.ExecuteTSql(cmdText);

                foreach (string item in GuidList)
                {
                    // Closing brackets in the name are doubled, so the name stays inside the [ ]
                    // quoting of the identifier.
                    cmdText = string.Format("TRUNCATE TABLE [{0}]", item.Replace("]", "]]"));
                    scd.ExecuteTSql(cmdText);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Empties the data tables, including papers and solutions, then drops each per-solution
        /// result table named in GuidList.
        /// </summary>
        public void DeleteInfoAllData(List<string> GuidList)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI("清空...");

                scd.CustomConnecionString = m_InfoDatabaseConString;

                string cmdText = "TRUNCATE TABLE WorkData;" +
                       "TRUNCATE TABLE StudentTLog;" +
                       "TRUNCATE TABLE SessionFile;" +
                       "TRUNCATE TABLE Session;" +
                       "TRUNCATE TABLE StudentCommand;" +
                       "TRUNCATE TABLE Student;" +
                       "TRUNCATE TABLE Paper;" +
                       "TRUNCATE TABLE Solution;" +
                       "TRUNCATE TABLE PaperPolicy;" +
                       "TRUNCATE TABLE UserTLog;" +
                       "TRUNCATE TABLE WorkDataList;" +
                       "TRUNCATE TABLE Paper;";
                scd.ExecuteTSql(cmdText);

                foreach (string item in GuidList)
                {
                    // Closing brackets are doubled so each name stays one quoted identifier.
                    cmdText = string.Format("DROP TABLE [{0}]", item.Replace("]", "]]"));
                    scd.ExecuteTSql(cmdText);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void DeleteStudentList(List<string> studentNumberList, bool delforce, int group)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("DeleteStudent");
                // The Guid.Empty placeholder is replaced by a real number before each execution.
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@Group", SqlDbType.SmallInt, ParameterDirection.Input, group);
                scd.AddParameter("@foremove", SqlDbType.Bit, ParameterDirection.Input, delforce);
                foreach (string stnum in studentNumberList)
                {
                    scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, stnum);

                    scd.ExecuteCommand();

                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Calls UpdateStudentCourseTeacher for each number with ti's exam term, group and teacher,
        /// one call per number and without a transaction.
        /// </summary>
        public void CancelStudentTeacher(List<string> studentNumberList, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("UpdateStudentCourseTeacher");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@CT", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ti.teacher);
                foreach (string stnum in studentNumberList)
                {
                    scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, stnum);

                    scd.ExecuteCommand();

                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Calls UpdateStudentCourseTeacher for each number to link it to ti's teacher, group and
        /// exam term; a failure stops the loop with earlier numbers already updated.
        /// </summary>
        public void RelationStudentTeacher(List<string> studentNumberList, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("UpdateStudentCourseTeacher");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@CT", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ti.teacher);
                foreach (string stnum in studentNumberList)
                {
                    scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, stnum);

                    scd.ExecuteCommand();

                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Hashes the new password as the MD5Encryptor output of the GUID string followed by the
        /// plain password, stores it, and hands the hash back to the caller through newPassword.
        /// </summary>
        public void EditorPassword(Guid studentID, ref string newPassword)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                // The GUID prefix gives two students with the same plain password different stored
                // hashes.
                newPassword = Encryption.MD5.MD5Encryptor.Encryptor(studentID.ToString() + newPassword);

                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("EditorStudentP");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);
                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, newPassword);
                scd.ExecuteCommand();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Sets the same plain password for many students; each is hashed with its own GUID, so the
        /// stored values all differ.
        /// </summary>
        public void EditorPassword(List<Guid> studentIDList, string newPassword)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("EditorStudentP");
                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                scd.AddParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, "0");

                foreach (Guid item in studentIDList)
                {
                    string pw = MD5Encryptor.Encryptor(item.ToString() + newPassword);
                    scd.EditParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, item);
                    scd.EditParameter("@password", SqlDbType.VarChar, ParameterDirection.Input, pw);
                    scd.ExecuteCommand();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Counts the rows of STUDENT with a non-null studentNumber.
        /// </summary>
        public int GetStudentCount()
        {
            SqlData scd = new SqlData();

            try
            {
                int count = 0;
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                string cmdText = "SELECT COUNT(studentNumber) FROM STUDENT";

                using (DataTable dt = scd.ExecuteTSqlDataTable(cmdText))
                {
                    // The single count value is read from the first cell of the first row.
                    count = int.Parse(dt.Rows[0].ItemArray[0].ToString());
                }
                return count;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Fills paperList with the paper numbers of the solution in ascending order; the list is
        /// cleared first.
        /// </summary>
        public int GetStudentCount(Guid sID, ref List<string> paperList)
        {
            SqlData scd = new SqlData();

            try
            {
                int count = 0;
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                string cmdText = string.Format("SELECT PAPERNUM FROM PAPER WHERE SolutionID='{0}' ORDER BY PAPERNUM ASC;", sID);

                using (DataTable dtPaper = scd.ExecuteTSqlDataTable(cmdText))
                {
                    paperList.Clear();
                    foreach (DataRow dri in dtPaper.Rows)
                    {
                        paperList.Add(dri["PaperNum"].ToString());
                    }
                }
                return count;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void GetCollege(ref List<string> collegeList)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("GetDistinctCFC");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "College");

                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    collegeList.Clear();
                    foreach (DataRow dr in dataTable.Rows)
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Same procedure as GetCollege, asking for distinct faculties.
        /// </summary>
        public void GetFaculty(ref List<string> facultyList)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("GetDistinctCFC");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, STUDENT_FACULTY_COLUMN_NAME);

                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    facultyList.Clear();
                    foreach (DataRow dr in dataTable.Rows)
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Same procedure as GetCollege, asking for distinct classes.
        /// </summary>
        public void GetClass(ref List<string> classList)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("GetDistinctCFC");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "Class");

                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    classList.Clear();
                    foreach (DataRow dr in dataTable.Rows)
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void GetCFC(ref List<string> collegeList, ref List<string> facultyList, ref List<string> classList)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("GetDistinctCFC");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "College");

                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    collegeList.Clear();
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        collegeList.Add(dr["College"].ToString());
                    }
                }

                scd.EditParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "Faculty");
                facultyList.Clear();
                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        facultyList.Add(dr["Faculty"].ToString());
                    }
                }

                scd.EditParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "Class");

                classList.Clear();
                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    foreach (DataRow dr in dataTable.Rows)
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Runs a fixed column list from Student with condition appended to the end of the SQL
        /// text. The caller supplies a complete clause such as a WHERE or ORDER BY, or an empty
        /// string for all students. The text is also echoed to the console.
        /// </summary>
        public void SearchStudent(string condition, ref DataTable stuDT)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                string cmdText = "SELECT [studentID],[studentNumber],[name],[college],[faculty],[class],[password],[gradeno],[acayear],[examsem],[roomno],[coursename],[cteacher],[courseno],[campus],[accfor] FROM [Student] " + condition;
                System.Console.WriteLine(cmdText);
                stuDT = scd.ExecuteTSqlDataTable(cmdText);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Returns the solutions a student takes part in, through GetStudentSolutionInfo; the table
        /// comes back without captions.
        /// </summary>
        public void GetStudentSolution(ref string studentNumber, ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                dt = new DataTable();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("GetStudentSolutionInfo");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);

                dt = scd.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// Returns the exercises linked to a student, through ExerciseInfoStu.
        /// </summary>
        public void GetExerciseOnStudent(ref string studentNumber, ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                dt = new DataTable();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("ExerciseInfoStu");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);

                dt = scd.ExecuteCommandDataTable();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// 根据考试方案名称获得学生信息
        /// </summary>
        /// <param name="ExamName"></param>
        /// <param name="dt"></param>
        public void GetExamStudent(ref string ExamName, ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("GetStudentBySName");
                // The solution name is sent as NChar, so Chinese names are passed in Unicode.
                scd.AddParameter("@solutionName", SqlDbType.NChar, ParameterDirection.Input, ExamName);

                dt = scd.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }


        /// <summary>
        /// 根据考试方案名称获得学生信息
        /// </summary>
        /// <param name="ExamName"></param>
        /// <param name="dt"></param>
        public void GetExamStudent(ref string ExamName, ref DataTable dt, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                // Course-roster variant, filtered by exam term, teacher and group from ti.
                scd.CreateCommand("GetStudentCourseBySName");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@teacher", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ti.teacher);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@solutionName", SqlDbType.NChar, ParameterDirection.Input, ExamName);

                dt = scd.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// 根据考试方案名称获得学生信息
        /// </summary>
        /// <param name="ExamName"></param>
        /// <param name="dt"></param>
        public void GetExamStudentCT(ref string ExamName, ref DataTable dt, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                // Same filters as the course variant, using the procedure version with the CT
                // suffix.
                scd.CreateCommand("GetStudentCourseBySNameCT");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@teacher", SqlDbType.UniqueIdentifier, ParameterDirection.Input, ti.teacher);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@solutionName", SqlDbType.NChar, ParameterDirection.Input, ExamName);

                dt = scd.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Lists students with a task in progress, with Chinese captions applied.
        /// </summary>
        public void GetStudentInTasking(out DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("StudentInTasking");

                dt = scd.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// 根据练习方案名称获得学生信息
        /// </summary>
        /// <param name='sName'></param>
        /// <param name="dt"></param>
        public void GetExerciseStudent(ref string sName, ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                // Exercise-roster lookup by exercise solution name.
                scd.CreateCommand("ExerciseStuList");
                scd.AddParameter("@sName", SqlDbType.VarChar, ParameterDirection.Input, sName);
                dt = scd.ExecuteCommandDataTable();
                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void GetAllStudentInfo(ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfo");
                // ALL with a dummy value asks for every student rather than one column match.
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 0);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void GetAllStudentBaseInfo(ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfo");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Course-roster listing for ti's exam term and group.
        /// </summary>
        public void GetAllStudentBaseInfo(ref DataTable dt, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentCourseInfo");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Like the course listing, additionally filtered by teacher, whose GUID is sent as text.
        /// </summary>
        public void GetAllStudentBaseInfoCT(ref DataTable dt, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentCourseInfoCT");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Lists students with or without a photo; haved is sent as a bit, so any non-zero value
        /// counts as true.
        /// </summary>
        public void SelectStudentPhoto(ref DataTable dt, int haved)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectPhoto");
                scd.AddParameter("@HavePhoto", SqlDbType.Bit, ParameterDirection.Input, haved);
                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Full student list without the progress window; InportStudentPhoto reads the
        /// STUDENTNUMBER column from it.
        /// </summary>
        public void GetAllStudentNumberInfo(ref DataTable dt)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfo");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, "ALL");
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, "0");
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 99);
                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// Single-column search; colName, colValue and the fuzzy flag go to the procedure, which
        /// builds the match.
        /// </summary>
        public void GetSingleConditionStudentBaseInfo(ref DataTable dt, string colName, bool fuzzy, string colValue)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfo");
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, colName);
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, colValue);
                scd.AddParameter("@fuzzyQ", SqlDbType.Bit, ParameterDirection.Input, fuzzy);
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Multi-condition search; the where text is handed to the procedure as a parameter.
        /// </summary>
        public void GetStudentMutiSearchBaseInfo(ref DataTable dt, string where)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfoWhereSearch");
                scd.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Single-column search limited to ti's exam term and group.
        /// </summary>
        public void GetStudentSingleCondition(ref DataTable dt, string colName, bool fuzzy, string colValue, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentCourseInfo");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, colName);
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, colValue);
                scd.AddParameter("@fuzzyQ", SqlDbType.Bit, ParameterDirection.Input, fuzzy);
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Single-column course search additionally limited to ti's teacher, sent as text.
        /// </summary>
        public void GetStudentSingleConditionCT(ref DataTable dt, string colName, bool fuzzy, string colValue, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentCourseInfoCT");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@colName", SqlDbType.VarChar, ParameterDirection.Input, colName);
                scd.AddParameter("@colValue", SqlDbType.VarChar, ParameterDirection.Input, colValue);
                scd.AddParameter("@fuzzyQ", SqlDbType.Bit, ParameterDirection.Input, fuzzy);
                scd.AddParameter("@baseInfo", SqlDbType.VarChar, ParameterDirection.Input, 1);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Multi-condition course search limited to ti's exam term and group.
        /// </summary>
        public void GetStudentMutiSearchCourseInfo(ref DataTable dt, string where, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentCourseInfoWhereSearch");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Multi-condition course search additionally limited to ti's teacher.
        /// </summary>
        public void GetStudentMutiSearchCourseInfoCT(ref DataTable dt, string where, CourseStudentInfo ti)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.ShowProcessUI();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentCourseInfoSearchCT");
                scd.AddParameter("@examsem", SqlDbType.Int, ParameterDirection.Input, ti.examsem);
                scd.AddParameter("@courseno", SqlDbType.SmallInt, ParameterDirection.Input, ti.currentGroup);
                scd.AddParameter("@CT", SqlDbType.VarChar, ParameterDirection.Input, ti.teacher.ToString());
                scd.AddParameter("@where", SqlDbType.VarChar, ParameterDirection.Input, where);

                dt = scd.ExecuteCommandDataTable();

                FormatColumnsCaption(dt.Columns);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Returns the stored photo bytes, or null when the column is NULL. If no row exists, photo
        /// keeps whatever the caller passed in.
        /// </summary>
        public void GetStudentPhoto(Guid studentID, ref byte[] photo)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.ShowProcessUI("正在获取学生照片信息...");
                scd.CreateCommand("GetStudentPhoto");

                scd.AddParameter("@studentID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, studentID);

                using (DataTable dataTable = scd.ExecuteCommandDataTable())
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        if (dataTable.Rows[0][STUDENT_PHOTO_COLUMN_NAME] == DBNull.Value)
                        {
                            photo = null;
                        }
                        else
                        {
                            photo = (byte[])dataTable.Rows[0][STUDENT_PHOTO_COLUMN_NAME];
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Loads the server cycle settings into a new dictionary without decrypting them, unlike
        /// CycleSelect; for duplicate keys the last row read wins.
        /// </summary>
        public void CycleEntitySelect(ref Dictionary<String, String> kvl)
        {
            SqlData scd = new SqlData();

            try
            {
                kvl = new Dictionary<String, String>();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("CycleGet");

                using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
                {
                    while (dr.Read())
                    {
                        string k = dr["k"].ToString();
                        string v = dr["v"].ToString();

                        if (kvl.ContainsKey(k))
                        {
                            kvl.Remove(k);
                        }

                        kvl.Add(k, v);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// Looks up each student number with one parameterized query on a single command. Every
        /// matching row becomes a new StudentInfo in sil, so a number with no row adds nothing and
        /// a repeated number adds several.
        /// </summary>
        public void GetStudentEntityList(List<string> studentNumberList, ref List<StudentInfo> sil)
        {
            SqlData scd = new SqlData();

            try
            {
                sil = new List<StudentInfo>();
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommandText("SELECT studentID,name,college,faculty,class,password,photo FROM [Student] WHERE studentNumber=@studentNumber");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");

                StudentInfo si = new StudentInfo();

                foreach (string stNum in studentNumberList)
                {
                    scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, stNum);
                    using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
                    {
                        while (dr.Read())
                        {
                            si = new StudentInfo();
                            si.StudentID = new Guid(dr[StudentManager.STUDENT_ID_COLUMN_NAME].ToString());
                            si.Name = dr[StudentManager.STUDENT_NAME_COLUMN_NAME].ToString();
                            si.StudentNumber = stNum;
                            si.College = dr[StudentManager.STUDENT_COLLEGE_COLUMN_NAME].ToString();
                            si.Faculty = dr[StudentManager.STUDENT_FACULTY_COLUMN_NAME].ToString();
                            si.Class = dr[StudentManager.STUDENT_CLASS_COLUMN_NAME].ToString();
                            si.Password = dr[StudentManager.STUDENT_PASSWORD_COLUMN_NAME].ToString();
                            if (dr[StudentManager.STUDENT_PHOTO_COLUMN_NAME] == DBNull.Value)
                            {
                                si.Photo = null;
                            }
                            else
                            {
                                si.Photo = (byte[])dr[StudentManager.STUDENT_PHOTO_COLUMN_NAME];
                            }
                            sil.Add(si);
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        public void GetStudentCourseInfoEntityList(List<string> studentNumberList, int num, ref List<StudentCourseInfo> sil)
        {
            SqlData scd = new SqlData();

            try
            {
                sil = new List<StudentCourseInfo>();

                scd.CustomConnecionString = m_InfoDatabaseConString;
                // Reads from the StudentInfo table, whose faculty column is spelled Faulty,
                // filtered by number and group.
                scd.CreateCommandText("SELECT ID,College,Faulty,Class FROM [StudentInfo] WHERE StudentNumber=@studentNumber AND CourseNo=@num");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, "");
                scd.AddParameter("@num", SqlDbType.SmallInt, ParameterDirection.Input, num);

                StudentCourseInfo si = new StudentCourseInfo();

                foreach (string stNum in studentNumberList)
                {
                    scd.EditParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, stNum);
                    using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
                    {
                        while (dr.Read())
                        {
                            si.StudentID = new Guid(dr["ID"].ToString());
                            si.College = dr[StudentManager.STUDENT_COLLEGE_COLUMN_NAME].ToString();
                            si.Faculty = dr[StudentManager.STUDENT_FAULTY_COLUMN_NAME].ToString();
                            si.Class = dr[StudentManager.STUDENT_CLASS_COLUMN_NAME].ToString();
                            si.StudentNumber = stNum;
                            si.CourseNo = num;
                            sil.Add(si);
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
                scd.CloseProcessUI();
                scd.Close();
            }
        }

        /// <summary>
        /// Fills si from the server record for a student number: class, college, faculty, password,
        /// photo and GUID. The name has commas removed. A missing number throws with a message
        /// saying no matching student was found.
        /// </summary>
        public void GetStudentInfoFromStudentNumber(string StudentNumber, ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfoFromStudentNumber");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNumber);

                using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
                {
                    if (dr.Read())
                    {
                        si.Class = dr["Class"].ToString();
                        si.College = dr["College"].ToString();
                        si.Faculty = dr["Faculty"].ToString();
                        si.Name = dr["Name"].ToString().Replace(",", "");
                        si.Password = dr["Password"].ToString();
                        if (dr["Photo"].Equals(DBNull.Value))
                        {
                            si.Photo = null;
                        }
                        else
                        {
                            si.Photo = (byte[])dr["Photo"];
                        }
                        // The StudentID column is cast directly to Guid, so it must be a
                        // uniqueidentifier value.
                        si.StudentID = (Guid)dr["StudentID"];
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
                scd.Close();
            }
        }

        /// <summary>
        /// Local SQLite version of the lookup by number; only rows with isCheck=0 match, so
        /// students flagged as checked in the local copy are not found.
        /// </summary>
        public void GetLocalStudentInfoStudentNumber(string StudentNumber, ref StudentInfo si)
        {
            SQLiteData scd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);

            try
            {
                scd.CreateCommandText("SELECT studentID,name,college,faculty,class,password,photo FROM STUDENT WHERE STUDENTNUMBER = @studentNumber and isCheck=0");

                scd.AddParameter("@studentNumber", DbType.String, StudentNumber);
                using (SQLiteDataReader dr = scd.ExecuteCommandSQLiteDataReader())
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
                            si.Photo = (byte[])dr["Photo"];
                        }
                        si.StudentID = (Guid)dr["StudentID"];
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
                scd.Close();
            }
        }

        /// <summary>
        /// Local login lookup by number and name together; only isCheck=0 rows match. A wrong
        /// number or name throws with a message saying one of them is wrong.
        /// </summary>
        public void GetLocalStuOnNumName(string studentNumber, string stuName, ref StudentInfo si)
        {
            SQLiteData scd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);

            try
            {
                scd.CreateCommandText("SELECT studentID,college,faculty,class,password,photo FROM STUDENT WHERE STUDENTNUMBER = @stuNum AND name = @stuName AND isCheck=0;");

                scd.AddParameter("@stuNum", DbType.String, studentNumber);
                scd.AddParameter("@stuName", DbType.String, stuName);
                using (SQLiteDataReader dr = scd.ExecuteCommandSQLiteDataReader())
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
                            si.Photo = (byte[])dr["Photo"];
                        }
                        si.StudentID = (Guid)dr["StudentID"];
                        si.StudentNumber = studentNumber;
                        // The name is copied from the input, since it already matched in the
                        // query.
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
                scd.Close();
            }
        }

        /// <summary>
        /// Fills class, college and faculty of si from the course roster for si.StudentNumber and
        /// the given group; si.StudentNumber must be set before the call.
        /// </summary>
        public void GetCourseStudentInfo(int Courseno, ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentInfoByCourse");
                scd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, si.StudentNumber);
                scd.AddParameter("@num", SqlDbType.SmallInt, ParameterDirection.Input, Courseno);

                using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
                {
                    if (dr.Read())
                    {
                        si.Class = dr["Class"].ToString();
                        si.College = dr["College"].ToString();
                        si.Faculty = dr["Faulty"].ToString();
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
                scd.Close();
            }
        }

        /// <summary>
        /// Local SQLite version of GetCourseStudentInfo, reading the STUDENTINFO table with the
        /// faulty spelling.
        /// </summary>
        public void GetLocalCourseStudentInfo(int Courseno, ref StudentInfo si)
        {
            SQLiteData scd = new SQLiteData(m_LocalDBConString, m_LocalDBcode);

            try
            {
                scd.CreateCommandText("SELECT college,faulty,class FROM STUDENTINFO WHERE STUDENTNUMBER = @studentNumber AND CourseNo=@num");

                scd.AddParameter("@studentNumber", DbType.String, si.StudentNumber);
                scd.AddParameter("@num", DbType.Int32, Courseno);
                using (SQLiteDataReader dr = scd.ExecuteCommandSQLiteDataReader())
                {
                    if (dr.Read())
                    {
                        si.Class = dr["Class"].ToString();
                        si.College = dr["College"].ToString();
                        si.Faculty = dr["Faulty"].ToString();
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
                scd.Close();
            }
        }

        /// <summary>
        /// Server version of CycleLocalSelect: reads the CycleGet rows, decrypts key and value with
        /// the same fixed DES key, and merges them into kvl, a repeated key keeping the last row
        /// read.
        /// </summary>
        public void CycleSelect(ref Dictionary<String, String> kvl)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("CycleGet");

                using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
                {
                    while (dr.Read())
                    {
                        string k = DESEncryptor.DecryptDES(dr["k"].ToString(), "89754623");
                        string v = DESEncryptor.DecryptDES(dr["v"].ToString(), "89754623");

                        if (kvl.ContainsKey(k))
                        {
                            kvl.Remove(k);
                        }

                        kvl.Add(k, v);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                scd.Close();
            }
        }

        /// <summary>
        /// Server login lookup by number and name through SelectStudentLogin. It fills si from the
        /// matching row and throws with a message saying the number or name is wrong when there is
        /// none.
        /// </summary>
        public void GetStuOnNumName(string studentNumber, string stuName, ref StudentInfo si)
        {
            SqlData scd = new SqlData();

            try
            {
                scd.CustomConnecionString = m_InfoDatabaseConString;
                scd.CreateCommand("SelectStudentLogin");
                scd.AddParameter("@stuNum", SqlDbType.VarChar, ParameterDirection.Input, studentNumber);
                scd.AddParameter("@stuName", SqlDbType.VarChar, ParameterDirection.Input, stuName);

                using (SqlDataReader dr = scd.ExecuteCommandSqlDataReader())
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
                            si.Photo = (byte[])dr["Photo"];
                        }
                        si.StudentID = (Guid)dr["StudentID"];
                        si.StudentNumber = studentNumber;
                        // The name comes from the input with commas removed, like the name read in
                        // GetStudentInfoFromStudentNumber.
                        si.Name = stuName.Replace(",", ""); ;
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
                scd.Close();
            }
        }
    }
}
