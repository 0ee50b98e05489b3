using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DataAccessLayer;
using ExamClient;
using ExamLauncher;
using Question;
using Session;
using Solution;
using Student;

namespace ExamService
{
    /// <summary>
    /// 考试服务: the client's calls on the exam data through Session, Solution, Question and Student,
    /// made on the plan's local SQLite copy (考前资源数据包) when the client has one, otherwise on the
    /// server's info and question databases. Holds the session and the plan's options of the
    /// student who is sitting the exam.
    /// </summary>
    public static class ExamSession2
    {
        /// <summary>
        /// 考生的场次 (LoadSession); the exam window keeps its answers and time here
        /// </summary>
        public static SessionInfo Current;
        public static SolutionBaseOption BaseOption;
        public static SolutionAnswerOption AnswerOption;
        public static SolutionSafeOption SafeOption;
        public static SolutionSubmitOption SubmitOption;
        public static SolutionDrawoffOption DrawoffOption;
        public static SolutionLoginOption LoginOption;

        private static bool IsLocal
        {
            get { return !string.IsNullOrEmpty(Program.SqliteConfig.connString); }
        }

        private static ExamSession Sessions()
        {
            return IsLocal ? new ExamSession(Program.SqliteConfig.connString, Program.SqliteConfig.passcode)
                : new ExamSession(ConnectionSettings.InfoConnString);
        }

        /// <summary>
        /// 记录操作日志 (write false leaves it out)
        /// </summary>
        public static void WriteLog(string text, bool write)
        {
            if (write)
            {
                Program.WriteLog(text);
            }
        }

        /// <summary>
        /// 参数启动的考试: true when the student has a session in ExamState.ExamSolution that is not
        /// submitted yet. On the server, unfinished receives the student's other exams not submitted.
        /// </summary>
        public static bool HasUnsubmittedSession(ref List<string> unfinished)
        {
            SessionInfo si = LoadSession();
            if (!IsLocal)
            {
                Sessions().UnFinishedExamList(ExamState.StudentNumber, ExamState.ExamSolution, ref unfinished);
            }
            return si.ID != Guid.Empty && si.State != 2;
        }

        /// <summary>
        /// 练习: whether the question to practise exists.
        /// </summary>
        public static bool PracticeQuestionExists()
        {
            StudentQuestion sq = new StudentQuestion();
            GetQuestion(Program.PracticeQuestionId, sq);
            return sq.Info.QuestionID != Guid.Empty;
        }

