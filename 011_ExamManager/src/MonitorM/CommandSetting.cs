/*
 * A dialog for picking listening questions from one student's paper and queuing replay commands
 * for them. The caller sets sID, stuNum and pNumber before the form loads. Load fetches the paper
 * XML and collects the IDs of audio questions into ListeningQuestions. Shown turns that list into
 * checkable rows whose Tag carries each question ID. Submit turns every checked row into a
 * StudentCmd, stores the batch, writes a log entry and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ExamManager.MonitorM
{
    public partial class CommandSetting : OfficeForm
    {
        #region fields

        /// <summary>
        /// 当前监控的方案ID
        /// </summary>
        Guid SolutionID;

        /// <summary>
        /// 学生学号
        /// </summary>
        string StudentNumber;

        /// <summary>
        /// 试卷编号
        /// </summary>
        string PaperNumber;
        #endregion

        #region Property

        /// <summary>
        /// Must be set before the form loads, because Load passes it to GetPaper and Submit copies
        /// it into each command.
        /// </summary>
        public Guid sID
        {
            get { return SolutionID; }
            set { SolutionID = value; }
        }

        public string stuNum
        {
            get { return StudentNumber; }
            set { StudentNumber = value; }
        }

        /// <summary>
        /// Load parses this with Int64.Parse, so a value that is not a whole number throws
        /// FormatException there.
        /// </summary>
        public string pNumber
        {
            get { return PaperNumber; }
            set { PaperNumber = value; }
        }
        /// <summary>
        /// Holds the IDs of audio questions in paper order. Load fills it and Shown reads it.
        /// </summary>
        List<Guid> ListeningQuestions = new List<Guid>();
        #endregion

        /// <summary>
        /// 初始构造函数
        /// </summary>
        public CommandSetting()
        {
            InitializeComponent();
            ListeningQuestions.Clear();

        }

        #region Button_Click
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            List<StudentCommand.StudentCmd> AddCmdSet = new List<StudentCommand.StudentCmd>();
            AddCmdSet.Clear();
            // Only checked rows become commands. Each row's Tag holds the Guid string written in
            // Shown, so it parses back to the same ID.
            for (int i = 0; i < lveQuestions.CheckedItems.Count; i++)
            {
                Guid qID = new Guid(lveQuestions.CheckedItems[i].Tag.ToString());
                StudentCommand.StudentCmd cmd = new StudentCommand.StudentCmd();
                cmd.SC_StudentNumber = StudentNumber;
                cmd.SC_SolutionID = SolutionID;
                cmd.SC_QuestionID = qID;
                // The destination joins student number, solution ID and question ID with commas,
                // in that order.
                cmd.SC_Destination = string.Format("{0},{1},{2}", StudentNumber, SolutionID, qID);
                cmd.SC_CommandName = "重播听力";
                cmd.SC_CommandArgument = "-r";
                AddCmdSet.Add(cmd);
            }

            // With nothing checked, no command is stored and the dialog stays open.
            if (AddCmdSet.Count > 0)
            {
                StudentCommand.StuCmdManager StuCmdMgr = new StudentCommand.StuCmdManager(Program._Confige.InfoConnString);
                StuCmdMgr.AddStudentCommand(AddCmdSet);
                Program.SLog.uEvent = "听力重播";
                Program.SLog.uContent = string.Format("为学号{0},添加了{1}道题，听力重播指令", StudentNumber, AddCmdSet.Count);
                TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                MessageBox.Show(string.Format("为学号{0},添加了{1}道题，听力重播\r\n添加之后，客户端试题位置刷新重播按钮即可。",
                    StudentNumber, AddCmdSet.Count), "提示");
                this.Close();
            }
        }
        /// <summary>
        /// 判断题型是否存在试题音频文件
        /// </summary>
        /// <param name="qts">题型</param>
        /// <returns>存在则true，反之false</returns>
        bool JudgeHaveAudio(string qts)
        {
            bool flag = false;
            // This is an exact, case-sensitive match on four type codes, and the caller trims the
            // value first.
            if (qts.Equals("QT_E_LISTEN") || qts.Equals("QT_E_NEWSITEMSLISTEN") || qts.Equals("QT_E_LONGLISTEN") ||
                qts.Equals("QT_E_PASSAGELISTEN"))
            {
                flag = true;
            }
            return flag;
        }
        #endregion

        private void CommandSetting_Load(object sender, EventArgs e)
        {
            string pString = "";

            Solution.Paper paper = new Solution.Paper(Program._Confige.InfoConnString,Program._Confige.QuesConnString);
            paper.GetPaper(SolutionID, Int64.Parse(PaperNumber), out pString);
            // A null or empty result is treated as a missing paper and thrown out of Load with the
            // paper number.
            if (string.IsNullOrEmpty(pString))
            {
                throw (new Exception("选中学生对应试卷(试卷号：" + PaperNumber + ")不存在!"));
            }

            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(pString);
            // Walks the children of the root Paper element in document order. Each child is
            // expected to carry a typecode attribute, and audio ones also a qID Guid.
            foreach (System.Xml.XmlNode node in xmlDoc.SelectSingleNode("Paper").ChildNodes)
            {
                //试卷中每道题
                if (JudgeHaveAudio(node.Attributes["typecode"].Value.ToString().Trim()))//判断题型是否存在试题音频文件
                {
                    ListeningQuestions.Add(new Guid(node.Attributes["qID"].Value));
                }
            }
        }

        /// <summary>
        /// 显示试卷中的听力试题
        /// </summary>
        private void CommandSetting_Shown(object sender, EventArgs e)
        {
            int i = 0;
            foreach (Guid qid in ListeningQuestions)
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = 0;
                // Numbering counts only listening questions, so the third audio question is
                // labelled 第【3】题 wherever it sits in the whole paper.
                item.Name = (i + 1).ToString();
                item.SubItems.Add(string.Format("听力理解题型,第【{0}】题", i + 1).ToString());
                item.Tag = qid.ToString();
                lveQuestions.Items.Add(item);
                i++;
            }

        }
    }

}
