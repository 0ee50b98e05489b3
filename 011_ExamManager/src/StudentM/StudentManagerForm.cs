/*
 * Runs the student management window. LoadQuestionGroup puts the subjects the logged-in user may
 * see into cboQuestionGroup, and the user either picks one condition and value or fills several
 * filter fields; each query returns a DataTable that is bound to dgvStudent. Entry 0 of
 * cboQuestionGroup is always the global roster. Any other entry switches queries, edits and adds
 * to the course-student variant, which has its own condition list, column spellings and the si
 * prefix. Selecting grid rows refreshes the status counts, the assigned-task list, the exercise
 * list, the photo and the enabled toolbar buttons. currentTI follows the subject combo, while
 * currentShowTI keeps the subject the grid was last loaded for; the delete, assign and relate
 * actions use currentShowTI. A BackgroundWorker downloads a student list over HTTP, and the
 * completion handler parses it with JsonToDataTable and imports it on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using Encryption;
using System.Text.RegularExpressions;


namespace ExamManager.StudentM
{
    public partial class StudentManagerForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        ///////////////////////////定义区 开始/////////////////////////////        
        Solution.SolutionManage SOM = new Solution.SolutionManage(Program._Confige.InfoConnString);
        /// <summary>
        /// currentTI holds the subject chosen in cboQuestionGroup together with the user ID, term
        /// and admin flag set in InitializeControl. currentShowTI is copied from currentTI only
        /// after a find, add or edit, so it names the subject that the listed rows belong to.
        /// </summary>
        private Student.CourseStudentInfo currentTI, currentShowTI;
        /// <summary>
        /// Holds the last item read from cboQuestionGroup by FormatQuestionGroup; the type of its
        /// Tag decides the course number.
        /// </summary>
        private DevComponents.Editors.ComboItem cbItem;

        /// <summary>
        /// Runs the student-list download off the UI thread. Its handlers are attached once, in
        /// InitializeBackgroundWorker.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();
        /// <summary>
        /// Base address of the sync service; bgWorker_DoWork appends the endpoint name to it before
        /// posting.
        /// </summary>
        private string PrexUri = "http://exam-sync.example:8541/svchrexam/svchrdata/";
        /// <summary>
        /// Raw response text. bgWorker_DoWork writes it on the worker thread and
        /// bgWorker_WorkerCompleted reads it after the worker has finished, which is the only
        /// hand-over between the two.
        /// </summary>
        private string responresult;
        /// <summary>
        /// The parsed sync result with its columns renamed, kept so the import and the final toast
        /// can both read its rows.
        /// </summary>
        private DataTable StudentDataTable;
        ///////////////////////////定义区 结束//////////////////////////////

        public StudentManagerForm()
        {
            // Routes every unhandled exception in the application domain to the static logger,
            // which appends it to error.log in the application folder.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(StudentManagerForm.UnhandledExceptionEventHandler);
            
            // The controls must exist before InitializeControl fills the combo boxes and runs the
            // first query.
            InitializeComponent();
            // Loads subjects and conditions and binds a first student query, so the grid already
            // has data before the form is shown.
            InitializeControl();
            // Fills the total-count label in the status bar from a separate count query.
            ReferStudentCount();
            
            // The condition and value drop-downs take the full working-area height of the primary
            // screen. For example, a 1080-pixel screen with a 40-pixel taskbar gives 1040 pixels,
            // so long lists of colleges or solutions open nearly full height.
            Rectangle rcWorkingArea = Screen.PrimaryScreen.WorkingArea;
            cbiCondition.DropDownHeight = rcWorkingArea.Height;
            cbiValue.DropDownHeight = rcWorkingArea.Height;

            // Only attaches the worker handlers; no download starts until biGetStudent_Click.
            InitializeBackgroundWorker();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeControl()
        {
            // Subjects are loaded first. This includes the server authorisation check, which shows
            // an error and calls ExitThread when it fails.
            LoadQuestionGroup();
            cbiCondition.Items.Clear();
            // The global-roster condition list. Its positions are the indices that
            // GetConditionStudentInfo, FillValueList and biFind_Click switch on: 0-13 are single
            // fields, 14 is 全部, and 15-17 are the three task kinds.
            string[] arrItem = {"学院","专业","班级","学号","姓名",
                                    "年级","学年","考试学期","机房",
                                    "课序号","课程名","任课教师","校区","说明","全部","考试方案","作业模式","实验模式" };
            foreach (String st in arrItem)
            {
                cbiCondition.Items.Add(st);
            }
            // Index 15 is 考试方案. Setting it raises cbiCondition_SelectedIndexChanged, so
            // FillValueList loads exam-mode solution names into cbiValue at start-up.
            cbiCondition.SelectedIndex = 15;

            // No row is selected yet, so the row-dependent buttons start disabled; only Add stays
            // enabled.
            ToolboxEnabledState(false);
            // The user ID and the current exam term travel with every course query through
            // currentTI.
            currentTI.teacher = Program._ULSInfo.ID;
            currentTI.examsem = Program.currentExamTerm;
            // Admin status is a plain comparison of the user ID with UserLoginManager.AdminID.
            if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID))
                currentTI.isAdmin = true;
            else
                currentTI.isAdmin = false;
            
            // This first query runs before the Shown handler selects a subject, so the branch
            // taken in GetConditionStudentInfo depends on cboQuestionGroup's index at this moment.
            // The selector -1 falls to the default case, which searches the student-number column
            // for the fixed literal given here.
            GetConditionStudentInfo(-1, "evlemex",currentTI); // 初始化学生信息显示

            //学生方案列表
            Rectangle rcWorkingArea = Screen.PrimaryScreen.WorkingArea;
            // The exercise list is docked right and takes half the working-area width; lvwSolution
            // fills whatever remains of the lower panel.
            this.lvwExercise.Width = rcWorkingArea.Width / 2;  
        }
        /// <summary>
        /// 工具栏控件状态
        /// </summary>
        /// <param name="haveRow">是否有行</param>
        private void ToolboxEnabledState(bool haveRow)
        {
            // Add never depends on rows. Edit, delete, password reset and both exports follow
            // haveRow, and ReferSelectedStudentCount narrows this further by turning Edit off when
            // more than one row is selected.
            this.biAdd.Enabled = true;
            this.biEdit.Enabled = haveRow;
            this.biDelete.Enabled = haveRow;
            this.biClearPassword.Enabled = haveRow;
            this.biExportStudent.Enabled = haveRow;
            btExportPhoto.Enabled = haveRow;
        }
        /// <summary>
        /// 运行任务状态
        /// </summary>
        /// <param name="run"></param>
        /// <param name="taskText"></param>
        /// <param name="maximum"></param>
        private void RunTask(bool run, string taskText, int maximum)
        {
            // The whole admin toolbar is disabled while a task runs, so no second delete, reset or
            // refresh can start from it mid-task. The lower toolbar stays active.
            adminTool.Enabled = !run;
            if (run)
            { tsslTask.Text = taskText; }
            else
            {
                // Leaving a task always restores the ready label, whatever taskText was passed.
                tsslTask.Text = "就绪";
            }

            // Callers that start a task then increment Value once per item, so maximum must equal
            // the item count; for example, 25 selected rows give Maximum 25. Callers that end a
            // task pass 0, which leaves an empty bar.
            tspbProgress.Maximum = maximum;
            tspbProgress.Value = 0;
        }
        /// <summary>
        /// 装载操作组
        /// </summary>
        private void LoadQuestionGroup()
        {
            // Checks server authorisation against the info database before any subject is offered.
            DorleTra.ServerRockey3 mySR = new DorleTra.ServerRockey3(Program._Confige.InfoConnString);
            bool mState = false;
            // CheckTimeLine reports through the ref flag. After the negation below, true means the
            // check failed.
            mySR.CheckTimeLine(ref mState, 5);
            mState = !mState;
            if (mState)
            {
                System.Windows.Forms.MessageBox.Show("服务器授权失败", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.Application.ExitThread();
            }            
            // mValue receives the subject list XML from GetVS. mValue1 receives the user's subject
            // purview text and stays empty for the admin and rank-4 part-time users, who are not
            // filtered by it.
            string mValue = "";
            string mValue1 = "";
            mySR.GetVS(ref mValue);
            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
            {
                // Only ordinary users read Purview/Subject from their stored XML content. That
                // text is later searched for markers of the form <TypeName> or <index>.
                if (!(Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4))
                {
                    XmlDocument mXmlDoc = new XmlDocument();
                    mXmlDoc.LoadXml(Program._ULSInfo.Content);
                    if (mXmlDoc.SelectSingleNode("Purview/Subject") != null)
                        mValue1 = mXmlDoc.SelectSingleNode("Purview/Subject").InnerText;
                }
            }
            // Entry 0 is always the global roster, with Tag "global". Every other method treats
            // SelectedIndex 0 as global and any higher index as a course.
            cboQuestionGroup.Items.Clear();
            DevComponents.Editors.ComboItem mItem = new DevComponents.Editors.ComboItem();
            mItem.Text = Program.GlobalCourseName;
            mItem.Tag = "global";
            cboQuestionGroup.Items.Add(mItem);
            XmlDocument mXml = new XmlDocument();
            mXml.LoadXml(mValue);
            // Each child of slList carries an attribute no, which is parsed as a QuestionGroupType
            // name or number. An unknown name makes Enum.Parse throw, and this method does not
            // catch it.
            foreach (XmlNode mNode in mXml.SelectSingleNode("slList").ChildNodes)
            {
                Question.QuestionGroupType mGType = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), mNode.Attributes["no"].Value);
                // A group is listed for the admin, for rank-4 part-time users, or when the purview
                // text contains <TypeName>. The custom group always passes this test, and its
                // entries are filtered one by one below.
                if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) || ((Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4) || mValue1.IndexOf("<" + mGType.ToString() + ">") >= 0) || (mGType == Question.QuestionGroupType.QGT_CUSTOM))
                {
                    if (mGType == Question.QuestionGroupType.QGT_CUSTOM)
                    {
                        List<Question.CustomSubjectInfo> mCList = new List<Question.CustomSubjectInfo>();
                        // Custom subjects come from the database; the call also receives the
                        // number of child nodes of this slList entry.
                        Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref mCList, mNode.ChildNodes.Count);
                        foreach (Question.CustomSubjectInfo mCSI in mCList)
                        {
                            // Ordinary users see a custom subject only if its index appears as a
                            // marker. For example, purview text containing <7> admits the subject
                            // with CSI_Index 7, and text without it skips that subject.
                            if (!TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID))
                            {
                                if (!(Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4))
                                {
                                    if (mValue1.IndexOf("<" + mCSI.CSI_Index + ">") < 0)
                                        continue;
                                }
                            }
                            // The item's Tag holds the whole CustomSubjectInfo;
                            // FormatQuestionGroup later reads CSI_Index from it.
                            mItem = new DevComponents.Editors.ComboItem();
                            mItem.Text = mCSI.CSI_Name;
                            mItem.Tag = mCSI;
                            cboQuestionGroup.Items.Add(mItem);
                        }
                    }
                    else
                    {
                        // The switch has only its default arm: each built-in group is listed under
                        // the name from GetQuestionGroupName, with the enum value as Tag.
                        switch (mGType)
                        {
                            default:
                                string mName = Question.QuestionTypeManager.GetQuestionGroupName(mGType);
                                mItem = new DevComponents.Editors.ComboItem();
                                mItem.Text = mName;
                                mItem.Tag = mGType;
                                cboQuestionGroup.Items.Add(mItem);
                                break; 
                        }
                    }

                }
            }
            // The drop-down grows 25 pixels per entry so all entries fit; for example, 6 subjects
            // give 150.
            cboQuestionGroup.DropDownHeight = cboQuestionGroup.Items.Count * 25;
        }

        /// <summary>
        /// 当前科目: the selected item's course number (-1 for the global roster) and name
        /// </summary>
        private void FormatQuestionGroup()
        {
            // Needs a selected item; with none, cbItem is null and reading Tag throws. The Tag
            // type selects the number: the custom index, the enum value, or -1 for the global
            // entry, whose Tag is a string.
            cbItem = (DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem;
            if (cbItem.Tag is Question.CustomSubjectInfo)
                currentTI.currentGroup = ((Question.CustomSubjectInfo)cbItem.Tag).CSI_Index;
            else if (cbItem.Tag is Question.QuestionGroupType)
                currentTI.currentGroup = (int)(Question.QuestionGroupType)cbItem.Tag;
            else
                currentTI.currentGroup = -1;
            // The display text becomes the subject name that biFind_Click and biAdd_Click later
            // show in liGroupName.
            currentTI.currentGroupName = cbItem.Text;
        }

        /// <summary>
        /// 选择操作组
        /// 注意事项：因为本方法中的设置列值 会更新选中的列表查询方式 cbiCondition_SelectedIndexChanged事件
        /// 若cbiCondition cbiValue 选中的值为其索引-1处的值 即增改查删一样在改变索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // currentTI takes the new subject before the condition lists change, so any later find
            // or search already uses it.
            FormatQuestionGroup();
            // Item 5 is 年级 in the global list and 班别 in the course list, never 学年. So choosing the
            // global entry always rebuilds the global list and resets its tags.
            if (!"学年".Equals(cbiCondition.Items[5].ToString()) && cboQuestionGroup.SelectedIndex == 0)
            {
                string[] arrItem = {"学院","专业","班级","学号","姓名",
                                        "年级","学年","考试学期","机房",
                                        "课序号","课程名","任课教师","校区","说明","全部","考试方案","作业模式","实验模式" };
                // Clearing, re-adding and then setting SelectedIndex raises
                // cbiCondition_SelectedIndexChanged, which refills cbiValue for the new position.
                cbiCondition.Items.Clear();
                foreach (String st in arrItem)
                {
                    cbiCondition.Items.Add(st);
                }
                // Index 14 is 全部 in this list, so the default condition after switching to the
                // global roster lists everyone.
                cbiCondition.SelectedIndex = 14;

                // Each token editor carries its column name in Tag, and btnSearch_Click places
                // that text directly in the condition. These names must therefore be real columns
                // of the global query behind the st alias.
                this.studentNumber.Tag = "st.studentNumber";
                this.name.Tag = "st.name";
                this.college.Tag = "st.College";
                this.faculty.Tag = "st.Faculty";
                this.Class.Tag = "st.Class";
                this.cteacher.Tag = "st.cteacher";
                this.roomno.Tag = "st.roomno";
                this.coursename.Tag = "st.coursename";
                this.courseno.Tag = "st.courseno";
                this.Campus.Tag = "st.campus";
                this.xueqi.Tag = "st.examsem";
                this.grade.Tag = "st.gradeno";
            }
            else
            {
                // The course list is rebuilt only when it is not already shown (item 5 is not 班别).
                // Switching from one course to another therefore keeps the current condition and
                // value.
                if (!"班别".Equals(cbiCondition.Items[5].ToString()) && cboQuestionGroup.SelectedIndex > 0)
                {
                    //通用查询属性
                    //学校 学院 专业 班级 学号 姓名 任课老师
                    //班别 教学班 任课教师 任务号 课程号 课程名 年级 学期 校区 机房 全部  请选择
                    string[] arrItem1 = {"学院","专业","班级","学号","姓名",
                                 "班别","教学班","任课教师","任务号",
                                "课程号","课程名","年级","学期","校区","机房","全部","考试方案","作业模式","实验模式" };
                    cbiCondition.Items.Clear();
                    foreach (String st in arrItem1)
                    {
                        cbiCondition.Items.Add(st);
                    }
                    // Index 15 is 全部 in the course list.
                    cbiCondition.SelectedIndex = 15;

                    this.studentNumber.Tag = "st.studentNumber";
                    this.name.Tag = "st.name";
                    // Course-side names follow the si alias and that table's spellings, such as
                    // si.Faulty and si.coursenum, which match the columns read back in
                    // GetSingleSelectStudentCourseInfo.
                    this.college.Tag = "si.College";
                    this.faculty.Tag = "si.Faulty";
                    this.Class.Tag = "si.Class";
                    this.cteacher.Tag = "si.cteacher";
                    this.roomno.Tag = "si.roomno";
                    this.coursename.Tag = "si.coursename";
                    this.courseno.Tag = "si.coursenum";
                    this.Campus.Tag = "si.campus";
                    this.xueqi.Tag = "si.semester";
                    this.grade.Tag = "si.gradeno";
                }
            }
        }

        /// <summary>
        /// 格式化dgv表头
        /// </summary>
        private void FormatDataGridViewColumnHeadText()
        {
            // Only HeaderText changes. Column names stay as the DataTable names, so lookups such
            // as Cells["studentNumber"] keep working after the renaming.
            foreach (DataGridViewColumn dc in dgvStudent.Columns)
            {
                // Matching uses the upper-cased header, so English names and pinyin abbreviations
                // map to the same caption; for example, XH and STUDENTNUMBER both become 学号.
                // Unlisted names keep their original text.
                switch (dc.HeaderText.ToUpper())
                {
                    case "STUDENTID":
                        dc.HeaderText = "ID";
                        break;
                    case "STUDENTNUMBER":
                    case "XH":
                        dc.HeaderText = "学号";
                        break;
                    case "XM":
                    case "NAME":
                        dc.HeaderText = "姓名";
                        break;
                    case "XY":
                    case "COLLEGE":
                        dc.HeaderText = "学院";
                        break;
                    case "ZYMC":
                    case "FACULTY":
                        dc.HeaderText = "专业";
                        break;
                    // FAULTY is the course table's spelling of the faculty column, so both
                    // spellings show as 专业.
                    case "FAULTY":
                        dc.HeaderText = "专业";
                        break;
                    case "BJMC":
                    case "CLASS":
                        dc.HeaderText = "班级";
                        break;
                    case "UNAME":
                        dc.HeaderText = "关联教师";
                        break;
                    case "PASSWORD":
                        dc.HeaderText = "密码";
                        break;
                    case "PHOTO":
                        dc.HeaderText = "照片";
                        break;
                    case "GRADENO":
                        dc.HeaderText = "年级";
                        break;
                    case "XN":
                    case "ACAYEAR":
                        dc.HeaderText = "学年";
                        break;
                    case "XQ":
                    case "EXAMSEM":
                        dc.HeaderText = "考试学期";
                        break;
                    case "ROOMNO":
                        dc.HeaderText = "机房";
                        break;
                    case "COURSENO":
                    case "KCH":
                        dc.HeaderText = "课序号";
                        break;
                    case "KCMC":
                    case "COURSENAME":
                        dc.HeaderText = "课程名";
                        break;
                    case "JSXX":
                    case "CTEACHER":
                        dc.HeaderText = "任课教师";
                        break;
                    case "CAMPUS":
                        dc.HeaderText = "校区";
                        break;
                    case "ACCFOR":
                    case "JXBMC":
                        dc.HeaderText = "说明";
                        break;
                    case "SEQUENCE":
                        dc.HeaderText = "场次";
                        break;
                    case "REMARK":
                        dc.HeaderText = "备注";
                        break;
                    case "ISCHECK":
                        dc.HeaderText = "审核状态";
                        break;
                    case "CLASSTYPE":
                        dc.HeaderText = "班别";
                        break;
                    case "TECHCLASS":
                        dc.HeaderText = "教学班";
                        break;
                    case "TASKNUM":
                        dc.HeaderText = "任务号";
                        break;
                    case "COURSENUM":
                        dc.HeaderText = "课程号";
                        break;
                    case "SEMESTER":
                        dc.HeaderText = "学期";
                        break;
                }
            }
        }
        /// <summary>
        /// 绑定datatable
        /// </summary>
        /// <param name="dt"></param>
        private void BindDataTable(ref DataTable dt)
        {
            // Setting DataSource regenerates the columns and raises DataBindingComplete, which
            // updates the shown-count label and the toolbar state.
            dgvStudent.DataSource = dt;
            // Every bound table must include a studentID column; without it Columns["studentID"]
            // is null and this line throws. The password column is optional and is hidden only
            // when present.
            dgvStudent.Columns["studentID"].Visible = false;                        //隐藏ID列
            if (dgvStudent.Columns["password"] != null)
                dgvStudent.Columns["password"].Visible = false;                     //隐藏密码列
            // Headers are renamed after binding because the grid columns exist only once the
            // source is set.
            FormatDataGridViewColumnHeadText();                                     //格式化列头名称
        }
        /// <summary>
        /// 显示全部学生
        /// </summary>
        private void GetAllStudentInfo()
        {
            try
            {
                // Each call builds a fresh StudentManager that fills dt by reference. On an error
                // only a message box appears and the grid keeps its previous rows.
                DataTable dt = new DataTable();
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                sm.GetAllStudentBaseInfo(ref dt);
                BindDataTable(ref dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("显示全部学生失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Course-roster version of 全部, used when a course is selected in cboQuestionGroup.
        /// </summary>
        private void GetAllStudentCourseInfo(Student.CourseStudentInfo ti)
        {
            try
            {
                DataTable dt = new DataTable();
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                // The logged-in ID is written into ti before the query. Program.ShowAllStudent
                // then chooses between the CT query and the unrestricted one.
                ti.teacher = Program._ULSInfo.ID;
                if (!Program.ShowAllStudent)
                    sm.GetAllStudentBaseInfoCT(ref dt, ti);
                else
                    sm.GetAllStudentBaseInfo(ref dt, ti);
                BindDataTable(ref dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("显示全部学生失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 获取拥有/没有照片的学生列表
        /// </summary>
        /// <param name="haved"></param>
        private void GetStudentPhoto(int haved)
        {
            try
            {
                DataTable dt = new DataTable();
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                // haved is 1 for students with a photo and 0 for those without, as passed by the
                // two buttons in the photo panel.
                sm.SelectStudentPhoto(ref dt, haved);
                BindDataTable(ref dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("筛查学生照片失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 显示考试中的学生
        /// </summary>
        private void GetExamStudentInfo(string condition)
        {
            // The condition is the solution name text from cbiValue. Blank or whitespace-only
            // input is refused before the database is touched.
            condition = condition.Trim();
            if (condition.Equals(""))
            {
                MessageBox.Show("查询条件不能为空或空格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                DataTable dt = new DataTable();
                // condition and dt are both passed by reference, and the grid is rebound only if
                // the query returns without an exception.
                sm.GetExamStudent(ref condition, ref dt);
                BindDataTable(ref dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询学生信息错误\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 显示考试中的学生
        /// </summary>
        private void GetExamStudentInfo(string condition, Student.CourseStudentInfo ti)
        {
            // Course variant: the same blank check, then the teacher ID and ShowAllStudent choose
            // between the CT and the plain exam queries.
            condition = condition.Trim();
            if (condition.Equals(""))
            {
                MessageBox.Show("查询条件不能为空或空格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                DataTable dt = new DataTable();
                ti.teacher = Program._ULSInfo.ID;
                if (!Program.ShowAllStudent)
                    sm.GetExamStudentCT(ref condition, ref dt, ti);
                else
                    sm.GetExamStudent(ref condition, ref dt, ti);
                BindDataTable(ref dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询学生信息错误\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 显示练习中的学生
        /// </summary>
        private void GetExerciseStudent(string condition)
        {
            condition = condition.Trim();
            if (condition.Equals(""))
            {
                MessageBox.Show("查询条件不能为空或空格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                DataTable dt = new DataTable();
                sm.GetExerciseStudent(ref condition, ref dt);
                BindDataTable(ref dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询学生信息错误\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 根据特定的查询条件进行学生查询
        /// </summary>
        /// <param name="SelectedIndex"></param>
        /// <param name="condition"></param>
        private void GetConditionStudentInfo(int selectedIndex, string condition, Student.CourseStudentInfo ti)
        {
            // Trimming first means a value of spaces only counts as empty and is refused with a
            // message.
            condition = condition.Trim();
            if (condition.Equals(""))
            {
                MessageBox.Show("查询条件不能为空或空格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                string fieldName = "";
                // The branch follows the subject, not the list that is shown. Index 0 uses the
                // global field map; any other index, including -1, uses the course map with the si
                // prefix.
                if (cboQuestionGroup.SelectedIndex == 0)
                {
                    // Positions match the global condition list; for example, index 8 (机房) queries
                    // roomno. Any index outside 0-13, such as the -1 used at start-up, falls back
                    // to studentNumber.
                    switch (selectedIndex)
	                {
                        case 0:
                            fieldName = "college";
                            break;
                        case 1:
                            fieldName = "faculty";
                            break;
                        case 2:
                            fieldName = "class";
                            break;
                        case 3:
                            fieldName = "studentNumber";
                            break;
                        case 4:
                            fieldName = "name";
                            break;
                        case 5:
                            fieldName = "gradeno";
                            break;
                        case 6:
                            fieldName = "acayear";
                            break;
                        case 7:
                            fieldName = "examsem";
                            break;
                        case 8:
                            fieldName = "roomno";
                            break;
                        case 9:
                            fieldName = "courseno";
                            break;
                        case 10:
                            fieldName = "coursename";
                            break;
                        case 11:
                            fieldName = "cteacher";
                            break;
                        case 12:
                            fieldName = "campus";
                            break;
                        case 13:
                            fieldName = "accfor";
                            break;
                        default:
                            fieldName = "studentNumber";
                            break;
	                }
                    DataTable dt = new DataTable();
                    // Matching is a contains search unless the second item of cbQueryStyle (等于) is
                    // selected. With nothing selected, it stays a contains search.
                    bool blikecon = true;
                    if (cbQueryStyle.SelectedIndex == 1)
                    {
                        blikecon = false;
                    }
                    sm.GetSingleConditionStudentBaseInfo(ref dt, fieldName, blikecon , condition);
                    BindDataTable(ref dt);
                    
                }
                else
                {
                    // Positions match the course condition list; for example, index 8 (任务号)
                    // becomes si.tasknum, and index 1 uses the course table's faulty spelling.
                    switch (selectedIndex)
	                {
                        case 0:
                            fieldName = "college";
                            break;
                        case 1:
                            fieldName = "faulty";
                            break;
                        case 2:
                            fieldName = "class";
                            break;
                        case 3:
                            fieldName = "studentNumber";
                            break;
                        case 4:
                            fieldName = "name";
                            break;
                        case 5:
                            fieldName = "classtype";
                            break;
                        case 6:
                            fieldName = "teachclass";
                            break;
                        case 7:
                            fieldName = "cteacher";
                            break;
                        case 8:
                            fieldName = "tasknum";
                            break;
                        case 9:
                            fieldName = "coursenum";
                            break;
                        case 10:
                            fieldName = "coursename";
                            break;
                        case 11:
                            fieldName = "gradeno";
                            break;
                        case 12:
                            fieldName = "semester";
                            break;
                        case 13:
                            fieldName = "campus";
                            break;
                        case 14:
                            fieldName = "roomno";
                            break;
                        default:
                            fieldName = "studentNumber";
                            break;
	                }

                    DataTable dt = new DataTable();
                    bool blikecon = true;
                    if (cbQueryStyle.SelectedIndex == 1)
                    {
                        blikecon = false;
                    }
                    // The teacher ID travels in ti. ShowAllStudent false picks the CT query and
                    // true picks the unrestricted one.
                    ti.teacher = Program._ULSInfo.ID;
                    if (!Program.ShowAllStudent)
                        sm.GetStudentSingleConditionCT(ref dt, "si."+fieldName, blikecon, condition, ti);
                    else
                        sm.GetStudentSingleCondition(ref dt, "si." + fieldName, blikecon, condition, ti);
                    BindDataTable(ref dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询学生信息错误\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 删除学生信息
        /// </summary>
        private void DeleteStudentInfo()
        {
            try
            {
                // The confirmation defaults to Cancel (Button2). The false flag passed later asks
                // DeleteStudentList for the non-forced delete, which the message says keeps
                // students who have exam data.
                if (MessageBox.Show("此操作将删除选定的" + dgvStudent.SelectedRows.Count.ToString() + " 个学生中无考试数据的学生信息，带有考试数据的将继续保留!", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // RunTask disables the admin toolbar, and DoEvents lets the status label
                    // repaint before the blocking database calls.
                    RunTask(true, "删除闲置学生信息...", dgvStudent.SelectedRows.Count);
                    Application.DoEvents();

                    string sLog = "";
                    List<string> sList = new List<string>();
                    // Student numbers are collected in selection order. sLog becomes, for example,
                    // 2019001|2019002| for two students.
                    foreach (DataGridViewRow dr in dgvStudent.SelectedRows)
                    {
                        sList.Add(dr.Cells["studentNumber"].Value.ToString());
                        sLog += dr.Cells["studentNumber"].Value.ToString() + "|";
                    }
                    // The audit entry is written before the delete, so it exists even if the
                    // delete itself throws.
                    Program.SLog.uEvent = "删除学生";
                    Program.SLog.uContent = string.Format("删除学生：{0}", sLog);
                    TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                    // Uses currentShowTI, the subject the listed rows were loaded for, not the one
                    // now selected in the combo.
                    sm.DeleteStudentList(sList, false, currentShowTI.currentGroup);
                    // Re-running the last find refreshes the grid with the same condition and
                    // value.
                    biFind_Click(biFind, new EventArgs());

                    RunTask(false, "", 0);
                }
                // The total count refreshes whether the user confirmed or cancelled.
                ReferStudentCount();
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除学生信息失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 重置学生密码
        /// </summary>
        private void EditPassword()
        {
            try
            {
                if (MessageBox.Show("确定要清空被选中的 " + dgvStudent.SelectedRows.Count.ToString() + " 个学生密码吗？\r\n此操作将无法恢复", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    RunTask(true, "正在清空密码...", dgvStudent.SelectedRows.Count);
                    Application.DoEvents();

                    string sLog = "";
                    List<Guid> sList = new List<Guid>();
                    foreach (DataGridViewRow dr in dgvStudent.SelectedRows)
                    {
                        // The reset works on studentID Guids, while the log records student
                        // numbers; a studentID that is not a valid Guid string throws into the
                        // catch below.
                        sList.Add(new Guid(dr.Cells["studentID"].Value.ToString()));
                        sLog += dr.Cells["studentNumber"].Value.ToString() + "|";
                    }
                    Program.SLog.uEvent = "清空作业密码";
                    Program.SLog.uContent = string.Format("清空作业密码，学生：{0}", sLog);
                    TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                    // The new password is the empty string for every collected ID.
                    sm.EditorPassword(sList, "");

                    RunTask(false, "", 0);
                    MessageBox.Show("所选学生的密码已被清除，为防止盗用请告知考生立即修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                ReferStudentCount();
            }
            catch (Exception ex)
            {
                MessageBox.Show("清除学生密码失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks the solution query by role. The admin (rank 1, empty group) and rank-4 part-time
        /// users see every solution of the mode; rank 2 sees those of its group; rank 3 sees those
        /// of its group and name. Any other user gets an empty table, so the value list stays
        /// empty. FillValueList passes 1, 2 and 3 for the 考试方案, 作业模式 and 实验模式 conditions.
        /// </summary>
        private DataTable GetSolutionListByMode(int sMode)
        {
            DataTable mValueTable = new DataTable();
            if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                mValueTable = SOM.GetAllSolutionIDName(sMode, false);
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                mValueTable = SOM.GetSolutionFMIDName(Program._ULSInfo.GroupID, sMode, false);
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                mValueTable = SOM.GetSolutionMIDName(Program._ULSInfo.GroupID, sMode, Program._ULSInfo.Name, false);
            }
            else if (Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4)
            {
                mValueTable = SOM.GetAllSolutionIDName(sMode, false);
            }
            return mValueTable;
        }
        /// <summary>
        /// 填充查询项
        /// </summary>
        /// <param name="index"></param>
        private void FillValueList(int selectedIndex)
        {
            // Plain strings feed the college, faculty and class conditions. Solutions go into a
            // Guid-to-name dictionary, so each cbiValue entry keeps its ID in Tag.
            List<string> mValueStringList = new List<string>();
            Dictionary<Guid, string> mValuGDList = new Dictionary<Guid, string>();
            // The value list is emptied first. Conditions without a case here leave it empty, and
            // the user types the value into the editable drop-down.
            cbiValue.Items.Clear();
            tspbProgress.Value = 0;

            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                // Case numbers follow the list for the current subject: 15-17 in the global list
                // and 16-18 in the course list map to modes 1, 2 and 3.
                if (cboQuestionGroup.SelectedIndex == 0)
                {

                    switch (selectedIndex)
                    {
                        // Only the first three conditions have stored value lists.
                        case 0: sm.GetCollege(ref mValueStringList); break;
                        case 1: sm.GetFaculty(ref mValueStringList); break;
                        case 2: sm.GetClass(ref mValueStringList); break;
                        case 15:
                            {
                                DataTable mDTable = GetSolutionListByMode(1);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    // Dictionary.Add throws on a repeated ID. The catch below then
                                    // shows the error, and cbiValue stays empty because nothing
                                    // has been added to it yet.
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        case 16:
                            {
                                DataTable mDTable = GetSolutionListByMode(2);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        case 17:
                            {
                                DataTable mDTable = GetSolutionListByMode(3);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        case 18:
                            {
                                DataTable mDTable = GetSolutionListByMode(0);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        default: 
                            {
                                cbiValue.Items.Clear();
                                break;
                            }
                    }
                }
                else
                {
                    switch (selectedIndex)
                    {
                        case 0: sm.GetCollege(ref mValueStringList); break;
                        case 1: sm.GetFaculty(ref mValueStringList); break;
                        case 2: sm.GetClass(ref mValueStringList); break;
                        case 16:
                            {
                                DataTable mDTable = GetSolutionListByMode(1);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        case 17:
                            {
                                DataTable mDTable = GetSolutionListByMode(2);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        case 18:
                            {
                                DataTable mDTable = GetSolutionListByMode(3);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        case 19:
                            {
                                DataTable mDTable = GetSolutionListByMode(0);
                                mValueStringList.Clear();
                                foreach (DataRow mRow in mDTable.Rows)
                                {
                                    mValuGDList.Add(new Guid(mRow["ID"].ToString()), mRow["SOLUTIONNAME"].ToString());
                                }
                                break;
                            }
                        default:
                            {
                                cbiValue.Items.Clear();
                                break;
                            }
                    }
                }

                // The progress bar runs only when there is something to add. Its maximum is the
                // combined count; for example, 3 strings and no solutions give 3 steps.
                if (mValueStringList.Count > 0 || mValuGDList.Count > 0)
                {
                    RunTask(true, "正在装载可用查询项...", mValueStringList.Count + mValuGDList.Count);
                    foreach (string strOne in mValueStringList)
                    {
                        cbiValue.Items.Add(strOne);
                        tspbProgress.Value++;
                    }

                    foreach (KeyValuePair<Guid, string> mItem in mValuGDList)
                    {
                        // Solution entries are ComboBoxItems with the Guid in Tag, but
                        // biFind_Click reads only cbiValue.Text, which is the name.
                        ComboBoxItem mCBI = new ComboBoxItem();
                        mCBI.Text = mItem.Value;
                        mCBI.Tag = mItem.Key;
                        cbiValue.Items.Add(mCBI);
                        tspbProgress.Value++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取可选条件失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                mValueStringList = null;
                // The finally block always re-enables the admin toolbar and zeroes the bar, even
                // after an error.
                RunTask(false, "", 0);
            }
        }
        /// <summary>
        /// 刷新学生数
        /// </summary>
        private void ReferStudentCount()
        {
            try
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                // The label uses DotNetBar text markup, where <b> bolds the number. On any failure
                // only the bare exception text is shown.
                tsslStudentCount.Text = string.Format("共有学生信息总数：<b>{0}</b>，", sm.GetStudentCount().ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 刷新学生方案
        /// </summary>
        private void ReferExamSolution()
        {
            // The list is always cleared and is refilled only when exactly one row is selected, so
            // a multi-row selection shows no tasks.
            this.lvwSolution.Items.Clear();
            if (dgvStudent.SelectedRows.Count == 1)
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                string stuNumber = dgvStudent.SelectedRows[0].Cells["STUDENTNUMBER"].Value.ToString();
                DataTable dtSolution = new DataTable();
                sm.GetStudentSolution(ref stuNumber, ref dtSolution);

                bool scoreencode_flag = false;
                string localvalue = "";
                // The SCOREENCODE global setting must be text that bool.Parse accepts, such as
                // True or false. Any other value throws here, and this method does not catch it.
                if (Program._GlobalSet.ContainsKey("SCOREENCODE"))
                { 
                    Program._GlobalSet.TryGetValue("SCOREENCODE", out localvalue);
                    scoreencode_flag = bool.Parse(localvalue);
                }
                else
                {
                    scoreencode_flag = false;
                }

                // Sub-items follow the column order set in InitializeComponent: name, type
                // (usemode), completion (state), task state (isstarted), score and sequence.
                foreach (DataRow drSolution in dtSolution.Rows)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = drSolution["solutionName"].ToString();
                    lvi.SubItems.Add(drSolution["usemode"].ToString());                    
                    lvi.SubItems.Add(drSolution["state"].ToString());
                    lvi.SubItems.Add(drSolution["isstarted"].ToString());                                        
                    // With score encoding on, everyone except the admin sees Program.ScoreEncode2
                    // instead of the stored score.
                    if (scoreencode_flag && !Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID))
                        lvi.SubItems.Add(Program.ScoreEncode2);
                    else
                        lvi.SubItems.Add(drSolution["score"].ToString());
                    lvi.SubItems.Add(drSolution["Sequence"].ToString());
                    this.lvwSolution.Items.Add(lvi);
                }
            }
        }
        /// <summary>
        /// 刷新指定练习
        /// </summary>
        private void ReferExercise()
        {
            this.lvwExercise.Items.Clear();
            // Like the task list, this is filled only for a single selected row.
            if (dgvStudent.SelectedRows.Count == 1)
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                string mStuInfo = dgvStudent.SelectedRows[0].Cells["STUDENTNUMBER"].Value.ToString();
                DataTable mExerciseList = new DataTable();
                sm.GetExerciseOnStudent(ref mStuInfo, ref mExerciseList);
                foreach (DataRow dr in mExerciseList.Rows)
                {
                    ListViewItem mLVItem = new ListViewItem();
                    mLVItem.Text = dr["solutionName"].ToString();
                    // OPTime must hold a DateTime; a DBNull there makes the cast throw. The time
                    // is shown in yyyy-MM-dd HH:mm:ss form.
                    mLVItem.SubItems.Add(((DateTime)dr["OPTime"]).ToString("yyyy-MM-dd HH:mm:ss"));
                    this.lvwExercise.Items.Add(mLVItem);
                }
            }
        }

        private void ReferPhoto()
        {
            // A photo is fetched only for one selected row while the photo panel is visible. Any
            // other state shows the bundled default image.
            if (this.dgvStudent.SelectedRows.Count == 1 && btnHavePhoto.Visible)
            {
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                Guid studentID = new Guid(dgvStudent.SelectedRows[0].Cells["STUDENTID"].Value.ToString());
                byte[] SPhoto = null;
                sm.GetStudentPhoto(studentID, ref SPhoto);
                // No stored bytes means the default picture, and no conversion is attempted.
                if (SPhoto == null)
                {
                    picPhoto.Image = global::ExamManager.Properties.Resources.InitnalPhoto;
                    return;
                }
                Image imgStu = null;
                // ByteArrayToImage fills imgStu by reference before it is assigned to the picture
                // box.
                Individuation.ImageByte.ByteArrayToImage(SPhoto, ref imgStu);
                picPhoto.Image = imgStu;
                Individuation.ImageByte.ByteArrayToImage(SPhoto, ref imgStu);
                picPhoto.Image = imgStu;
            }
            else
            { picPhoto.Image = global::ExamManager.Properties.Resources.InitnalPhoto; }
        }

        /// <summary>
        /// 刷新选中的学生数
        /// </summary>
        private void ReferSelectedStudentCount()
        {
            // Runs on every SelectionChanged and again after Select All.
            int selecedt = dgvStudent.SelectedRows.Count;
            tsslSelectStudentCount.Text = string.Format("被选学生总数：<b>{0}</b>，", selecedt.ToString());
            // Any selection enables the relate-teacher button; the unlink button is enabled only
            // if it is visible.
            if (selecedt >= 1)
            {
                btRelationTeacher.Enabled = true;
                biCancelStu.Enabled = biCancelStu.Visible ? true : false;
            }
            // There are three cases. With none selected, every row action is disabled. With one,
            // Edit and Delete are enabled on top of whatever binding left. With several, all row
            // actions are enabled but Edit is then turned off, because editing works on
            // SelectedRows[0] only.
            if (selecedt == 0)
                ToolboxEnabledState(false);
            else
            {
                if (selecedt == 1)
                {
                    biEdit.Enabled = true;
                    biDelete.Enabled = true;
                }
                else
                {
                    ToolboxEnabledState(true);
                    biEdit.Enabled = false;  
                }
            }

        }
        /// <summary>
        /// 获取单个选中的学生信息
        /// </summary>
        /// <returns></returns>
        private Student.StudentInfo GetSingleSelectStudentInfo()
        {
           // Assumes at least one selected row. The first seven cells must exist, or the exception
           // reaches the caller; the course-related fields are optional.
           Student.StudentInfo mSi = new Student.StudentInfo();
           DataGridViewRow dr = dgvStudent.SelectedRows[0];
           mSi.StudentID = new Guid(dr.Cells["studentID"].Value.ToString());
           mSi.Name = dr.Cells["name"].Value.ToString();
           mSi.Class = dr.Cells["class"].Value.ToString();
           mSi.College = dr.Cells["college"].Value.ToString();
           mSi.Faculty = dr.Cells["faculty"].Value.ToString();
           mSi.StudentNumber = dr.Cells["studentNumber"].Value.ToString();
           mSi.Password = dr.Cells["password"].Value.ToString();
           // The optional fields share one try, so the first missing column stops the rest. For
           // example, if Acayear is absent, GradeNo is filled and Acayear through Accfor keep
           // their defaults.
           try
           {
               mSi.GradeNo = dr.Cells["GradeNo"].Value.ToString();
               mSi.Acayear = dr.Cells["Acayear"].Value.ToString();
               mSi.Examsem = dr.Cells["Examsem"].Value.ToString();
               mSi.Roomno = dr.Cells["Roomno"].Value.ToString();
               mSi.Courseno = dr.Cells["Courseno"].Value.ToString();
               mSi.Coursename = dr.Cells["Coursename"].Value.ToString();
               mSi.Cteacher = dr.Cells["Cteacher"].Value.ToString();
               mSi.Campus = dr.Cells["Campus"].Value.ToString();
               mSi.Accfor = dr.Cells["Accfor"].Value.ToString();
           }
           catch (Exception)
           {
           }
           return mSi;
        }

        /// <summary>
        /// 获取单个选中的学生信息
        /// </summary>
        /// <returns></returns>
        private Student.StudentCourseInfo GetSingleSelectStudentCourseInfo()
        {
            Student.StudentCourseInfo mSi = new Student.StudentCourseInfo();
            DataGridViewRow dr = dgvStudent.SelectedRows[0];
            // Everything is inside one try, so a missing column silently stops filling at that
            // field and later fields keep their defaults. A DBNull cell simply yields an empty
            // string.
            try
            {
                mSi.StudentID = new Guid(dr.Cells["studentID"].Value.ToString());
                mSi.Name = dr.Cells["name"].Value.ToString();
                mSi.Class = dr.Cells["class"].Value.ToString();
                mSi.College = dr.Cells["college"].Value.ToString();
                mSi.Faculty = dr.Cells["faulty"].Value.ToString();
                mSi.StudentNumber = dr.Cells["studentNumber"].Value.ToString();
                mSi.Password = dr.Cells["password"].Value.ToString();
                mSi.ClassType = dr.Cells["ClassType"].Value.ToString();
                mSi.techclass = dr.Cells["techclass"].Value.ToString();
                mSi.cteacher = dr.Cells["cteacher"].Value.ToString();
                mSi.tasknum = dr.Cells["tasknum"].Value.ToString();
                mSi.coursenum = dr.Cells["coursenum"].Value.ToString();
                mSi.coursename = dr.Cells["coursename"].Value.ToString();
                mSi.gradeno = dr.Cells["gradeno"].Value.ToString();
                mSi.semester = dr.Cells["semester"].Value.ToString();
                mSi.campus = dr.Cells["campus"].Value.ToString();
                mSi.roomno = dr.Cells["roomno"].Value.ToString();
            }
            catch (Exception)
            {
            }
            return mSi;
        }

        /// <summary>
        /// 处理添加学生成功事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sif_AddStudentSuccess(object sender, AddStudentSuccessEvent e)
        {
            // The new student is appended to the bound DataTable instead of re-querying, using the
            // global or the course info from the event according to the current subject.
            if (cboQuestionGroup.SelectedIndex == 0)
            {
                // NewRow is taken from the grid's own source, so the grid must currently be bound
                // to a DataTable.
                DataRow dr = ((DataTable)dgvStudent.DataSource).NewRow();
                dr["studentID"] = e.SuccessStudentInfo.StudentID;
                dr["studentNumber"] = e.SuccessStudentInfo.StudentNumber;
                dr["name"] = e.SuccessStudentInfo.Name;
                dr["college"] = e.SuccessStudentInfo.College;
                // Columns that not every global query returns are guarded with Contains. The
                // unguarded ones must exist, or the assignment throws inside the add dialog's
                // success event.
                if (dr.Table.Columns.Contains("faculty"))
                    dr["faculty"] = e.SuccessStudentInfo.Faculty;
                dr["class"] = e.SuccessStudentInfo.Class;
                dr["gradeno"] = e.SuccessStudentInfo.GradeNo;
                if (dr.Table.Columns.Contains("acayear"))
                    dr["acayear"] = e.SuccessStudentInfo.Acayear;
                if (dr.Table.Columns.Contains("examsem"))
                    dr["examsem"] = e.SuccessStudentInfo.Examsem;
                dr["roomno"] = e.SuccessStudentInfo.Roomno;
                if (dr.Table.Columns.Contains("courseno"))
                    dr["courseno"] = e.SuccessStudentInfo.Courseno;
                dr["coursename"] = e.SuccessStudentInfo.Coursename;
                dr["cteacher"] = e.SuccessStudentInfo.Cteacher;
                dr["campus"] = e.SuccessStudentInfo.Campus;
                if (dr.Table.Columns.Contains("accfor"))
                    dr["accfor"] = e.SuccessStudentInfo.Accfor;
                ((DataTable)dgvStudent.DataSource).Rows.Add(dr);
                // Scrolls so the appended last row becomes the first displayed row.
                dgvStudent.FirstDisplayedScrollingRowIndex = dgvStudent.Rows.Count - 1;
            }
            else
            {
                // Course rows use the course field names, including faulty, teachclass and
                // coursenum.
                DataRow dr = ((DataTable)dgvStudent.DataSource).NewRow();
                dr["studentID"] = e.SuccessStudentCourseInfo.StudentID;
                dr["studentNumber"] = e.SuccessStudentCourseInfo.StudentNumber;
                dr["name"] = e.SuccessStudentCourseInfo.Name;
                dr["college"] = e.SuccessStudentCourseInfo.College;
                if (dr.Table.Columns.Contains("faulty"))
                    dr["faulty"] = e.SuccessStudentCourseInfo.Faculty;
                dr["class"] = e.SuccessStudentCourseInfo.Class;
                if (dr.Table.Columns.Contains("classtype"))
                    dr["classtype"] = e.SuccessStudentCourseInfo.ClassType;
                if (dr.Table.Columns.Contains("teachclass"))
                    dr["teachclass"] = e.SuccessStudentCourseInfo.techclass;
                dr["cteacher"] = e.SuccessStudentCourseInfo.cteacher;
                if (dr.Table.Columns.Contains("tasknum"))
                    dr["tasknum"] = e.SuccessStudentCourseInfo.tasknum;
                if (dr.Table.Columns.Contains("coursenum"))
                    dr["coursenum"] = e.SuccessStudentCourseInfo.coursenum;
                dr["coursename"] = e.SuccessStudentCourseInfo.coursename;
                dr["gradeno"] = e.SuccessStudentCourseInfo.gradeno;
                if (dr.Table.Columns.Contains("semester"))
                    dr["semester"] = e.SuccessStudentCourseInfo.semester;
                dr["campus"] = e.SuccessStudentCourseInfo.campus;
                dr["roomno"] = e.SuccessStudentCourseInfo.roomno;
                ((DataTable)dgvStudent.DataSource).Rows.Add(dr);
                dgvStudent.FirstDisplayedScrollingRowIndex = dgvStudent.Rows.Count - 1;
            }
        }
        /// <summary>
        /// 处理编辑学生成功事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void sif_EditStudentSuccess(object sender, EditStudentSuccessEvent e)
        {
            // Updates the selected row's cells in place from the info the form returned. There is
            // no re-query, so the grid shows exactly what the edit form reported.
            if (cboQuestionGroup.SelectedIndex == 0)
            {
                // The same row that biEdit_Click read, since the modal dialog blocks any selection
                // change meanwhile.
                DataGridViewRow dr = dgvStudent.SelectedRows[0];
                dr.Cells["name"].Value = e.SuccessStudentInfo.Name;
                dr.Cells["college"].Value = e.SuccessStudentInfo.College;
                dr.Cells["faculty"].Value = e.SuccessStudentInfo.Faculty;
                dr.Cells["class"].Value = e.SuccessStudentInfo.Class;
                dr.Cells["GradeNo"].Value = e.SuccessStudentInfo.GradeNo;
                dr.Cells["Acayear"].Value = e.SuccessStudentInfo.Acayear;
                dr.Cells["Acayear"].Value = e.SuccessStudentInfo.Acayear;
                dr.Cells["Roomno"].Value = e.SuccessStudentInfo.Roomno;
                dr.Cells["Courseno"].Value = e.SuccessStudentInfo.Courseno;
                dr.Cells["Coursename"].Value = e.SuccessStudentInfo.Coursename;
                dr.Cells["Cteacher"].Value = e.SuccessStudentInfo.Cteacher;
                dr.Cells["Campus"].Value = e.SuccessStudentInfo.Campus;
                dr.Cells["Accfor"].Value = e.SuccessStudentInfo.Accfor;
                // Brings the edited row to the top of the visible area.
                dgvStudent.FirstDisplayedScrollingRowIndex = dr.Index;
            }
            else
            {
                DataGridViewRow dr = dgvStudent.SelectedRows[0];
                dr.Cells["name"].Value = e.SuccessStudentCourseInfo.Name;
                dr.Cells["college"].Value = e.SuccessStudentCourseInfo.College;
                dr.Cells["faulty"].Value = e.SuccessStudentCourseInfo.Faculty;
                dr.Cells["class"].Value = e.SuccessStudentCourseInfo.Class;
                dr.Cells["ClassType"].Value = e.SuccessStudentCourseInfo.ClassType;
                dr.Cells["techclass"].Value = e.SuccessStudentCourseInfo.techclass;
                dr.Cells["cteacher"].Value = e.SuccessStudentCourseInfo.cteacher;
                dr.Cells["tasknum"].Value = e.SuccessStudentCourseInfo.tasknum;
                dr.Cells["coursenum"].Value = e.SuccessStudentCourseInfo.coursenum;
                dr.Cells["coursename"].Value = e.SuccessStudentCourseInfo.coursename;
                dr.Cells["gradeno"].Value = e.SuccessStudentCourseInfo.gradeno;
                dr.Cells["semester"].Value = e.SuccessStudentCourseInfo.semester;
                dr.Cells["campus"].Value = e.SuccessStudentCourseInfo.campus;
                dr.Cells["roomno"].Value = e.SuccessStudentCourseInfo.roomno;
                dgvStudent.FirstDisplayedScrollingRowIndex = dr.Index;
            }
        }
        /// <summary>
        /// 在数据加载完成后调用显示该表的行数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件状态</param>
        private void dgvStudent_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The grid's row count equals the table's row count here, because InitializeComponent
            // turns off adding rows by the user.
            tsslShowCount.Text = string.Format("显示学生总数：<b>{0}</b>，", dgvStudent.Rows.Count.ToString());
            // Any rows enable every row button; ReferSelectedStudentCount trims them on the next
            // selection change.
            bool haveRow = dgvStudent.Rows.Count > 0 ? true : false;
            ToolboxEnabledState(haveRow);

        }
        /// <summary>
        /// 当dgv 中的学生被选择时
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件状态</param>
        private void dgvStudent_SelectionChanged(object sender, EventArgs e)
        {
            // Each selection change runs four refreshes. The task, exercise and photo refreshes
            // query the database only when exactly one row is selected.
            ReferSelectedStudentCount();
            ReferExamSolution();
            ReferExercise();
            ReferPhoto();
        }
        private void lvwSolution_MouseDown(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// 绘制行号并调整行标宽度
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件状态</param>
        private void dgvStudent_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //当前行选中时 显示的行标颜色
            Color SelectForeColor = dgvStudent.RowHeadersDefaultCellStyle.ForeColor;
            // The number is drawn in the row-header selection colour for selected rows and in its
            // normal colour otherwise.
            if (dgvStudent.Rows[e.RowIndex].Selected)
            {
                SelectForeColor = dgvStudent.RowHeadersDefaultCellStyle.SelectionForeColor;
            }
            else
            {
                SelectForeColor = dgvStudent.RowHeadersDefaultCellStyle.ForeColor;
            }
            //生成行标
            using (SolidBrush mBsh = new SolidBrush(SelectForeColor))
            {
                // Row numbers are 1-based and drawn 10 pixels in from the row's left edge, at the
                // row's top.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, mBsh, (float)(e.RowBounds.Location.X + 10), (float)(e.RowBounds.Location.Y));
            }

            //自动适应行标长度
            int mCharLength = 0;
            int mRCount = 0;
            try
            {
                // The header width grows 10 pixels for each digit of the row count beyond the
                // first: 9 rows give 30, 120 rows give 50 and 1234 rows give 60. With no rows
                // mCharLength stays 0 and the width becomes 20.
                mRCount = dgvStudent.Rows.Count;
                if (mRCount > 0)
                {
                    mCharLength = (mRCount.ToString()).Length;
                }
                mCharLength = 30 + (mCharLength - 1) * 10;
                dgvStudent.RowHeadersWidth = mCharLength;
            }
            catch
            { }
        }

        private void btnNoPhoto_Click(object sender, EventArgs e)
        {
            // 0 asks GetStudentPhoto for students without a photo.
            GetStudentPhoto(0);
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // 1 asks GetStudentPhoto for students with a photo.
            GetStudentPhoto(1);
        }
        ///<summary>
        /// 捕获未处理异常的事件处理程序.
        /// </summary>
        private static void UnhandledExceptionEventHandler( object sender, UnhandledExceptionEventArgs args )
        {
            try
            {
                // A ThreadAbortException is skipped and not logged.
                if ( args.ExceptionObject is ThreadAbortException )
                {
                    return;
                }
                // ExceptionObject need not be an Exception. In that case exception is null,
                // reading Message throws, and the empty catch drops the entry.
                Exception exception = args.ExceptionObject as Exception;
                // The entry holds the message, source and stack trace, written to error.log in the
                // application folder.
                writeLog( Application.StartupPath + "\\error.log", exception.Message + "\r\n" + exception.Source + "\r\n" + exception.StackTrace );
            }
            catch
            {
            }
        }
        /// <summary>
        /// 写日志文件
        /// </summary>
        private static void writeLog( string fileName, string content )
        {
            // Each entry starts with a local-time line. WriteLine adds one more newline, which
            // leaves a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string path = fileName;
            System.IO.StreamWriter sw;
            // Appends to an existing file or creates a new one; the writer is closed right after
            // the single write.
            if (System.IO.File.Exists(path))
            { 
                sw= System.IO.File.AppendText(path);
            }
            else
            {
                sw = System.IO.File.CreateText(path);
            }
            sw.WriteLine(content);
            sw.Close();

        }

        private void StudentManagerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// 显示后选中第一个科目 (the global roster), which sets the conditions and the current course
        /// </summary>
        private void StudentManagerForm_Shown(object sender, EventArgs e)
        {
            // Index 0 exists whenever LoadQuestionGroup reached its first Add; selecting it runs
            // cboQuestionGroup_SelectedIndexChanged.
            if (cboQuestionGroup.Items.Count > 0)
                cboQuestionGroup.SelectedIndex = 0;
        }

        #region 工具条事件
        /// <summary>
        /// 添加学生
        /// </summary>
        private void biAdd_Click(object sender, EventArgs e)
        {
            // The add dialog receives the current subject number, the logged-in user as course
            // teacher, and whether the global roster is shown.
            StudentInfoForm sif = new StudentInfoForm();
            sif.InfoEditState = EditState.Add;
            sif.QuestionGroup = currentTI.currentGroup;
            sif.CourseTeacher = Program._ULSInfo.ID;
            if (cboQuestionGroup.SelectedIndex == 0)
            {
                sif.Global = true;
            }
            else
            {
                sif.Global = false;
            }
            // Success is reported through the event, which appends the row to the grid while the
            // modal dialog is still open.
            sif.AddStudentSuccess += new AddStudentSuccessHandler(sif_AddStudentSuccess);
            sif.ShowDialog();
            sif.Dispose();
            // After the dialog closes, the shown subject is set to the selected one, whether or
            // not a student was added.
            currentShowTI.currentGroup = currentTI.currentGroup;
            currentShowTI.currentGroupName = currentTI.currentGroupName;
            liGroupName.Text = "当前课程：" + currentShowTI.currentGroupName;
            // Refreshes the total count, which may have grown by the students added in the dialog.
            ReferStudentCount();
        }
        /// <summary>
        /// 编辑学生
        /// </summary>
        private void biEdit_Click(object sender, EventArgs e)
        {
            // The selected row is read into the form. Edit is enabled only when exactly one row is
            // selected, so SelectedRows[0] is that row.
            StudentInfoForm sif = new StudentInfoForm();
            sif.InfoEditState = EditState.Edit;
            sif.QuestionGroup = currentTI.currentGroup;
            if (cboQuestionGroup.SelectedIndex == 0 )
            {
                sif.Global = true;
                sif.Info = GetSingleSelectStudentInfo();
            }
            else
            {
                sif.Global = false;
                sif.CourseStuInfo = GetSingleSelectStudentCourseInfo();
            }
            sif.EditStudentSuccess += new EditStudentSuccessHandler(sif_EditStudentSuccess);
            sif.ShowDialog();
            sif.Dispose();
            // currentShowTI takes the combo's subject afterwards, as in biAdd_Click.
            currentShowTI.currentGroup = currentTI.currentGroup;
        }
        /// <summary>
        /// 删除学生
        /// </summary>
        private void biDelete_Click(object sender, EventArgs e)
        {
            DeleteStudentInfo();
        }
        /// <summary>
        /// 清空密码
        /// </summary>
        private void biClearPassword_Click(object sender, EventArgs e)
        {
            EditPassword();
        }
        /// <summary>
        /// 返回
        /// </summary>
        private void biExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void biSelectAll_Click(object sender, EventArgs e)
        {
            // SelectAll raises SelectionChanged on its own; the explicit call refreshes the count
            // and buttons once more.
            dgvStudent.SelectAll();
            ReferSelectedStudentCount();
        }
        /// <summary>
        /// 反选
        /// </summary>
        private void biBackSelect_Click(object sender, EventArgs e)
        {
            // The progress maximum equals the row count, one step per toggled row. Each toggle
            // changes the selection, so SelectionChanged can fire once per row.
            RunTask(true, "", dgvStudent.Rows.Count);
            foreach (DataGridViewRow dr in dgvStudent.Rows)
            {
                dr.Selected = !dr.Selected;
                tspbProgress.Value++;
            }
            // Restores the ready state and re-enables the admin toolbar.
            RunTask(false, "", 0);
        }
        /// <summary>
        /// 导出学生名单
        /// </summary>
        private void biExportStudent_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            // The suggested file name carries a timestamp in yyyy-MM-dd HHmmss form and the .xlsx
            // extension.
            var filename = sfd.FileName = "学生名单导出" + DateTime.Now.ToString("yyyy-MM-dd HHmmss") + ".xlsx";
            var saveFileName = filename;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                saveFileName = sfd.FileName;
                var workbook = new Aspose.Cells.Workbook();
                // The default sheets are removed, so the workbook holds only the 名单 sheet.
                workbook.Worksheets.Clear();
                var worksheet = workbook.Worksheets.Add("名单");
                try
                {
                    var dt = (DataTable)dgvStudent.DataSource;
                    var count = dt.Rows.Count;
                    //导出项头
                    string[] arrZHItem = { "学号", "姓名", "学院", "专业", "班级","年级","学年","考试学期","机房","课序号","课程名","任课教师","校区","说明" };
                    // Column names are paired by position with the captions above. Every one of
                    // the fourteen must exist in the bound table; otherwise row[...] throws and
                    // the catch reports 导出失败.
                    string[] arrItem = { "StudentNumber", "name", "college", "faculty", "class", "gradeno", "acayear", "examsem", "roomno", "courseno", "coursename", "cteacher", "campus", "accfor" };
                    for (var i = 0; i < (arrZHItem.Length); i++)
                    {
                        // Row 0 holds the captions and data start at row 1, so d begins at 1.
                        worksheet.Cells[0, i].PutValue(arrZHItem[i], true, true);
                    }
                    tspbProgress.Maximum = count;
                    tspbProgress.Value = 0;
                    int d = 1;
                    //导出内容
                    foreach (DataRow row in dt.Rows)
                    {
                        tspbProgress.Value++;
                        tspbProgress.Text = string.Format("导出{0}/{1}", d, count);
                        // Columns 0 to 13 are written, one per name in arrItem; each cell value is
                        // the column's ToString().
                        for (int c = 0; c <= 13; c++)
                        {
                            worksheet.Cells[d, c].PutValue(row[arrItem[c]].ToString(), true, true);
                        }

                        d++;
                    }
                    var bdp = workbook.BuiltInDocumentProperties;
                    // The document title is the logged-in user's name.
                    bdp.Title = Program._ULSInfo.Name;
                    bdp.Author = "evrezo";
                    bdp.CreatedTime = DateTime.Now;
                    workbook.Worksheets.ActiveSheetIndex = 1;
                    // The path is rebuilt from the dialog's folder and file name. Because
                    // saveFileName was set to sfd.FileName, it equals the chosen path.
                    var savedName = System.IO.Path.GetDirectoryName(sfd.FileName) + "\\" + System.IO.Path.GetFileName(saveFileName);
                    Console.WriteLine(savedName);
                    workbook.Save(savedName, Aspose.Cells.SaveFormat.Xlsx);
                    MessageBox.Show("导出成功，位置：" + savedName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        /// <summary>
        /// 隐藏照片
        /// </summary>
        private void biHSPhoto_Click(object sender, EventArgs e)
        {
            // The button's text doubles as the state: the exact text 隐藏照片 hides the photo panel
            // and flips the text, and any other text shows it. ReferPhoto checks the panel's
            // Visible, so a hidden panel also stops photo loading.
            if (biHSPhoto.Text.Equals("隐藏照片"))
            {
                biHSPhoto.Text = "显示照片";
                btnHavePhoto.Visible = false;
            }
            else
            {
                biHSPhoto.Text = "隐藏照片";
                btnHavePhoto.Visible = true;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void biFind_Click(object sender, EventArgs e)
        {
            // Without a subject there is no field map or table to query, so a toast explains and
            // nothing runs.
            if (cboQuestionGroup.SelectedIndex == -1)
            {
                ToastNotification.Show(this, "未选中科目！", global::ExamManager.Properties.Resources.ToastTip, 2000, eToastGlowColor.Red, eToastPosition.MiddleCenter);
                return;
            }


            // Dispatch follows the condition positions of the list that belongs to the current
            // subject.
            if (cboQuestionGroup.SelectedIndex == 0)
            {
                switch (cbiCondition.SelectedIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        {
                           // A single-field search. The empty-string prefix turns a null Text into
                           // an empty string, which GetConditionStudentInfo then refuses with a
                           // message.
                           GetConditionStudentInfo(cbiCondition.SelectedIndex, "" + this.cbiValue.Text, currentTI);
                           break;
                        }
                    case 14:
                        {
                            // 全部 lists the whole roster without needing any value.
                            GetAllStudentInfo();
                            break;
                        }
                    case 15:
                        {
                            // All three task kinds query by the solution name in cbiValue; the
                            // mode only decided which names were offered in FillValueList.
                            GetExamStudentInfo("" + this.cbiValue.Text);
                            break;
                        }
                    case 16:
                        {
                            GetExamStudentInfo("" + this.cbiValue.Text);
                            break;
                        }
                    case 17:
                        {
                            GetExamStudentInfo("" + this.cbiValue.Text);
                            break;
                        }
                    default:
                        {
                            MessageBox.Show("当前版本不支持本条件查找", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                }
            }
            else
            {
                // In the course list, 0-14 are single fields, 15 is every student of the course
                // and 16-18 are the task solutions.
                switch (cbiCondition.SelectedIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        {
                            GetConditionStudentInfo(cbiCondition.SelectedIndex, "" + this.cbiValue.Text, currentTI);
                            break;
                        }
                    case 15:
                        {
                            GetAllStudentCourseInfo(currentTI);
                            break;
                        }
                    case 16:
                    case 17:
                    case 18:
                        {
                            GetExamStudentInfo("" + this.cbiValue.Text, currentTI);
                            break;
                        }
                    default:
                        {
                            MessageBox.Show("不支持的查找条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                }
            }
            // Recorded even when the query was refused or failed, so currentShowTI always follows
            // the last find attempt.
            currentShowTI.currentGroup = currentTI.currentGroup;
            currentShowTI.currentGroupName = currentTI.currentGroupName;
            // The label names the subject that the grid's rows now belong to.
            liGroupName.Text = "学生列表所属科目：" + currentShowTI.currentGroupName;
        }
        /// <summary>
        /// 类型选中发生改变时进行填充
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件状态</param>
        private void cbiCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when cboQuestionGroup_SelectedIndexChanged rebuilds the list, because that
            // sets SelectedIndex.
            FillValueList(this.cbiCondition.SelectedIndex);
        }
        /// <summary>
        /// 分配考试方案
        /// </summary>
        private void biAddSolution_Click(object sender, EventArgs e)
        {
            // Needs at least one selected row; the numbers are read from the STUDENTNUMBER column
            // of each.
            if (dgvStudent.SelectedRows.Count > 0)
            {
                List<string> mValueStringList = new List<string>();
                mValueStringList.Clear();
                foreach (DataGridViewRow dgr in dgvStudent.SelectedRows)
                {
                    mValueStringList.Add(dgr.Cells["STUDENTNUMBER"].Value.ToString());
                }
                SelectedSolutionForm ssf = new SelectedSolutionForm();
                ssf.SelectedStudentNumber = mValueStringList;
                // The course number comes from currentShowTI, the subject the rows were loaded
                // for.
                ssf.CourseNum = currentShowTI.currentGroup;
                if (ssf.ShowDialog() == DialogResult.OK)
                {
                    // Refreshes only after OK, and the list shows entries only while one row is
                    // selected.
                    ReferExamSolution();
                }
            }
            else
            {
                MessageBox.Show("请选择需要执行参加考试/作业/实验的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 撤销考试方案
        /// </summary>
        private void biDelSolution_Click(object sender, EventArgs e)
        {
            // Collects the numbers the same way as the assign action; the cancel form receives
            // them and the shown subject.
            if (dgvStudent.SelectedRows.Count > 0)
            {
                List<string> mValueStringList = new List<string>();
                foreach (DataGridViewRow dgr in dgvStudent.SelectedRows)
                {
                    mValueStringList.Add(dgr.Cells["STUDENTNUMBER"].Value.ToString());
                }
                CancelSolutionForm mCSF = new CancelSolutionForm();
                mCSF.SelectedStudentNumbers = mValueStringList;
                mCSF.CourseNum = currentShowTI.currentGroup;
                if (mCSF.ShowDialog() == DialogResult.OK)
                {
                    ReferExamSolution();
                }
            }
            else
            {
                MessageBox.Show("请选择需要撤销考试方案的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 强制删除已选中学生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biForce_Click(object sender, EventArgs e)
        {
            // Returns at once without a selection, so no prompt appears.
            if (dgvStudent.SelectedRows.Count == 0)
            {
                return;
            }
            // The typed text must equal the literal stated in the prompt. Cancel returns an empty
            // string, which fails the test and only refreshes the count.
            string input = Interaction.InputBox("此操作将强制删除左侧列表中选定的 " + this.dgvStudent.SelectedRows.Count.ToString() + " 位学生，并同时清空考生所有数据，请慎重操作!\r\n请输入删除密码 213.", "删除确认", "", -1, -1);
            try
            {
                if ("213".Equals(input))
                {
                    string sLog = "";
                    List<string> sStuNumberList = new List<string>();
                    foreach (DataGridViewRow dr in this.dgvStudent.SelectedRows)
                    {
                        sStuNumberList.Add(dr.Cells["studentNumber"].Value.ToString());
                        sLog += dr.Cells["studentNumber"].Value.ToString() + "|";
                    }
                    Session.ExamSession es = new Session.ExamSession(Program._Confige.InfoConnString);
                    Dictionary<Guid, List<string>> sDelList = new Dictionary<Guid, List<string>>();
                    // Allocations are looked up from the student numbers while those students
                    // still exist, as a map from solution ID to the numbers in it. They are
                    // removed before the students themselves.
                    es.GetForceDelStudentSolutionList(sStuNumberList, ref sDelList, this.currentShowTI.currentGroup);
                    es.ForceDelStudentFenPei(sDelList);
                    Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                    // true requests the forced delete, which the prompt says also clears the
                    // students' data; the scope is the shown subject.
                    sm.DeleteStudentList(sStuNumberList, true, this.currentShowTI.currentGroup);
                    Program.SLog.uEvent = "删除学生";
                    Program.SLog.uContent = string.Format("强制删除学生：{0}", sLog);
                    TeacherManager.UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                    DevComponents.DotNetBar.ToastNotification.Show(this, "选中考生清除成功！", global::ExamManager.Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.MiddleCenter);
                    // Re-runs the last find so the grid drops the deleted rows.
                    this.biFind_Click(this.biFind, new EventArgs());
                }
                // The count refreshes after a success and after a wrong or cancelled confirmation.
                ReferStudentCount();
            }
            catch (Exception ex)
            {
                MessageBox.Show("强制删除考生失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 指定考生参加指定练习
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biAddExercise_Click(object sender, EventArgs e)
        {
            if (dgvStudent.SelectedRows.Count > 0)
            {
                AddExerciseFrm mAEF = new AddExerciseFrm();
                // The form receives the live SelectedRows collection, not a copied list of numbers
                // as the other actions do.
                mAEF.SelectedStudent = dgvStudent.SelectedRows;
                if (mAEF.ShowDialog() == DialogResult.OK)
                {
                    // After OK, refreshes the exercise list for a single selected row.
                    ReferExercise();
                }
            }
            else
            {
                MessageBox.Show("请选择需要参加指定练习的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 撤销指定练习
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biDelExercise_Click(object sender, EventArgs e)
        {
            if (dgvStudent.SelectedRows.Count > 0)
            {
                List<string> mValueStringList = new List<string>();
                foreach (DataGridViewRow dgr in dgvStudent.SelectedRows)
                {
                    mValueStringList.Add(dgr.Cells["STUDENTNUMBER"].Value.ToString());
                }
                // Unlike the solution actions, no subject number is passed to the cancel form.
                CancelExercise mCE = new CancelExercise();
                mCE.SelectedStudentNumbers = mValueStringList;
                if (mCE.ShowDialog() == DialogResult.OK)
                {
                    ReferExercise();
                }
            }
            else
            {
                MessageBox.Show("请选择需要撤销练习的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
  
        }
        /// <summary>
        /// 导出照片
        /// </summary>
        private void BtExportPhoto_Click(object sender, EventArgs e)
        {
            // Does nothing, and shows nothing, without a selection.
            if (this.dgvStudent.SelectedRows.Count >= 1)
            {
                string strCurDate = "Photo" + DateTime.Now.ToString("yyyyMMdd");
                FolderBrowserDialog dlgSaveFloder = new FolderBrowserDialog();
                dlgSaveFloder.ShowNewFolderButton = true;
                if (dlgSaveFloder.ShowDialog() == DialogResult.OK)
                {
                    // Photos go into a subfolder named Photo followed by today's date in yyyyMMdd
                    // form, under the chosen folder.
                    string dirspath = string.Format("{0}\\{1}\\", dlgSaveFloder.SelectedPath, strCurDate);
                    Student.StudentManager mSm = new Student.StudentManager(Program._Confige.InfoConnString);
                    Guid mStuID = Guid.Empty;
                    string filename = "Default";
                    for (int i = 0; i < this.dgvStudent.SelectedRows.Count; i++)
                    {
                        filename = (i).ToString();
                        // The ID fetches the photo and the student number names the file, so two
                        // rows with the same number write to one file.
                        mStuID = new Guid(this.dgvStudent.SelectedRows[i].Cells["STUDENTID"].Value.ToString());
                        filename = this.dgvStudent.SelectedRows[i].Cells["STUDENTNUMBER"].Value.ToString();
                        byte[] mSPhoto = null;
                        mSm.GetStudentPhoto(mStuID, ref mSPhoto);
                        if (mSPhoto != null)
                        {
                            // The folder is created only when the first photo arrives. A selection
                            // without photos creates nothing, yet the success message still names
                            // the path.
                            if (!System.IO.Directory.Exists(dirspath))
                            { System.IO.Directory.CreateDirectory(dirspath); }
                            // Every written file gets the .png extension, whatever the stored
                            // bytes contain.
                            Student.StudentManager.WriteByteToFile(mSPhoto, dirspath + filename + ".png");
                        }
                    }
                    MessageBox.Show("照片导出成功！\r\n位置：" + dirspath);
                }
            }
        }
        #endregion 工具栏事件

        private void BiSearch_Click(object sender, EventArgs e)
        {
            // Toggles the multi-field filter panel; its fields are read only by btnSearch_Click.
            pSearch.Visible = !pSearch.Visible;
        }
        /// <summary>
        /// 将选中的数据项审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiCheck_Click(object sender, EventArgs e)
        {
            // 审核通过 passes false and 重置未审核 passes true, and UpdateStudentCheck defines what the
            // flag stores. The grid is then re-queried with the current condition.
            SetStudentCheckState(false);
            biFind_Click(sender, e);
        }
        /// <summary>
        /// 将选中的数据项设置为未审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsmiUnCheck_Click(object sender, EventArgs e)
        {
            // Same flow as TsmiCheck_Click with the opposite flag, followed by the same re-query.
            SetStudentCheckState(true);
            biFind_Click(sender, e);
        }
        private void SetStudentCheckState(bool check)
        {
            // Works on the studentID of each selected row; with nothing selected an empty list is
            // sent.
            List<Guid> ids = new List<Guid>();
            Guid  studentID = Guid.Empty;
            foreach (DataGridViewRow dr in this.dgvStudent.SelectedRows)
            {
                studentID = new Guid(dr.Cells["studentID"].Value.ToString());
                ids.Add(studentID);
            }
            Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
            sm.UpdateStudentCheck(ids, check);
        }

        private string formatInput(string input)
        {
            // Lower-cases the value and strips single quotes, the words " or " and " and ", and
            // every = and ! mark. This also removes the mode markers that btnSearch_Click reads
            // from the raw text beforehand.
            input = input.ToLower();
            input = input.Replace("'", "");
            input = input.Replace(" or ", "");
            input = input.Replace(" and ", "");
            input = input.Replace("=", "");
            input = input.Replace("!", "");
            // The LIKE metacharacters [, %, _ and ^ are escaped with a slash, matching the escape
            // '/' clause that btnSearch_Click appends.
            input = input.Replace("[", "/[");
            input = input.Replace("%", "/%");
            input = input.Replace("_", "/_");
            input = input.Replace("^", "/^");
            input = input.Replace("!", "/!");
            // ? becomes the one-character wildcard _ only after the escaping above, so it stays
            // unescaped. For example, !100?! becomes 100_, while a_b becomes a/_b.
            input = input.Replace("?", "_");
            // Trimming comes last; for example, =1001 yields 1001.
            input = input.Trim();
            return input;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            /*
             * 输入条件归类处理
             * 1 输入条件为 等于 精准查询
             * 2 输入条件为 不符合  精准查询
             * 3 输入条件为 模式匹配 模糊条件
             */
            if (cboQuestionGroup.SelectedIndex == -1)
            {
                ToastNotification.Show(this, "未选中科目！", global::ExamManager.Properties.Resources.ToastTip, 2000, eToastGlowColor.Red, eToastPosition.MiddleCenter);
                return;
            }
            // The separator matches the TextSeparator that InitializeComponent gives every token
            // editor, so several tokens in one field arrive joined by it.
            string splitstring = "○";             //切分字符Alt+0 9
            char splitchar = '○';          //切分字符Alt+0 9
            string itemstring = "";         //单条件
            StringBuilder mCONUTOSBuilder = new StringBuilder("");   //单Control条件拼接变量
            StringBuilder nCONUTOSBuilder = new StringBuilder("");   //总条件拼接变量

            // Controls are visited in collection order. Only TokenEditors contribute, and each
            // filled one adds one parenthesised group.
            foreach (Control mCtrl in pSearch.Controls)
            {
                if (mCtrl is TokenEditor)
                {
                    TokenEditor mCON = (TokenEditor)mCtrl;
                    // A field counts only if something other than spaces and separators remains.
                    if (mCON != null && !string.IsNullOrEmpty(mCON.Text) && mCON.Text.Trim(' ', splitchar).Length > 0)
                    {
                        itemstring = mCON.Text.ToString().Trim(' ', splitchar);               //获取输入框的查询条件   例1附近1中
                        // AND is added once the accumulated condition has more than two non-blank
                        // characters, which is from the second filled field on; the first field
                        // gets a single space.
                        if (nCONUTOSBuilder.ToString().Trim() != null && nCONUTOSBuilder.ToString().Trim().Length > 2)
                        {
                            mCONUTOSBuilder.Append(" AND "); //添加AND
                        }
                        else
                        {
                            mCONUTOSBuilder.Append(" ");
                        }
                        //每次循环中只插入一个控件的when表达式
                        mCONUTOSBuilder.Append("(");  //打括号
                        //如果查询条件中包含○符号 替换为  or
                        if (itemstring.IndexOf(splitstring) > -1)
                        {
                            // Several tokens become OR alternatives inside one group. An empty
                            // token between two separators has no first character, so the
                            // Substring below throws, and this handler does not catch it.
                            string[] arrSouce = itemstring.Split(new char[] { splitchar });
                            for (int j = 0; j < arrSouce.Length; j++)
                            {
                                if (j > 0)
                                {
                                    mCONUTOSBuilder.Append(" OR ");
                                }
                                arrSouce[j] = arrSouce[j].Trim();
                                // The raw first and last characters choose the mode before
                                // formatInput removes them. A leading = gives an exact match, a
                                // leading ! drops the leading %, and a trailing ! drops the
                                // trailing %.
                                string q = arrSouce[j].Substring(0, 1);                 //判断查询条件查询方式参数 =精准匹配 !不包含
                                string p = arrSouce[j].Substring(arrSouce[j].Length - 1, 1);   //判断查询条件查询方式参数 !不包含 *包含
                                if (q == "=")
                                {
                                    // With Tag st.gradeno and the token =2020, this appends
                                    // st.gradeno = '2020' padded with spaces.
                                    mCONUTOSBuilder.Append(string.Format(" {0} = '{1}' ", mCON.Tag.ToString(), formatInput(arrSouce[j])));
                                }
                                else
                                {
                                    // With the token 2019 the result is st.gradeno LIKE '%2019%'
                                    // escape '/'; with !100?! the pattern becomes '100_'.
                                    mCONUTOSBuilder.Append(string.Format(" {0} LIKE ", mCON.Tag.ToString()));
                                    if ("!".Equals(q))
                                    {
                                        mCONUTOSBuilder.Append(@"'");
                                    }
                                    else
                                    {
                                        mCONUTOSBuilder.Append(@"'%");
                                    }
                                    mCONUTOSBuilder.Append(string.Format("{0}", formatInput(arrSouce[j])));
                                    if ("!".Equals(p))
                                    {
                                        mCONUTOSBuilder.Append(@"' escape '/'" );
                                    }
                                    else
                                    {
                                        mCONUTOSBuilder.Append(@"%' escape '/'" );
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Single-token fields use the same three modes as the multi-token
                            // branch above.
                            itemstring = itemstring.Trim();
                            string q = itemstring.Substring(0, 1);
                            string p = itemstring.Substring(itemstring.Length - 1, 1);
                            if (q == "=")
                            {
                                mCONUTOSBuilder.Append(string.Format(" {0} = '{1}' ", mCON.Tag.ToString(), formatInput(itemstring)));
                            }
                            else
                            {
                                mCONUTOSBuilder.Append(string.Format(" {0} LIKE ",mCON.Tag.ToString() ));
                                if ("!".Equals(q))
                                {
                                    mCONUTOSBuilder.Append(@"'");
                                }
                                else
                                {
                                    mCONUTOSBuilder.Append(@"'%");
                                }
                                mCONUTOSBuilder.Append(string.Format("{0}", formatInput(itemstring)));
                                if ("!".Equals(p))
                                {
                                    mCONUTOSBuilder.Append(@"' escape '/'");
                                }
                                else
                                {
                                    mCONUTOSBuilder.Append(@"%' escape '/'");
                                }
                            }
                        }
                        // For example, 2019○=2020 in the grade field yields ( st.gradeno LIKE
                        // '%2019%' escape '/' OR  st.gradeno = '2020' ).
                        mCONUTOSBuilder.Append(")");
                    }
                    // Runs for every TokenEditor, filled or not; an empty builder adds nothing.
                    // The builder is then replaced for the next field.
                    nCONUTOSBuilder.Append(mCONUTOSBuilder.ToString());
                    mCONUTOSBuilder = new StringBuilder("");
                }
            }
            // If no field is filled, the condition is an empty string and is passed on as such.
            string splionstring = nCONUTOSBuilder.ToString();
            DataTable dt = new DataTable();
            Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
            // The global subject uses the base query; a course also passes currentTI. The result
            // binds like any other query.
            if (cboQuestionGroup.SelectedIndex == 0)
            {
                sm.GetStudentMutiSearchBaseInfo(ref dt, splionstring);
            }
            else
            {
                sm.GetStudentMutiSearchCourseInfo(ref dt, splionstring , currentTI);
            }
            BindDataTable(ref dt);      //绑定数据集
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Shows the same matching rules as the button's tooltip, as a dialog.
            MessageBox.Show("1001表示包含匹配，代表包含1001情况\r\n=1001表示精准匹配，代表等于1001情况\r\n!100?!表示模糊匹配，代表查询条件值四位并且以100开头，?表示一位通配符\r\n123!表示 模糊匹配，代表123结尾");
        }

        private void biCancelStu_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to Cancel, and the count comes from the current selection.
            if (MessageBox.Show("此操作将选定的 " + this.dgvStudent.SelectedRows.Count.ToString() + " 个学生信息取消与您的关联!", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                RunTask(true, "取消关联...", dgvStudent.SelectedRows.Count);
                Application.DoEvents();

                List<string> sList = new List<string>();
                foreach (DataGridViewRow dr in dgvStudent.SelectedRows)
                {
                    sList.Add(dr.Cells["studentNumber"].Value.ToString());
                }
                Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                // Writes examsem 1 and the admin ID as teacher into the shared currentShowTI
                // before the call. Those values remain there for every later user of
                // currentShowTI.
                currentShowTI.examsem = 1;
                currentShowTI.teacher = TeacherManager.UserLoginManager.AdminID ;
                sm.CancelStudentTeacher(sList, currentShowTI);
                // Refreshes the grid with the last find.
                biFind_Click(biFind, new EventArgs());

                RunTask(false, "", 0);
            }
            ReferStudentCount();
        }

        private void btRelationTeacher_Click(object sender, EventArgs e)
        {
            // Collects the selected numbers; with none selected, the form receives an empty list.
            List<string> mValueStringList = new List<string>();
            mValueStringList.Clear();
            foreach (DataGridViewRow dgr in dgvStudent.SelectedRows)
            {
                mValueStringList.Add(dgr.Cells["STUDENTNUMBER"].Value.ToString());
            }
            StudentRelationTeacher frm = new StudentRelationTeacher();
            // Sets examsem to 1 on currentShowTI, then hands currentShowTI to the form as its
            // current group.
            currentShowTI.examsem = 1;
            frm.StudentNumberList = mValueStringList;
            frm.CurrentGroup = currentShowTI;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                biFind_Click(biFind, new EventArgs());
            }

        }

        #region 同步学生名单

        private void InitializeBackgroundWorker()
        {
            // Progress reporting and cancellation are enabled, but DoWork checks
            // CancellationPending only on entry.
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgessChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_WorkerCompleted);
        }

        public void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is honoured only before the request starts; once the POST is under way
            // it runs to completion.
            if (bgWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            // DoWork runs on a worker thread, so the button text is changed through Invoke on the
            // UI thread.
            this.Invoke((MethodInvoker)delegate { biGetStudent.Text = "获取中"; });
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The only form field is signature, a value computed by
            // Encryption.MD5.MD5Encryptor.NEUMD5 from a fixed string.
            parameters.Add("signature", Encryption.MD5.MD5Encryptor.NEUMD5("YOUR_SIGNATURE_SECRET"));
            var uri = PrexUri + "getstudentlist";
            // The response is kept in responresult for the completion handler; an exception thrown
            // by Post reaches that handler as e.Error.
            responresult = HttpPost.Post(uri, parameters);
        }

        public void bgWorker_ProgessChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        public void bgWorker_WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. A worker exception is shown in full, and nothing is imported.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.ToString());
                return;
            }

            if (!e.Cancelled)
            { 
                // An empty response imports nothing and shows no message.
                if(!string.IsNullOrEmpty(responresult))
                {
                    DataAccessLayer.SqlData mSData = new DataAccessLayer.SqlData();

                    // ShowProcessUI and CloseProcessUI wrap the parse in a progress window.
                    mSData.ShowProcessUI("转换数据...");
                    StudentDataTable = JsonToDataTable(responresult);
                    mSData.CloseProcessUI();
                    // Renames the service's pinyin columns to Chinese names, for example XH to 学号
                    // and JXBMC to 说明. Changing ColumnName does not alter the collection, so the
                    // foreach stays valid.
                    foreach (DataColumn mcolumn in StudentDataTable.Columns)
                    {
                        switch (mcolumn.ColumnName.ToUpper())
                        {
                            case "XH":
                                mcolumn.ColumnName = "学号";
                                break;
                            case "XM":
                                mcolumn.ColumnName = "姓名";
                                break;
                            case "XY":
                                mcolumn.ColumnName = "学院";
                                break;
                            case "XN":
                                mcolumn.ColumnName = "学年";
                                break;
                            case "XQ":
                                mcolumn.ColumnName = "考试学期";
                                break;
                            case "ZYMC":
                                mcolumn.ColumnName = "专业";
                                break;
                            case "BJMC":
                                mcolumn.ColumnName = "班级";
                                break;
                            case "KCH":
                                mcolumn.ColumnName = "课序号";
                                break;
                            case "KCMC":
                                mcolumn.ColumnName = "课程名";
                                break;
                            case "JSXX":
                                mcolumn.ColumnName = "任课教师";
                                break;
                            case "JXBMC":
                                mcolumn.ColumnName = "说明";
                                break;
                            default:
                                break;
                        }
                    }
                    tspbProgress.Text = StudentDataTable.Rows.Count.ToString();                    
                    mSData.ShowProcessUI("导入中");

                    Student.StudentManager sm = new Student.StudentManager(Program._Confige.InfoConnString);
                    sm.InportError += new Student.InportErrorEventHadler(sm_InportError);
                    sm.Inporting += new Student.InportingEventHadler(sm_Inporting);
                    sm.BeforeInport += new Student.BeforeInportEventHadler(sm_BeforeInport);
                    // Imports on the UI thread, and rows whose number already exists are handled
                    // according to ToCover. Meanwhile the three handlers attached above drive the
                    // progress bar.
                    sm.InportStudentinfo(StudentDataTable, Student.InportExportStudentSameNumberState.ToCover);
                    
                    mSData.CloseProcessUI();
                    // The toast reports the row count of the parsed table.
                    DevComponents.DotNetBar.ToastNotification.Show(this, "已同步" + StudentDataTable.Rows.Count, global::ExamManager.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
            else
            {
                // A cancelled run only updates the button text.
                biGetStudent.Text = "获取终止!";
            }
        }
       
        void sm_BeforeInport(object sender, Student.BeforeInportEvent e)
        {
            // The range is set from the import count before any row is processed, and the text
            // starts as, for example, 0 / 250.
            this.tspbProgress.Minimum = 0;
            this.tspbProgress.Maximum = e.InportStudentCount;
            this.tspbProgress.Value = 0;
            this.tspbProgress.Text = "0 / " + e.InportStudentCount;
            // DoEvents keeps the bar painting, because the import blocks the UI thread.
            System.Windows.Forms.Application.DoEvents();
        }
        
        void sm_Inporting(object sender, Student.InportingEvent e)
        {
            // Value follows the manager's running count, and the text shows, for example, 120 /
            // 250.
            this.tspbProgress.Value = e.InportCount;
            this.tspbProgress.Text = e.InportCount + " / " + e.ListCount;
            System.Windows.Forms.Application.DoEvents();
        }
        
        void sm_InportError(object sender, Student.InportErrorEvent e)
        {
            // Resets the bar and the button text before showing the error.
            this.tspbProgress.Value = 0;
            this.biGetStudent.Text = "就绪";
            System.Windows.Forms.MessageBox.Show("导入过程中出现错误\r\n" + e.ErrorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private DataTable JsonToDataTable(string strJson)
        {
            // A hand-written parser for one object that holds a single array of flat objects. It
            // returns null for null or empty input.
            if (string.IsNullOrEmpty(strJson)) return null;
            //取出表名   
            strJson = strJson.Replace(",\"", "*\"").Replace("\":", "\"#").ToString();
            // The table name is whatever this pattern matches between the first { and a following
            // :[.
            var rg = new Regex(@"(?<={)[^:]+(?=:\[)", RegexOptions.IgnoreCase);
            string strName = rg.Match(strJson).Value;
            DataTable tb = null;
            //取出表名之后的字符串   
            strJson = strJson.Substring(strJson.IndexOf("[") + 1);
            strJson = strJson.Substring(0, strJson.IndexOf("]"));

            //分离出每一行   
            rg = new Regex(@"(?<={)[^}]+(?=})");
            MatchCollection mc = rg.Matches(strJson);
            for (int i = 0; i < mc.Count; i++)
            {
                string strRow = mc[i].Value;
                string[] strRows = strRow.Split('*');

                //创建表   
                if (tb == null)
                {
                    // The first row alone defines the columns, one per piece that contains #.
                    // Later rows are filled by position, so they must list the same keys in the
                    // same order, and extra pieces beyond the column count make dr[r] throw.
                    tb = new DataTable();
                    tb.TableName = strName;
                    foreach (string str in strRows)
                    {
                        DataColumn dc = new DataColumn();
                        if (str.Contains("#"))
                        {
                            string[] strCell = str.Split('#');

                            // A quoted key such as "xh" is stored without its quotes; an unquoted
                            // key is used unchanged.
                            if (strCell[0].Substring(0, 1) == "\"")
                            {
                                int a = strCell[0].Length;
                                if (a > 2)
                                {
                                    dc.ColumnName = strCell[0].Substring(1, a - 2);
                                }
                            }
                            else
                            {
                                dc.ColumnName = strCell[0];
                            }
                            tb.Columns.Add(dc);
                        }
                    }
                    tb.AcceptChanges();
                }
                //增加内容   
                DataRow dr = tb.NewRow();
                int r = 0;
                for (int i2 = 0; i2 < strRows.Length; i2++)
                {
                    if (strRows[i2].Contains("#"))
                    {
                        // The value is the text after the first #, trimmed, with the full-width ，
                        // and ： turned into ASCII and all double quotes removed.
                        dr[r] = strRows[i2].Split('#')[1].Trim().Replace("，", ",").Replace("：", ":").Replace("\"", "");
                    }
                    else
                    {
                        // A piece without # sets r to its own position, so the next value lands in
                        // that column. For example, the pieces a#1, b#2, junk, c#3 put 1, 2 and 3
                        // into columns 0, 1 and 2.
                        r = i2 - 1;
                    }
                    r++;
                }
                // Each row is added and accepted at once, so the returned table has no pending
                // changes.
                tb.Rows.Add(dr);
                tb.AcceptChanges();
            }
            return tb;
        }
        
        private void biGetStudent_Click(object sender, EventArgs e)
        {
            // A second click while the download runs is ignored, and DoWork never reads the
            // argument passed to RunWorkerAsync.
            if (bgWorker.IsBusy)
                return;
            bgWorker.RunWorkerAsync("");
        }
        #endregion
    }
}