        /// <summary>
        /// 登录考生的考试: takes the first of the student's started exam plans whose session is
        /// waiting or running as ExamState.ExamSolution; false, after telling the student, when there
        /// is none.
        /// </summary>
        public static bool SelectStudentExam()
        {
            ExamState.StudentNumber = StudentContext.StudentNumber;
            ExamSession es = Sessions();
            DataTable dt = IsLocal ? es.GetLocalStudentSessionList(ExamState.StudentNumber) : es.GetStudentExamSessionList(ExamState.StudentNumber);
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("参加的考试未分配/已交卷完成！", "考试状态", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            ExamState.ExamSolution = new Guid(dt.Rows[0]["SOLUTIONID"].ToString());
            return true;
        }

        /// <summary>
        /// 考生信息 by student number; throws "没有找到相关学生信息" for an unknown number.
        /// </summary>
        public static void GetStudent(string studentNumber, ref StudentInfo si)
        {
            if (IsLocal)
            {
                new StudentManager(Program.SqliteConfig.connString, Program.SqliteConfig.passcode).GetLocalStudentInfoStudentNumber(studentNumber, ref si);
            }
            else
            {
                new StudentManager(ConnectionSettings.InfoConnString).GetStudentInfoFromStudentNumber(studentNumber, ref si);
            }
        }

        /// <summary>
        /// 读取考生的场次 (ID empty when the student has none in the plan) and the plan's options.
        /// </summary>
        public static SessionInfo LoadSession()
        {
            SessionInfo si = new SessionInfo();
            si.ExamSolution = ExamState.ExamSolution;
            si.StudentNumber = ExamState.StudentNumber;
            if (IsLocal)
            {
                Sessions().GetLocalSession(ref si);
                new SolutionManage(Program.SqliteConfig.connString, Program.SqliteConfig.passcode).GetLocalSolutionOptions(si.ExamSolution,
                    ref BaseOption, ref AnswerOption, ref SafeOption, ref SubmitOption, ref DrawoffOption, ref LoginOption);
            }
            else
            {
                Sessions().GetSession(ref si);
                new SolutionManage(ConnectionSettings.InfoConnString).GetSolutionOptionClient(si.ExamSolution,
                    ref BaseOption, ref AnswerOption, ref SafeOption, ref SubmitOption, ref DrawoffOption, ref LoginOption);
            }
            Current = si;
            return si;
        }

        /// <summary>
        /// 场次的考试密码
        /// </summary>
        public static string GetSessionPassword()
        {
            if (!IsLocal)
            {
                return Sessions().GetSessionPassword(Current.ExamSolution, Current.ID);
            }
            SQLiteData sd = new SQLiteData(Program.SqliteConfig.connString, Program.SqliteConfig.passcode);
            try
            {
                sd.CreateCommandText(string.Format("SELECT SESSIONPASSWORD FROM [{0}] WHERE ID=@ID", Current.ExamSolution));
                sd.AddParameter("@ID", DbType.Guid, Current.ID);
                DataTable dt = sd.ExecuteCommandDataTable();
                return dt.Rows.Count == 0 ? "" : dt.Rows[0]["SESSIONPASSWORD"].ToString();
            }
            finally
            {
                sd.Close();
            }
        }

        /// <summary>
        /// 考生的试卷: the paper the session has; on the first start one is drawn as the plan's
        /// drawing option says (the fixed paper number, by student number, else at random) and its
        /// number kept in Current.PaperNum. "" when the plan has no such paper.
        /// </summary>
        public static string GetPaper()
        {
            string paperData = "";
            long paperNum = Current.PaperNum;
            Paper paper = IsLocal ? new Paper(Program.SqliteConfig.connString, Program.SqliteConfig.passcode, "sqlite")
                : new Paper(ConnectionSettings.InfoConnString);
            if (paperNum == 0 && DrawoffOption.SelectPaperMethod == SolutionSelectPaperMethod.SSPM_FIXED)
            {
                paperNum = long.Parse(DrawoffOption.PaperNumber);
            }
            if (paperNum > 0)
            {
                if (IsLocal)
                    paper.GetClientPaper(Current.ExamSolution, paperNum, out paperData);
                else
                    paper.GetPaper(Current.ExamSolution, paperNum, out paperData);
            }
            else if (DrawoffOption.SelectPaperMethod == SolutionSelectPaperMethod.SSPM_STUNUM)
            {
                if (IsLocal)
                    paper.GetLocalStuNumSortPaper(Current.ExamSolution, Current.StudentNumber, out paperNum, out paperData);
                else
                    paper.GetStuNumSortPaper(Current.ExamSolution, Current.StudentNumber, out paperNum, out paperData);
            }
            else
            {
                if (IsLocal)
                    paper.GetLocalRandomPaper(Current.ExamSolution, false, out paperNum, out paperData, "");
                else
                    paper.GetRandomPaper(Current.ExamSolution, false, out paperNum, out paperData, "");
            }
            Current.PaperNum = paperNum;
            return paperData;
        }

        /// <summary>
        /// 试卷的试题: one StudentQuestion per q element of the paper (&lt;Paper&gt;&lt;q qID typecode
        /// typegroup score .../&gt;...), with the student's answers already in Current.StudentAnswer.
        /// </summary>
        public static List<StudentQuestion> GetStudentQuestions(string paperData)
        {
            List<StudentQuestion> list = new List<StudentQuestion>();
            XmlDocument paper = new XmlDocument();
            paper.LoadXml(paperData);
            XmlDocument sa = new XmlDocument();
            sa.LoadXml(string.IsNullOrEmpty(Current.StudentAnswer) ? "<SA/>" : Current.StudentAnswer);
            foreach (XmlNode node in paper.SelectSingleNode("Paper").ChildNodes)
            {
                StudentQuestion sq = new StudentQuestion();
                sq.QuestionID = new Guid(node.Attributes["qID"].Value);
                sq.Type = (QuestionType)Enum.Parse(typeof(QuestionType), node.Attributes["typecode"].Value);
                sq.Group = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), node.Attributes["typegroup"].Value);
                sq.Score = float.Parse(node.Attributes["score"].Value);
                GetQuestion(sq.QuestionID, sq);
                XmlNode answer = sa.SelectSingleNode("SA/q_" + sq.QuestionID + "_q");
                if (answer != null)
                {
                    sq.Answer = answer.InnerText;
                }
                list.Add(sq);
            }
            return list;
        }

        /// <summary>
        /// The English types whose answer 017's editor stores as items (&lt;list&gt;&lt;custom .../&gt;...&lt;/list&gt;).
        /// </summary>
        private static readonly List<QuestionType> EnglishTypes = new List<QuestionType>
        {
            QuestionType.QT_E_CLOZE, QuestionType.QT_E_XCTK, QuestionType.QT_E_LISTEN, QuestionType.QT_E_KSYD, QuestionType.QT_E_YDLJ,
            QuestionType.QT_E_WORDS, QuestionType.QT_E_YYH, QuestionType.QT_E_DLPP, QuestionType.QT_E_WRITE, QuestionType.QT_E_MATCHING,
            QuestionType.QT_E_READCOMPREHENSION, QuestionType.QT_E_READCHOOSE, QuestionType.QT_E_LONGLISTEN, QuestionType.QT_BI_INSIDECLASS,
            QuestionType.QT_E_PHRASETRANSTOENG, QuestionType.QT_BI_OUTSIDECLASS,
        };

        /// <summary>
        /// The science types whose items 017's editor stores with the question (ItemQuestion).
        /// </summary>
        private static readonly List<QuestionType> ScienceTypes = new List<QuestionType> { QuestionType.QT_MS_CALCULATION, QuestionType.QT_MS_PROOF };

        /// <summary>
        /// 试题 with its options and files; an English question with its items, a science question
        /// with its items. A question read before its type is known (practice) is read again with
        /// its items once its type shows it has them.
        /// </summary>
        public static void GetQuestion(Guid qID, StudentQuestion sq)
        {
            QuestionManager qm = IsLocal ? new QuestionManager(Program.SqliteConfig.connString, Program.SqliteConfig.passcode)
                : new QuestionManager(ConnectionSettings.QuesConnString);
            if (ScienceTypes.Contains(sq.Type))
            {
                if (IsLocal)
                    qm.GetLocalScienceQuestion(qID, ref sq.Info, ref sq.ScienceItems);
                else
                    qm.GetScienceQuestion(qID, ref sq.Info, ref sq.ScienceItems);
            }
            else if (EnglishTypes.Contains(sq.Type))
            {
                if (IsLocal)
                    qm.GetLocalEnglishQuestion(qID, ref sq.Info, ref sq.Files, ref sq.Items);
                else
                    qm.GetEnglishQuestion(qID, ref sq.Info, ref sq.Files, ref sq.Items);
            }
            else
            {
                if (IsLocal)
                    qm.GetLocalQuestion(qID, ref sq.Info, ref sq.Options, ref sq.Files);
                else
                    qm.GetQuestion(qID, ref sq.Info, ref sq.Options, ref sq.Files);
                if (sq.Info.Type != sq.Type && (EnglishTypes.Contains(sq.Info.Type) || ScienceTypes.Contains(sq.Info.Type)))
                {
                    sq.Type = sq.Info.Type;
                    GetQuestion(qID, sq);
                }
            }
        }

        /// <summary>
        /// 考生文件夹: the plan's exam path (or 考生文件夹 beside the exe) and the student number.
        /// </summary>
        public static string StudentFolder
        {
            get
            {
                string path = string.IsNullOrEmpty(BaseOption.ExamPath) ? Path.Combine(Application.StartupPath, "考生文件夹") : BaseOption.ExamPath;
                return Path.Combine(path, ExamState.StudentNumber);
            }
        }

        /// <summary>
        /// 考生答案 in the form 011's monitor and the graders read:
        /// &lt;SA&gt;&lt;q_{ID}_q&gt;answer&lt;/q_{ID}_q&gt;...&lt;/SA&gt;, one element per question.
        /// </summary>
        public static string BuildStudentAnswer(List<StudentQuestion> questions)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("SA");
            doc.AppendChild(root);
            foreach (StudentQuestion sq in questions)
            {
                root.AppendChild(doc.CreateElement("q_" + sq.QuestionID + "_q")).InnerText = sq.Answer;
            }
            return doc.OuterXml;
        }

        /// <summary>
        /// 听力重播: whether the teacher's monitor sent the student a replay (重播听力) of the question
        /// that is not used yet; the local copy has no commands.
        /// </summary>
        public static bool HasReplay(Guid qID)
        {
            List<StudentCommand.StudentCmd> commands = new List<StudentCommand.StudentCmd>();
            if (!IsLocal)
            {
                new StudentCommand.StuCmdManager(ConnectionSettings.InfoConnString).SelectStudentCommand(ref commands, Current.StudentNumber, Current.ExamSolution);
            }
            return commands.Exists(c => c.SC_QuestionID == qID && c.SC_CommandName == "重播听力");
        }

        /// <summary>
        /// 听力重播 used: the question's replay command is marked done.
        /// </summary>
        public static void ReplayDone(Guid qID)
        {
            new StudentCommand.StuCmdManager(ConnectionSettings.InfoConnString).UpdateStuCommandFinished(Current.StudentNumber, Current.ExamSolution, qID);
        }

        /// <summary>
        /// 保存考生答案
        /// </summary>
        public static void SaveAnswer(string studentAnswer)
        {
            Current.StudentAnswer = studentAnswer;
            if (IsLocal)
                Sessions().UpdateLocalAnswer(Current.ExamSolution, Current.ID, studentAnswer);
            else
                ExamSession.UpdateAnswer(ConnectionSettings.InfoConnString, Current.ExamSolution, Current.ID, studentAnswer);
        }

        /// <summary>
        /// 剩余时间减一分钟 in the database, which returns the minutes left (a teacher's extra time
        /// included).
        /// </summary>
        public static long CountDownMinute()
        {
            long leftTime = Current.LeftTime;
            if (IsLocal)
            {
                Guid solutionID = Current.ExamSolution, sessionID = Current.ID;
                Sessions().UpdateLocalGetLeftTime(ref solutionID, ref sessionID, ref leftTime);
            }
            else
            {
                ExamSession.UpdateGetLeftTime(ConnectionSettings.InfoConnString, Current.ExamSolution, Current.ID, ref leftTime);
            }
            Current.LeftTime = leftTime;
            return leftTime;
        }

        /// <summary>
        /// 保存场次 (state, paper, time, answers); startTime also sets the start time to now.
        /// </summary>
        public static void UpdateSession(bool startTime)
        {
            if (IsLocal)
                Sessions().UpdateLocalSession(Current.ExamSolution, Current, startTime);
            else
                Sessions().UpdateSession(Current.ExamSolution, Current, startTime);
        }

        /// <summary>
        /// 交卷: the session finished (state 2) with its answers, and the student's folder zipped
        /// as the session's student content.
        /// </summary>
        public static void Submit()
        {
            Current.State = 2;
            UpdateSession(false);
            byte[] package = null;
            string zipFile = Path.GetTempFileName();
            if (Directory.Exists(StudentFolder) && Encryption.Compress.ZipComress.ZipFile(StudentFolder, zipFile))
            {
                package = File.ReadAllBytes(zipFile);
            }
            File.Delete(zipFile);
            if (IsLocal)
                Sessions().UpdateLocalStudentContent(Current.ExamSolution, Current.ID, package);
            else
                ExamSession.UpdateStudentContent(ConnectionSettings.InfoConnString, Current.ExamSolution, Current.ID, package);
        }
    }
}
