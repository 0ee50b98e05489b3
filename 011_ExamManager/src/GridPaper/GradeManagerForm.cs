/*
 * Lists a solution's exam sessions in a grid so that manual grading can be filtered, viewed per
 * grader, and assigned to or revoked from teachers. When the form is first shown, it loads the
 * grader list and the solutions the logged-in user may see. Choosing a solution, or pressing Show,
 * reloads the grid from ExamSession; the filter button re-queries it with a column, a match
 * operator and a value. A solution's Num value picks the query set: -1 uses the
 * student-information queries and filter list, while 0 or more uses the course queries with the
 * current exam term and that group number. Each successful load ends in BindDataTable, which may
 * mask score columns, renames headers, hides the ID column and refreshes the toolbar and counters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Session;
using Solution;
using Student;
using TeacherManager;

namespace ExamManager.GridPaper
{
    /// <summary>
    /// Class GradeManagerForm.
    /// </summary>
    public partial class GradeManagerForm:MetroAppForm
    {
        /// <summary>
        /// The current ti
        /// </summary>
        Student.CourseStudentInfo currentTI;
        /// <summary>
        /// The m_ solution ID
        /// </summary>
        Dictionary<int, Guid> m_SolutionID = new Dictionary<int, Guid>();
        /// <summary>
        /// The m_ solution number
        /// </summary>
        Dictionary<int, int> m_SolutionNum = new Dictionary<int, int>();

        /// <summary>
        /// The m_ select solution ID
        /// </summary>
        Guid m_SelectSolutionID = Guid.Empty;

        /// <summary>
        /// The m_ exam split
        /// </summary>
        int m_ExamSplit = -1;
        /// <summary>
        /// The m_ task split
        /// </summary>
        int m_TaskSplit = -1;
        /// <summary>
        /// The m_ test split
        /// </summary>
        int m_TestSplit = -1;
        /// <summary>
        /// The m_ subject
        /// </summary>
        Dictionary<int, string> m_Subject = new Dictionary<int, string>();
        /// <summary>
        /// The FILTE r_ WHER e_ PAPERNUM
        /// </summary>
        private const string FILTER_WHERE_PAPERNUM = "试卷号";
        /// <summary>
        /// The FILTE r_ WHER e_ COLLEGE
        /// </summary>
        private const string FILTER_WHERE_COLLEGE = "学院";
        /// <summary>
        /// The FILTE r_ WHER e_ FACULTY
        /// </summary>
        private const string FILTER_WHERE_FACULTY = "专业";
        /// <summary>
        /// The FILTE r_ WHER e_ CLASS
        /// </summary>
        private const string FILTER_WHERE_CLASS = "班级";
        /// <summary>
        /// The FILTE r_ WHER e_ STUDENTNUMBER
        /// </summary>
        private const string FILTER_WHERE_STUDENTNUMBER = "学号";
        /// <summary>
        /// The FILTE r_ WHER e_ STUDENTNAME
        /// </summary>
        private const string FILTER_WHERE_STUDENTNAME = "姓名";
        /// <summary>
        /// The FILTE r_ WHER e_ IP
        /// </summary>
        private const string FILTER_WHERE_IP = "机器IP";
        /// <summary>
        /// The FILTE r_ WHER e_ COMPUTERNAME
        /// </summary>
        private const string FILTER_WHERE_COMPUTERNAME = "机器名称";
        /// <summary>
        /// The FILTE r_ WHER e_ SEQUENCE
        /// </summary>
        private const string FILTER_WHERE_SEQUENCE = "场次";
        /// <summary>
        /// The FILTE r_ WHER e_ REMARK
        /// </summary>
        private const string FILTER_WHERE_REMARK = "备注";
        /// <summary>
        /// The FILTE r_ WHER e_ ALL
        /// </summary>
        private const string FILTER_WHERE_ALL = "全部";
        /// <summary>
        /// The FILTE r_ WHER e_ GRADENO
        /// </summary>
        private const string FILTER_WHERE_GRADENO = "年级";
        /// <summary>
        /// The FILTE r_ WHER e_ ACAYEAR
        /// </summary>
        private const string FILTER_WHERE_ACAYEAR = "学年";
        /// <summary>
        /// The FILTE r_ WHER e_ EXAMSEM
        /// </summary>
        private const string FILTER_WHERE_EXAMSEM = "考试学期";
        /// <summary>
        /// The FILTE r_ WHER e_ ROOMNO
        /// </summary>
        private const string FILTER_WHERE_ROOMNO = "机房号";
        /// <summary>
        /// The FILTE r_ WHER e_ COURSENO
        /// </summary>
        private const string FILTER_WHERE_COURSENO = "课序号";
        /// <summary>
        /// The FILTE r_ WHER e_ COURSENAME
        /// </summary>
        private const string FILTER_WHERE_COURSENAME = "课程名";
        /// <summary>
        /// The FILTE r_ WHER e_ CTEACHER
        /// </summary>
        private const string FILTER_WHERE_CTEACHER = "任课教师";
        /// <summary>
        /// The FILTE r_ WHER e_ CAMPUS
        /// </summary>
        private const string FILTER_WHERE_CAMPUS = "校区";
        /// <summary>
        /// The FILTE r_ WHER e_ CLASSTYPE
        /// </summary>
        private const string FILTER_WHERE_CLASSTYPE = "班别";
        /// <summary>
        /// The FILTE r_ WHER e_ TECHCLASS
        /// </summary>
        private const string FILTER_WHERE_TECHCLASS = "教学班";
        /// <summary>
        /// The FILTE r_ WHER e_ TASKNUM
        /// </summary>
        private const string FILTER_WHERE_TASKNUM = "任务号";
        /// <summary>
        /// The FILTE r_ WHER e_ COURSENUM
        /// </summary>
        private const string FILTER_WHERE_COURSENUM = "课程号";
        /// <summary>
        /// The FILTE r_ WHER e_ SEMESTER
        /// </summary>
        private const string FILTER_WHERE_SEMESTER = "学期";
        /// <summary>
        /// The c teacher list
        /// </summary>
        List<string> cTeacherList = new List<string>();        
        /// <summary>
        /// The condition show type
        /// </summary>
        private string ConditionShowType = "-1";
        /// <summary>
        /// Initializes a new instance of the <see cref="GradeManagerForm"/> class.
        /// </summary>
        public GradeManagerForm()
        {
            // InitializeComponent has to run first, because InitializeControl fills the filter
            // combo boxes that it creates.
            InitializeComponent();
            // The form starts with the student-information filter list.
            // tscboSolution_SelectedIndexChanged swaps it for the course list when a solution with
            // a Num of 0 or more is chosen.
            InitializeControl();
        }
        /// <summary>
        /// Initializes the control.
        /// </summary>
        private void InitializeControl()
        {
            // The first eight entries (indices 0 to 7) are shared with the course layout. Index 8
            // is GRADENO here, and tscboSolution_SelectedIndexChanged reads Items[8] to tell which
            // layout is loaded. The constant strings are both the visible text and the case labels
            // that FillValueList, tsbFilter_Click and the query methods switch on, so changing one
            // constant changes all of them.
            tscbCondition.Items.Add(FILTER_WHERE_PAPERNUM);
            tscbCondition.Items.Add(FILTER_WHERE_COLLEGE);
            tscbCondition.Items.Add(FILTER_WHERE_FACULTY);
            tscbCondition.Items.Add(FILTER_WHERE_CLASS);
            tscbCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
            tscbCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
            tscbCondition.Items.Add(FILTER_WHERE_IP);
            tscbCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);

            tscbCondition.Items.Add(FILTER_WHERE_GRADENO);
            tscbCondition.Items.Add(FILTER_WHERE_ACAYEAR);
            tscbCondition.Items.Add(FILTER_WHERE_EXAMSEM);
            tscbCondition.Items.Add(FILTER_WHERE_ROOMNO);
            tscbCondition.Items.Add(FILTER_WHERE_COURSENO);
            tscbCondition.Items.Add(FILTER_WHERE_COURSENAME);
            tscbCondition.Items.Add(FILTER_WHERE_CTEACHER);
            tscbCondition.Items.Add(FILTER_WHERE_CAMPUS);

            // Sequence and remark follow the student-information block. The all entry is added
            // last so the next lines can select it by Count - 1.
            tscbCondition.Items.Add(FILTER_WHERE_SEQUENCE);
            tscbCondition.Items.Add(FILTER_WHERE_REMARK);
            tscbCondition.Items.Add(FILTER_WHERE_ALL);
            // Nineteen entries were added, so this selects index 18, the all entry. The first
            // filter press therefore reloads the whole solution, and FillValueList disables the
            // value box for it.
            tscbCondition.SelectedIndex = tscbCondition.Items.Count - 1;
            // Index 0 is the contains item from the designer, which GetSymbol turns into LIKE.
            tscbSymbol.SelectedIndex = 0;
            FillValueList(tscbCondition.Text);
        }
        /// <summary>
        /// Fills the value list.
        /// </summary>
        /// <param name="whereName">Name of the where.</param>
        private void FillValueList(string whereName)
        {            
            // Suggestion values for the chosen condition are gathered in lst and copied into
            // tscbValue after the switch. The value box is cleared and re-enabled first, so text
            // left from a previous condition is not carried into the next query.
            List<string> lst = new List<string>();
            tscbValue.Items.Clear();
            tscbValue.Text = "";
            tscbValue.Enabled = true;
            try
            {

                // One StudentManager serves the college, faculty and class lookups; it is built
                // even for conditions that use no lookup.
                StudentManager sm = new StudentManager(Program._Confige.InfoConnString);

                switch (whereName)
                {
                    // The paper-number list needs a loaded solution. The Count check skips it
                    // while no solutions are loaded, and a lookup with an index that has no key
                    // (-1, or a header row) throws and is reported by the catch below.
                    case FILTER_WHERE_PAPERNUM:
                        // Only the GetStudentCount call is governed by this if.
                        if(m_SolutionID.Count>0)
                        sm.GetStudentCount(m_SolutionID[tscboSolution.SelectedIndex], ref lst);                        
                        break;

                    case FILTER_WHERE_COLLEGE:
                        sm.GetCollege(ref lst);
                        break;

                    case FILTER_WHERE_FACULTY:
                        sm.GetFaculty(ref lst);
                        break;

                    case FILTER_WHERE_CLASS:
                        sm.GetClass(ref lst);
                        break;

                    // Sequence numbers come from the selected solution's login options. Each
                    // SequenceOption in SequenceInfoList adds its SequenceNO as text; for example,
                    // sequences 1 and 2 give the choices "1" and "2".
                    case FILTER_WHERE_SEQUENCE:
                        if (tscboSolution.SelectedIndex > -1)
                        {
                            SolutionLoginOption slo = new SolutionLoginOption();
                            SolutionManage sm2 = new SolutionManage(Program._Confige.InfoConnString);                            
                            sm2.GetSolutionLoginOption(m_SolutionID[tscboSolution.SelectedIndex], ref slo);
                            foreach (SequenceOption sqo in slo.SequenceInfoList)
                            {
                                lst.Add(sqo.SequenceNO.ToString());
                            }
                        }
                        break;

                    // The all condition needs no value, so the box is disabled. CheckCondition is
                    // never reached for it, because tsbFilter_Click reloads the solution instead.
                    case FILTER_WHERE_ALL:
                        tscbValue.Enabled = false;
                        break;

                    // Other conditions, such as student number or name, get no suggestions. Their
                    // value is typed by hand, which the DropDown style of tscbValue allows.
                    default:                        
                        tscbValue.Items.Clear();
                        break;
                }
                // An empty list leaves the box empty but still editable, unless the all case
                // disabled it above.
                if (lst.Count > 0)
                {
                    foreach (string strValue in lst)
                    {
                        tscbValue.Items.Add(strValue);
                    }
                }
            }
            catch (Exception ef)
            {
                // A failed lookup, including a missing dictionary key, is shown in a message box,
                // and the value box keeps whatever was added before the failure.
                System.Windows.Forms.MessageBox.Show("读取可选条件失败" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                lst = null;
            }
        }
        /// <summary>
        /// Checks the condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        /// <returns><c>true</c> if the condition is usable, <c>false</c> otherwise.</returns>
        private bool CheckCondition(ref string condition)
        {
            // condition is a ref parameter, so the caller goes on to query with the trimmed,
            // quote-stripped text.
            condition = condition.Trim();
            // If no filter column is selected, the query stops here before any database call.
            if (tscbCondition.SelectedIndex == -1)
            {
                System.Windows.Forms.MessageBox.Show("查询前请选择一个考试方案", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            // Single quotes are removed after trimming and before the emptiness test. For example,
            // " O'Neil " becomes "ONeil", while "''" ends up empty and is rejected below.
            condition = condition.Replace("'", "");
            if (condition.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("查询条件不能为空或空格", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Gets the condition student info.
        /// </summary>
        /// <param name="condition">The condition.</param>
        private void GetConditionStudentInfo(string condition)
        {
            // Used for student-information solutions (Num of -1) when the filter is on a student
            // attribute. It returns without touching the grid if CheckCondition rejects the value.
            if (!CheckCondition(ref condition))
            {
                return;
            }

            try
            {
                string s_where = "";

                // Maps the visible condition text to a Student column name, which is sent as
                // "[Student]." plus that name. Any text not listed falls back to studentNumber.
                switch (tscbCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE:
                        s_where = "college";
                        break;
                    case FILTER_WHERE_FACULTY:
                        s_where = "faculty";
                        break;
                    case FILTER_WHERE_CLASS:
                        s_where = "class";
                        break;
                    case FILTER_WHERE_STUDENTNUMBER:
                        s_where = "studentNumber";
                        break;
                    case FILTER_WHERE_STUDENTNAME:
                        s_where = "name";
                        break;
                    case FILTER_WHERE_GRADENO:
                        s_where = "gradeno";
                        break;
                    case FILTER_WHERE_ACAYEAR:
                        s_where = "acayear";
                        break;                    
                    case FILTER_WHERE_EXAMSEM:
                        s_where = "examsem";
                        break;                    
                    case FILTER_WHERE_ROOMNO:
                        s_where = "roomno";
                        break;                    
                    case FILTER_WHERE_COURSENO:
                        s_where = "courseno";
                        break;                    
                    case FILTER_WHERE_COURSENAME:
                        s_where = "coursename";
                        break;                    
                    case FILTER_WHERE_CTEACHER:
                        s_where = "cteacher";
                        break;                    
                    case FILTER_WHERE_CAMPUS:
                        s_where = "campus";
                        break;                    
                    default:
                        s_where = "studentNumber";
                        break;
                }

                DataTable dt = new DataTable();
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                // The selected solution index must be a key of m_SolutionID. A header row or -1
                // throws here, and the catch below reports it.
                Guid SolutionID = m_SolutionID[tscboSolution.SelectedIndex];
   
                // Index 0 of tscbTeacher is the plain all string added by FillTeahcer, so it is
                // handled before any cast to ComboBoxItem. The all choice queries with AdminID.
                if (tscbTeacher.SelectedIndex == 0)
                {
                    es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                        TeacherManager.UserLoginManager.AdminID, "[Student]." + s_where, condition, GetSymbol(), ref  dt);
                }
                else
                {
                    // Grader entries read "Name(login)", so the login is the text between the
                    // first '(' and the first ')'. For "Name(admin)", the start is IndexOf('(') +
                    // 1 and the length is IndexOf(')') - IndexOf('(') - 1, which gives "admin".
                    string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1, tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                    // An admin login, in any letter case, is sent as AdminID rather than as the
                    // entry's own ID.
                    if (spmLoginName.ToUpper().Equals("ADMIN"))
                    {
                        es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                            TeacherManager.UserLoginManager.AdminID, "[Student]." + s_where, condition, GetSymbol(), ref  dt);
                    }
                    else
                    {
                        // Other entries carry their UserLoginStruct in Tag, set by FillTeahcer,
                        // and its ID becomes the grader filter.
                        TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;

                        es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                            tus.ID, "[Student]." + s_where, condition, GetSymbol(), ref  dt);
                    }
                }                
                // BindDataTable replaces the grid's data source, so the filtered result stays in
                // place until the solution is reloaded.
                BindDataTable(ref dt);

            }
            catch (Exception ef)
            {
                System.Windows.Forms.MessageBox.Show("筛查学生信息错误" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gets the condition course student information.
        /// </summary>
        /// <param name="condition">The condition.</param>
        private void GetConditionCourseStudentInfo(string condition)
        {
            // Counterpart of GetConditionStudentInfo for course solutions (Num of 0 or more). The
            // column is sent with the "si." prefix, and the query also gets currentTI.examsem and
            // currentTI.currentGroup, which tscboSolution_SelectedIndexChanged fills.
            if (!CheckCondition(ref condition))
            {
                return;
            }

            try
            {
                string s_where = "";

                // The course layout adds class type, teaching class, task number, course number
                // and semester. Conditions not listed fall back to class.
                switch (tscbCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE:
                        s_where = "college";
                        break;
                    case FILTER_WHERE_FACULTY:
                        s_where = "faculty";
                        break;
                    case FILTER_WHERE_CLASS:
                        s_where = "class";
                        break;
                    case FILTER_WHERE_CLASSTYPE:
                        s_where = "classtype";
                        break;
                    case FILTER_WHERE_TECHCLASS:
                        s_where = "teachclass";
                        break;
                    case FILTER_WHERE_CTEACHER:
                        s_where = "cteacher";
                        break;
                    case FILTER_WHERE_TASKNUM:
                        s_where = "tasknum";
                        break;
                    case FILTER_WHERE_COURSENUM:
                        s_where = "coursenum";
                        break;
                    case FILTER_WHERE_COURSENAME:
                        s_where = "coursename";
                        break;
                    case FILTER_WHERE_GRADENO:
                        s_where = "gradeno";
                        break;
                    case FILTER_WHERE_SEMESTER:
                        s_where = "semester";
                        break;
                    case FILTER_WHERE_CAMPUS:
                        s_where = "campus";
                        break;
                    case FILTER_WHERE_ROOMNO:
                        s_where = "roomno";
                        break;
                    default:
                        s_where = "class";
                        break;
                }
                
                DataTable dt = new DataTable();
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                Guid SolutionID = m_SolutionID[tscboSolution.SelectedIndex];

                // Grader selection works as in GetConditionStudentInfo: index 0 and any admin
                // login query with AdminID, and other entries query with the ID in their Tag.
                if (tscbTeacher.SelectedIndex == 0)
                {
                    es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                        TeacherManager.UserLoginManager.AdminID, "si." + s_where, condition, GetSymbol(), ref  dt,currentTI.examsem,
                        currentTI.currentGroup);
                }
                else
                {
                    string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1, tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                    if (spmLoginName.ToUpper().Equals("ADMIN"))
                    {
                        es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                            TeacherManager.UserLoginManager.AdminID, "si." + s_where, condition, GetSymbol(), ref  dt, currentTI.examsem,
                            currentTI.currentGroup);
                    }
                    else
                    {
                        TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;

                        es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                            tus.ID, "si." + s_where, condition, GetSymbol(), ref  dt, currentTI.examsem,
                            currentTI.currentGroup);
                    }
                }
                BindDataTable(ref dt);

            }
            catch (Exception ef)
            {
                System.Windows.Forms.MessageBox.Show("筛查学生信息错误" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gets the symbol.
        /// </summary>
        /// <returns>System.String.</returns>
        private string GetSymbol()
        {
            // Index 1 is the equals item from the designer and yields "=". Index 0 (contains) and
            // no selection (-1) both yield "LIKE".
            if (tscbSymbol.SelectedIndex == 1)
                return "=";
            else
                return "LIKE";
        }
        /// <summary>
        /// Gets the information by condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        private void GetInfoByCondition(string condition)
        {
            // Handles the session-level conditions for student-information solutions: paper
            // number, client IP, client name, sequence and remark.
            string s_where = "";
            if (!CheckCondition(ref condition))
            {
                return;
            }

            // These column names carry an "a." or "b." prefix, unlike the "[Student]." prefix used
            // for student attributes. A condition outside the five cases leaves s_where empty;
            // tsbFilter_Click routes only these five here.
            switch (tscbCondition.Text)
            {
                case FILTER_WHERE_PAPERNUM:
                    s_where = "b.PAPERNUM";
                    break;
                case FILTER_WHERE_IP:
                    s_where = "b.CLIENTIP";
                    break;
                case FILTER_WHERE_COMPUTERNAME:
                    s_where = "b.CLIENTNAME";
                    break;
                case FILTER_WHERE_SEQUENCE:
                    s_where = "a.SEQUENCE";
                    break;
                case FILTER_WHERE_REMARK:
                    s_where = "b.REMARK";
                    break;
            }

            try
            {
                DataTable dt = new DataTable();
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                Guid SolutionID = m_SolutionID[tscboSolution.SelectedIndex];

                // Grader selection follows the same rules as the other filter methods, through
                // GetHandleGridTeacher.
                if (tscbTeacher.SelectedIndex == 0)
                {
                    es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                        TeacherManager.UserLoginManager.AdminID, s_where, condition, GetSymbol(), ref  dt);
                }
                else
                {
                    string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1, tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                    if (spmLoginName.ToUpper().Equals("ADMIN"))
                    {
                        es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                            TeacherManager.UserLoginManager.AdminID, s_where, condition, GetSymbol(), ref  dt);
                    }
                    else
                    {
                        TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;

                        es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                            tus.ID, s_where, condition, GetSymbol(), ref  dt);
                    }
                }
                BindDataTable(ref dt);
            }
            catch (Exception ef)
            {
                // The error text names the condition that failed, followed by the exception
                // message.
                System.Windows.Forms.MessageBox.Show("按" + tscbCondition.Text + " 查询失败" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the teahcer.
        /// </summary>
        private void FillTeahcer()
        {
            // Loads every user returned for AdminID into the grader combo box. It runs on Shown,
            // before FillSolutionName, so the grader choice exists before any query reads it.
            TeacherManager.UserLoginManager ul = new TeacherManager.UserLoginManager(Program._Confige.InfoConnString);

            List<UserLoginStruct> ult = new List<UserLoginStruct>();
            ul.GetAllUser(ref ult, TeacherManager.UserLoginManager.AdminID);

            tscbTeacher.Items.Clear();
            // The all entry is a plain string at index 0. That is why every query method checks
            // SelectedIndex == 0 before casting an item to ComboBoxItem.
            tscbTeacher.Items.Add(FILTER_WHERE_ALL);

            foreach (TeacherManager.UserLoginStruct loginInfo in ult)
            {
                // Each grader item shows "Name(LoginName)" and keeps the whole UserLoginStruct in
                // Tag. The query methods parse the login back out of the text and read the ID from
                // Tag.
                ComboBoxItem tsmi = new ComboBoxItem();
                tsmi.Name = "tsmi" + loginInfo.LoginName;
                tsmi.Text = loginInfo.Name + "(" + loginInfo.LoginName + ")";
                tsmi.Tag = loginInfo;
                tscbTeacher.Items.Add(tsmi);
            }
            // All is selected by default, so the first listing is not limited to one grader.
            tscbTeacher.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the name of the solution.
        /// </summary>
        private void FillSolutionName()
        {
            // The dictionaries and the combo box are reset together because FillSolution keys both
            // dictionaries by the index that Items.Add returns. Leftover keys would otherwise
            // point at the wrong solutions.
            m_SolutionID = new Dictionary<int, Guid>();
            m_SolutionNum = new Dictionary<int, int>();
            SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
            tscboSolution.Items.Clear();
            DataTable dt = new DataTable();
            // Three access levels are handled. The admin account with Rank 1 and no group sees all
            // solutions, Rank 2 sees its group's, and Rank 3 sees those matched by its group and
            // name. Any other user gets an empty list.
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1
                 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                // Each level loads solution kinds 1, 2 and 3 in turn. A kind is listed only if it
                // has rows, under a header line that takes its own combo index but gets no
                // dictionary entry.
                dt = sm.GetAllSolutionIDName(1, false);
                if (dt.Rows.Count > 0)
                {
                    // Items.Add returns the header's index, which is kept in m_ExamSplit. For
                    // example, a header at index 0 means the solutions added after it start at
                    // index 1.
                    m_ExamSplit = tscboSolution.Items.Add("--------以下为考试方案--------");
                    FillSolution(dt);
                }

                dt = sm.GetAllSolutionIDName(2, false);
                if (dt.Rows.Count > 0)
                {
                    m_TaskSplit = tscboSolution.Items.Add("--------以下为作业方案--------");
                    FillSolution(dt);
                }

                dt = sm.GetAllSolutionIDName(3, false);
                if (dt.Rows.Count > 0)
                {
                    m_TestSplit = tscboSolution.Items.Add("--------以下为实验方案--------");
                    FillSolution(dt);
                }

                // The pop-up assign button stays hidden and the organisation-based assign button
                // is shown.
                biAssign.Visible = false;
                biAssignFMUser.Visible = true;
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                dt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 1, false);
                if (dt.Rows.Count > 0)
                {
                    m_ExamSplit = tscboSolution.Items.Add("--------以下为考试方案--------");
                    FillSolution(dt);
                }
                dt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 2, false);
                if (dt.Rows.Count > 0)
                {
                    m_TaskSplit = tscboSolution.Items.Add("--------以下为作业方案--------");
                    FillSolution(dt);
                }
                dt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 3, false);
                if (dt.Rows.Count > 0)
                {
                    m_TestSplit = tscboSolution.Items.Add("--------以下为实验方案--------");
                    FillSolution(dt);
                }
                biAssign.Visible = false;
                biAssignFMUser.Visible = true;                
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                
                dt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 1, Program._ULSInfo.Name , false);
                if (dt.Rows.Count > 0)
                {
                    m_ExamSplit = tscboSolution.Items.Add("--------以下为考试方案--------");
                    FillSolution(dt);
                }
                
                dt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 2, Program._ULSInfo.Name, false);
                if (dt.Rows.Count > 0)
                {
                    m_TaskSplit = tscboSolution.Items.Add("--------以下为作业方案--------");
                    FillSolution(dt);
                }
                
                dt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 3, Program._ULSInfo.Name, false);
                if (dt.Rows.Count > 0)
                {
                    m_TaskSplit = tscboSolution.Items.Add("--------以下为实验方案--------");
                    FillSolution(dt);
                }
                biAssign.Visible = false;
                biAssignFMUser.Visible = true;
            }
            dt.Dispose();
        }
        /// <summary>
        /// Fills the solution.
        /// </summary>
        /// <param name="sDt">The s dt.</param>
        private void FillSolution(DataTable sDt)
        {
            // Each row's name is added to tscboSolution, and the returned index becomes the key
            // for both the solution ID and the Num value. For example, with a header at 0, the
            // first two rows land at indices 1 and 2, so m_SolutionID[1] and m_SolutionNum[1]
            // describe the first row. Num is later copied to currentTI.currentGroup: -1 selects
            // the student-information queries and 0 or more the course queries.
            foreach (DataRow dr in sDt.Rows)
            {
                int tsmr = tscboSolution.Items.Add(dr["SOLUTIONNAME"].ToString());
                // new Guid throws FormatException if the ID text is not a GUID, and int.Parse
                // throws on a Num that is not an integer. Neither is caught in this method.
                m_SolutionID.Add(tsmr, new Guid(dr["ID"].ToString()));
                int examNum = int.Parse(dr["Num"].ToString());
                m_SolutionNum.Add(tsmr, examNum);
            }

        }
        /// <summary>
        /// Binds the data table.
        /// </summary>
        /// <param name="dt">The dt.</param>
        private void BindDataTable(ref DataTable dt)
        {
            // Score masking is on only when the global setting SCOREENCODE exists and parses as
            // true. bool.Parse accepts only "True" or "False" in any case and throws on other
            // text, which then reaches the calling query method's catch.
            bool isEncode = false;
            string strValue = "";
            if (Program._GlobalSet.ContainsKey("SCOREENCODE"))
            {
                Program._GlobalSet.TryGetValue("SCOREENCODE", out strValue);
                isEncode = (bool.Parse(strValue));
            }
            else
            {
                isEncode = false;
            }

            // ENCODEPWD is the password that unmasks scores. If it is missing or empty, scores
            // stay masked whatever is typed.
            string showScorePwd = "";
            if (Program._GlobalSet.ContainsKey("ENCODEPWD"))
            {
                Program._GlobalSet.TryGetValue("ENCODEPWD", out showScorePwd);
            }

            // The admin account always sees the table as queried. Anyone else sees masked score
            // columns unless the password box matches. The password label and box are made visible
            // only on this path.
            if (isEncode && !Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID))
            {
                lblShowScore.Visible = tbShowScore.Visible = true;

                DataTable newDt = new DataTable();

                // Clone copies the schema without rows, so the SCORE and HANDLESCORE columns can
                // still be switched to string. They can then hold the Program.ScoreEncode text in
                // place of a number.
                newDt = dt.Clone();
                foreach (DataColumn dc in newDt.Columns)
                {
                    if (dc.ColumnName.ToUpper() == "SCORE" || dc.ColumnName.ToUpper() == "HANDLESCORE")
                    {
                        dc.DataType = Type.GetType("System.String");
                    }
                }

                // Each source row is copied column by column. For example, a row whose SCORE is 87
                // keeps 87 when tbShowScore equals ENCODEPWD exactly, and otherwise gets
                // Program.ScoreEncode. Other columns are copied unchanged. Names are compared in
                // upper case, so Score and score are masked too.
                foreach (DataRow odr in dt.Rows)
                {
                    DataRow ndr = newDt.NewRow();
                    foreach (DataColumn odc in dt.Columns)
                    {
                        if (odc.ColumnName.ToUpper() == "SCORE" || odc.ColumnName.ToUpper() == "HANDLESCORE")
                        {
                            if (!string.IsNullOrEmpty(tbShowScore.Text)
                                && !string.IsNullOrEmpty(showScorePwd)
                                && showScorePwd.Equals(tbShowScore.Text))
                            {
                                ndr[odc.ColumnName] = odr[odc.ColumnName];

                            }
                            else
                            {
                                ndr[odc.ColumnName] = Program.ScoreEncode;
                            }
                        }
                        else
                        {
                            ndr[odc.ColumnName] = odr[odc.ColumnName];
                        }
                    }
                    newDt.Rows.Add(ndr);
                }
                dbGridMonitor.DataSource = newDt;
            }
            else
            {
                // Without masking, the table from the query is bound as it is.
                dbGridMonitor.DataSource = dt;
            }
            // Headers are renamed after binding because the grid builds its columns from the bound
            // table.
            FormatDataGridViewColumnHeadText();
            // Every query result must include an ID column. It is hidden here, and the revoke and
            // assign handlers read it from the selected rows. If the column is missing,
            // Columns["ID"] is null and this line throws.
            dbGridMonitor.Columns["ID"].Visible = false;
            // The toolbar buttons are enabled or disabled according to the new row count.
            ToolBoxState();

            // The label renders DotNetBar markup, so the <b> tags show the count in bold.
            tssLblCount.Text = string.Format("<b>{0}</b>", dbGridMonitor.Rows.Count.ToString());
        }
        /// <summary>
        /// Formats the data grid view column head text.
        /// </summary>
        private void FormatDataGridViewColumnHeadText()
        {

            // Turns database column names into the captions used in the filter list, comparing in
            // upper case. A header with no matching case keeps its text. Both FACULTY and FAULTY
            // map to the faculty caption.
            foreach (DataGridViewColumn dc in dbGridMonitor.Columns)
            {
                switch (dc.HeaderText.ToUpper())
                {
                    case "STUDENTNUMBER":
                        dc.HeaderText = FILTER_WHERE_STUDENTNUMBER;
                        break;
                    case "NAME":
                        dc.HeaderText = FILTER_WHERE_STUDENTNAME;
                        break;
                    case "COLLEGE":
                        dc.HeaderText = FILTER_WHERE_COLLEGE;
                        break;
                    case "FACULTY":
                        dc.HeaderText = FILTER_WHERE_FACULTY;
                        break;
                    case "FAULTY":
                        dc.HeaderText = FILTER_WHERE_FACULTY;
                        break;
                    case "CLASS":
                        dc.HeaderText = FILTER_WHERE_CLASS;
                        break;
                    case "GRADENO":
                        dc.HeaderText = FILTER_WHERE_GRADENO;
                        break;
                    case "ACAYEAR":
                        dc.HeaderText = FILTER_WHERE_ACAYEAR;
                        break;
                    case "EXAMSEM":
                        dc.HeaderText = FILTER_WHERE_EXAMSEM;
                        break;
                    case "ROOMNO":
                        dc.HeaderText = "机房";
                        break;
                    case "COURSENO":
                        dc.HeaderText = FILTER_WHERE_COURSENO;
                        break;
                    case "COURSENAME":
                        dc.HeaderText = FILTER_WHERE_COURSENAME;
                        break;
                    case "CTEACHER":
                        dc.HeaderText = FILTER_WHERE_CTEACHER;
                        break;
                    case "CAMPUS":
                        dc.HeaderText = FILTER_WHERE_CAMPUS;
                        break;
                    case "ACCFOR":
                        dc.HeaderText = "说明";
                        break;
                    case "CLASSTYPE":
                        dc.HeaderText = FILTER_WHERE_CLASSTYPE;
                        break;
                    case "TECHCLASS":
                        dc.HeaderText = FILTER_WHERE_TECHCLASS;
                        break;
                    case "TASKNUM":
                        dc.HeaderText = FILTER_WHERE_TASKNUM;
                        break;
                    case "COURSENUM":
                        dc.HeaderText = FILTER_WHERE_COURSENUM;
                        break;
                    case "SEMESTER":
                        dc.HeaderText = FILTER_WHERE_SEMESTER;
                        break;
                    case "STATE":
                        dc.HeaderText = "考试状态";
                        break;
                    case "SCORE":
                        dc.HeaderText = "成绩";
                        break;
                    case "HANDLESCORE":
                        dc.HeaderText = "人工成绩";
                        break;
                    case "PAPERNUM":
                        dc.HeaderText = FILTER_WHERE_PAPERNUM;
                        break;
                    case "STARTTIME":
                        dc.HeaderText = "最后登录时间";
                        break;
                    case "LEFTTIME":
                        dc.HeaderText = "剩余时间(分)";
                        break;
                    case "CLIENTIP":
                        dc.HeaderText = FILTER_WHERE_IP;
                        break;
                    case "CLIENTNAME":
                        dc.HeaderText = FILTER_WHERE_COMPUTERNAME;
                        break;
                    case "EXAMTIME":
                        dc.HeaderText = "考试时间(分)";
                        break;
                    case "UNAME":
                        dc.HeaderText = "评卷教师";
                        break;
                    case "THANDLESTATE":
                        dc.HeaderText = "评卷状态";
                        break;
                    case "ID":
                        dc.HeaderText = "ID";
                        break;
                    case "SEQUENCE":
                        dc.HeaderText = FILTER_WHERE_SEQUENCE;
                        break;
                    case "REMARK":
                        dc.HeaderText = FILTER_WHERE_REMARK;
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the tscbCondition control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tscbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each change of filter column reloads the suggestion list and clears the value box,
            // so a value chosen for one column is not carried to another.
            ComboBoxItem cbi = (ComboBoxItem)sender;
            FillValueList(cbi.Text);
        }

        /// <summary>
        /// Tools the box state.
        /// </summary>
        private void ToolBoxState()
        {        
            // With no rows, the assign, organisation-assign and revoke buttons are disabled. With
            // rows, all three are enabled whatever ConditionShowType is.
            if (dbGridMonitor.Rows.Count == 0)
            {
                biAssign.Enabled = biAssignFMUser.Enabled = biRevoke.Enabled = false;
            }
            else
            {
                if (ConditionShowType.Equals("0"))
                {
                    biAssign.Enabled = biAssignFMUser.Enabled = biRevoke.Enabled = true;
                }
                else
                {
                    biAssign.Enabled = biAssignFMUser.Enabled = biRevoke.Enabled = true;
                }
            
            }
            // The organisation-based assign button ends up enabled in every case; its handler does
            // nothing while no rows are selected.
            biAssignFMUser.Enabled = true;
        }

        /// <summary>
        /// Handles the Shown event of the HandlePaperManagerForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HandlePaperManagerForm_Shown(object sender, EventArgs e)
        {
            // Graders are loaded before solutions because every query reads
            // tscbTeacher.SelectedIndex. The grid has no data source yet, so ToolBoxState leaves
            // only the organisation-based assign button enabled.
            FillTeahcer();
            FillSolutionName();
            ToolBoxState();

            // Each drop-down may extend to the full working-area height of the primary screen. For
            // example, that is 1040 pixels on a 1080-pixel display with a 40-pixel taskbar.
            Rectangle rect = Screen.PrimaryScreen.WorkingArea;
            tscboSolution.DropDownHeight = tscbCondition.DropDownHeight = tscbValue.DropDownHeight
                 = tscbTeacher.DropDownHeight = rect.Height;
        }
        /// <summary>
        /// Handles the SelectedIndexChanged event of the tscboSolution control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tscboSolution_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The radio items' Tag strings give ConditionShowType: -1 for all, 0 for not yet
            // graded and 1 for graded, according to their captions. The value goes through
            // int.Parse into every query.
            if (cbiAll.Checked)
            {
                ConditionShowType = cbiAll.Tag.ToString();
            }
            else if (cbiNone.Checked)
            {
                ConditionShowType = cbiNone.Tag.ToString();
            }
            else if (cbiAlready.Checked)
            {
                ConditionShowType = cbiAlready.Tag.ToString();
            }

            // An empty text sets the count to 0 and leaves the grid as it was. Header rows have
            // text, so they are not stopped here.
            if (tscboSolution.Text == "")
            {                
                tssLblCount.Text = "0";
                return;
            }

            try
            {
                DataTable dt = new DataTable();
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                // A header row has no key, so selecting one throws here and the catch below
                // reports it.
                Guid SolutionID = m_SolutionID[tscboSolution.SelectedIndex];

                // currentTI is refreshed on each load. The course filter methods and
                // tsbFilter_Click read examsem and currentGroup from it, so they follow the most
                // recently loaded solution.
                currentTI.teacher = Program._ULSInfo.ID;
                currentTI.examsem = Program.currentExamTerm;
                currentTI.isAdmin = Program._ULSInfo.ID.Equals(UserLoginManager.AdminID);
                // currentGroup takes the solution's Num: -1 selects the student-information query
                // set, and 0 or more the course query set with that group.
                currentTI.currentGroup = m_SolutionNum[tscboSolution.SelectedIndex];
                // Items[8] tells which filter list is loaded: GRADENO for the student-information
                // layout, CLASSTYPE for the course layout. The list is rebuilt only when the
                // solution kind differs from the loaded layout, so switching between two solutions
                // of the same kind keeps the chosen filter and value.
                if (!FILTER_WHERE_GRADENO.Equals(tscbCondition.Items[8].ToString()) && currentTI.currentGroup == -1)
                {
                    // Rebuilds the same 19-entry list as InitializeControl and selects all again,
                    // which also resets the operator to contains.
                    tscbCondition.Items.Clear();
                    tscbCondition.Items.Add(FILTER_WHERE_PAPERNUM);
                    tscbCondition.Items.Add(FILTER_WHERE_COLLEGE);
                    tscbCondition.Items.Add(FILTER_WHERE_FACULTY);
                    tscbCondition.Items.Add(FILTER_WHERE_CLASS);
                    tscbCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
                    tscbCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
                    tscbCondition.Items.Add(FILTER_WHERE_IP);
                    tscbCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);

                    tscbCondition.Items.Add(FILTER_WHERE_GRADENO);
                    tscbCondition.Items.Add(FILTER_WHERE_ACAYEAR);
                    tscbCondition.Items.Add(FILTER_WHERE_EXAMSEM);
                    tscbCondition.Items.Add(FILTER_WHERE_ROOMNO);
                    tscbCondition.Items.Add(FILTER_WHERE_COURSENO);
                    tscbCondition.Items.Add(FILTER_WHERE_COURSENAME);
                    tscbCondition.Items.Add(FILTER_WHERE_CTEACHER);
                    tscbCondition.Items.Add(FILTER_WHERE_CAMPUS);

                    tscbCondition.Items.Add(FILTER_WHERE_SEQUENCE);
                    tscbCondition.Items.Add(FILTER_WHERE_REMARK);
                    tscbCondition.Items.Add(FILTER_WHERE_ALL);
                    tscbCondition.SelectedIndex = tscbCondition.Items.Count - 1;
                    tscbSymbol.SelectedIndex = 0;
                    FillValueList(tscbCondition.Text);
                }
                else if (!FILTER_WHERE_CLASSTYPE.Equals(tscbCondition.Items[8].ToString()) && currentTI.currentGroup >= 0)
                {
                    // The course layout keeps the first eight shared entries, puts class type at
                    // index 8 and ends with sequence, remark and all, 21 entries in total.
                    tscbCondition.Items.Clear();
                    tscbCondition.Items.Add(FILTER_WHERE_PAPERNUM);
                    tscbCondition.Items.Add(FILTER_WHERE_COLLEGE);
                    tscbCondition.Items.Add(FILTER_WHERE_FACULTY);
                    tscbCondition.Items.Add(FILTER_WHERE_CLASS);
                    tscbCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
                    tscbCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
                    tscbCondition.Items.Add(FILTER_WHERE_IP);
                    tscbCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);

                    tscbCondition.Items.Add(FILTER_WHERE_CLASSTYPE);
                    tscbCondition.Items.Add(FILTER_WHERE_TECHCLASS);
                    tscbCondition.Items.Add(FILTER_WHERE_CTEACHER);
                    tscbCondition.Items.Add(FILTER_WHERE_TASKNUM);
                    tscbCondition.Items.Add(FILTER_WHERE_COURSENUM);
                    tscbCondition.Items.Add(FILTER_WHERE_COURSENAME);
                    tscbCondition.Items.Add(FILTER_WHERE_GRADENO);
                    tscbCondition.Items.Add(FILTER_WHERE_SEMESTER);
                    tscbCondition.Items.Add(FILTER_WHERE_CAMPUS);                    
                    tscbCondition.Items.Add(FILTER_WHERE_ROOMNO);
                    tscbCondition.Items.Add(FILTER_WHERE_SEQUENCE);
                    tscbCondition.Items.Add(FILTER_WHERE_REMARK);
                    tscbCondition.Items.Add(FILTER_WHERE_ALL);
                    tscbCondition.SelectedIndex = tscbCondition.Items.Count - 1;
                    tscbSymbol.SelectedIndex = 0;
                    FillValueList(tscbCondition.Text);
                }

                // Student-information solutions use GetHandleGrid for all graders or
                // GetHandleGridTeacher for one grader. Course solutions use the Course variants,
                // which also take the exam term and group. Each call passes the solution ID, 2 and
                // the parsed ConditionShowType.
                if (currentTI.currentGroup == -1)
                {
                    if (tscbTeacher.SelectedIndex == 0)
                    {
                        // Unlike the filter methods, which pass AdminID for the all entry, this
                        // unfiltered call takes no teacher argument.
                        es.GetHandleGrid(SolutionID, 2, int.Parse(ConditionShowType), ref  dt);
                    }
                    else
                    {
                        string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1, tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                        if (spmLoginName.ToUpper().Equals("ADMIN"))
                        {
                            es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                                TeacherManager.UserLoginManager.AdminID, ref  dt);
                        }
                        else
                        {
                            TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;
                            es.GetHandleGridTeacher(SolutionID, 2, int.Parse(ConditionShowType),
                                tus.ID, ref  dt);
                        }
                    }
                }
                else
                {
                    if (tscbTeacher.SelectedIndex == 0)
                    {
                        // The course counterpart of GetHandleGrid also takes no teacher argument
                        // for the all entry.
                        es.GetHandleGridCourse(SolutionID, 2, int.Parse(ConditionShowType), ref  dt,
                            currentTI.examsem, currentTI.currentGroup);
                    }
                    else
                    {
                        string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1, tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                        if (spmLoginName.ToUpper().Equals("ADMIN"))
                        {
                            es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                                TeacherManager.UserLoginManager.AdminID, ref  dt,
                            currentTI.examsem, currentTI.currentGroup);
                        }
                        else
                        {
                            TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;
                            es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                                tus.ID, ref  dt,
                            currentTI.examsem, currentTI.currentGroup);
                        } 
                    }
                   
                } 
               
                // After binding, the count label is set again from dt, this time without bold
                // markup. A masked grid shows a copy with the same number of rows, so the figure
                // still agrees.
                BindDataTable(ref dt);
                tssLblCount.Text = dt.Rows.Count.ToString();
            }            
            catch (Exception ef)
            {
                System.Windows.Forms.MessageBox.Show("显示学生失败" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Gets the course information by condition.
        /// </summary>
        /// <param name="condition">The condition.</param>
        private void GetCourseInfoByCondition(string condition)
        {
            // Session-level filter for course solutions. It uses the same five a./b. columns as
            // GetInfoByCondition, sent through GetHandleGridTeacherCourse with the exam term and
            // group from currentTI.
            string s_where = "";
            if (!CheckCondition(ref condition))
            {
                return;
            }

            switch (tscbCondition.Text)
            {                
                case FILTER_WHERE_IP:
                    s_where = "b.CLIENTIP";
                    break;
                case FILTER_WHERE_COMPUTERNAME:
                    s_where = "b.CLIENTNAME";
                    break;
                case FILTER_WHERE_SEQUENCE:
                    s_where = "a.SEQUENCE";
                    break;
                case FILTER_WHERE_REMARK:
                    s_where = "b.REMARK";
                    break;
                case FILTER_WHERE_PAPERNUM:
                    s_where = "b.PAPERNUM";
                    break;
            }

            try
            {
                DataTable dt = new DataTable();
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                Guid SolutionID = m_SolutionID[tscboSolution.SelectedIndex];

                // Grader choice follows the other filter methods: index 0 or an admin login
                // queries with AdminID, and other entries use the ID in their Tag.
                if (tscbTeacher.SelectedIndex == 0)
                {
                    es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType), 
                        TeacherManager.UserLoginManager.AdminID, s_where, condition, GetSymbol(), ref  dt,
                            currentTI.examsem,  currentTI.currentGroup);
                }
                else
                {
                    string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1, tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                    if (spmLoginName.ToUpper().Equals("ADMIN"))
                    {
                        es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType), 
                            TeacherManager.UserLoginManager.AdminID, s_where, condition, GetSymbol(), ref  dt,
                            currentTI.examsem, currentTI.currentGroup);
                    }
                    else
                    {
                        TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;

                        es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                            tus.ID, s_where, condition, GetSymbol(), ref dt,
                            currentTI.examsem, currentTI.currentGroup);
                    }
                }
                BindDataTable(ref dt);
            }
            catch (Exception ef)
            {
                System.Windows.Forms.MessageBox.Show("按" + tscbCondition.Text + " 查询失败" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gets the condition course student.
        /// </summary>
        /// <param name="condition">The condition.</param>
        private void GetConditionCourseStudent(string condition)
        {
            // Filters course solutions by student number or name, sent with the "s." prefix. Any
            // other condition text falls back to studentNumber.
            if (!CheckCondition(ref condition))
            {
                return;
            }

            try
            {
                string s_where = "";

                switch (tscbCondition.Text)
                {                   
                    case FILTER_WHERE_STUDENTNUMBER:
                        s_where = "studentNumber";
                        break;
                    case FILTER_WHERE_STUDENTNAME:
                        s_where = "name";
                        break;                                  
                    default:
                        s_where = "studentNumber";
                        break;
                }

                DataTable dt = new DataTable();
                ExamSession es = new ExamSession(Program._Confige.InfoConnString);
                Guid SolutionID = m_SolutionID[tscboSolution.SelectedIndex];

                if (tscbTeacher.SelectedIndex == 0)
                {
                    es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                        TeacherManager.UserLoginManager.AdminID, "s." + s_where, condition, GetSymbol(), ref  dt,
                        currentTI.examsem, currentTI.currentGroup);
                }
                else
                {
                    string spmLoginName = tscbTeacher.Text.Substring(tscbTeacher.Text.IndexOf('(') + 1,
                        tscbTeacher.Text.IndexOf(')') - tscbTeacher.Text.IndexOf('(') - 1);
                    if (spmLoginName.ToUpper().Equals("ADMIN"))
                    {
                        es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType), 
                            TeacherManager.UserLoginManager.AdminID, "s." + s_where, condition, GetSymbol(), ref  dt,
                          currentTI.examsem, currentTI.currentGroup);
                    }
                    else
                    {
                        TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ComboBoxItem)tscbTeacher.Items[tscbTeacher.SelectedIndex]).Tag;

                        es.GetHandleGridTeacherCourse(SolutionID, 2, int.Parse(ConditionShowType),
                            tus.ID, "s." + s_where, condition, GetSymbol(), ref  dt,
                            currentTI.examsem, currentTI.currentGroup);
                    }
                }
                BindDataTable(ref dt);

            }
            catch (Exception ef)
            {
                // This message differs from the other student filters' text only by "(1)", which
                // identifies this method in an error report.
                System.Windows.Forms.MessageBox.Show("筛查学生信息错误(1)" + "\r\n" + ef.Message, "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //根据方案条件查询出所有学生信息

        /// <summary>
        /// Handles the Click event of the tsbFilter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void tsbFilter_Click(object sender, EventArgs e)
        {
            // Routes the filter by solution kind and condition. For student-information solutions
            // (-1), student attributes go to GetConditionStudentInfo, session columns to
            // GetInfoByCondition, and all reloads the solution. Each case returns, so the course
            // block below is skipped.
            if (currentTI.currentGroup == -1)
            {
                switch (tscbCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE:
                    case FILTER_WHERE_FACULTY:
                    case FILTER_WHERE_CLASS:
                    case FILTER_WHERE_GRADENO:
                    case FILTER_WHERE_STUDENTNUMBER:
                    case FILTER_WHERE_STUDENTNAME:
                    case FILTER_WHERE_ACAYEAR:
                    case FILTER_WHERE_CAMPUS:
                    case FILTER_WHERE_EXAMSEM:
                    case FILTER_WHERE_CTEACHER:
                    case FILTER_WHERE_ROOMNO:
                    case FILTER_WHERE_COURSENO:
                    case FILTER_WHERE_COURSENAME:
                        GetConditionStudentInfo(tscbValue.Text);
                        return;
                    case FILTER_WHERE_SEQUENCE:
                    case FILTER_WHERE_REMARK:
                    case FILTER_WHERE_IP:
                    case FILTER_WHERE_COMPUTERNAME:
                    case FILTER_WHERE_PAPERNUM:
                        GetInfoByCondition(tscbValue.Text);
                        return;
                    // All reuses the solution-load handler, which applies the current radio choice
                    // and grader.
                    case FILTER_WHERE_ALL:
                        tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
                        return;
                    // A condition with no case here shows a three-second red toast at the bottom
                    // and runs no query.
                    default:                        
                        DevComponents.DotNetBar.ToastNotification.Show(this, 
                            "本条件不支持,请更换其它筛选条件!", null, 3000,
                            DevComponents.DotNetBar.eToastGlowColor.Red,
                            DevComponents.DotNetBar.eToastPosition.BottomCenter);
                        return;
                }
            }

            // For course solutions, student number and name go to GetConditionCourseStudent, the
            // other attributes to GetConditionCourseStudentInfo, and session columns to
            // GetCourseInfoByCondition.
            if (currentTI.currentGroup >= 0)
            {
                switch (tscbCondition.Text)
                {                    
                    case FILTER_WHERE_STUDENTNUMBER:
                    case FILTER_WHERE_STUDENTNAME:
                        GetConditionCourseStudent(tscbValue.Text);
                        break;
                    case FILTER_WHERE_COLLEGE:
                    case FILTER_WHERE_FACULTY:
                    case FILTER_WHERE_CLASS:
                    case FILTER_WHERE_GRADENO:
                    case FILTER_WHERE_CLASSTYPE:                    
                    case FILTER_WHERE_SEMESTER:
                    case FILTER_WHERE_CAMPUS:
                    case FILTER_WHERE_TECHCLASS:
                    case FILTER_WHERE_TASKNUM:
                    case FILTER_WHERE_COURSENUM:
                    case FILTER_WHERE_COURSENAME:
                    case FILTER_WHERE_ROOMNO:
                    case FILTER_WHERE_CTEACHER:
                        GetConditionCourseStudentInfo(tscbValue.Text);
                        break;
                    case FILTER_WHERE_SEQUENCE:
                    case FILTER_WHERE_REMARK:
                    case FILTER_WHERE_PAPERNUM:
                    case FILTER_WHERE_IP:                    
                    case FILTER_WHERE_COMPUTERNAME:
                        GetCourseInfoByCondition(tscbValue.Text);
                        break;
                    case FILTER_WHERE_ALL:
                        tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
                        break;
                    default:                        
                        DevComponents.DotNetBar.ToastNotification.Show(this, 
                            "本条件不支持,请更换其它筛选条件!", null, 3000,
                            DevComponents.DotNetBar.eToastGlowColor.Red,
                            DevComponents.DotNetBar.eToastPosition.BottomCenter);
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the CurrentCellChanged event of the dbGridMonitor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void dbGridMonitor_CurrentCellChanged(object sender, EventArgs e)
        {
            // The grid selects full rows, so SelectedRows.Count is the number of selected
            // sessions. The markup shows it in bold.
            tsslSeledCount.Text = string.Format("<b>{0}</b>", dbGridMonitor.SelectedRows.Count.ToString());
        }

        /// <summary>
        /// Handles the RowPostPaint event of the dbGridMonitor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewRowPostPaintEventArgs"/> instance containing the event data.</param>
        private void dbGridMonitor_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 1-based row number in the row header. Selected rows use the selection colour
            // so the number stays readable on the highlight.
            Color RowColor = dbGridMonitor.RowHeadersDefaultCellStyle.ForeColor;
            if (dbGridMonitor.Rows[e.RowIndex].Selected)
            {
                RowColor = dbGridMonitor.RowHeadersDefaultCellStyle.SelectionForeColor;
            }
            else
            {
                RowColor = dbGridMonitor.RowHeadersDefaultCellStyle.ForeColor;
            }
            using (SolidBrush b = new SolidBrush(RowColor))
            {
                // The number is drawn 10 pixels in from the row's left edge, at the row's top, in
                // the row's inherited font.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y);
            }
            int RowCount = 0;
            int m_width = 0;
            int m_length = 0;

            try
            {
                // The header width grows by 10 pixels per extra digit of the row count: 9 rows
                // give 30, and 250 rows give 30 + 2 * 10 = 50. Because this runs on every row
                // paint, the width follows the row count after each reload.
                RowCount = dbGridMonitor.Rows.Count;
                if (RowCount > 0)
                {
                    m_length = RowCount.ToString().Length;
                }
                m_width = 30 + (m_length - 1) * 10;
                dbGridMonitor.RowHeadersWidth = m_width;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the Click event of the biShowBy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void biShowBy_Click(object sender, EventArgs e)
        {
            // Reads the radio choice and reloads the current solution. The load handler reads the
            // same radios again, so both paths apply the same ConditionShowType.
            if (cbiAll.Checked)
            {
                ConditionShowType = cbiAll.Tag.ToString();
            }
            else if (cbiNone.Checked)
            {
                ConditionShowType = cbiNone.Tag.ToString();
            }
            else if (cbiAlready.Checked)
            {
                ConditionShowType = cbiAlready.Tag.ToString();
            }
            tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
        }

        /// <summary>
        /// Handles the Click event of the biHandleOption control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void biHandleOption_Click(object sender, EventArgs e)
        {
            // Opens the question-type settings dialog for the selected solution. While no solution
            // is selected, only a toast is shown.
            if (tscboSolution.SelectedIndex == -1)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this,
                    "请选择一个方案后才可以进行题型设置!", null, 3000,
                    DevComponents.DotNetBar.eToastGlowColor.Red,
                    DevComponents.DotNetBar.eToastPosition.BottomCenter);
                return;
            }
            // The dialog receives the solution's ID and is disposed once it closes, because a form
            // shown with ShowDialog is not disposed on close.
            HandleOptionForm hof = new HandleOptionForm(m_SolutionID[tscboSolution.SelectedIndex]);
            hof.ShowDialog();
            hof.Dispose();
        }
        /// <summary>
        /// Handles the Click event of the biRevoke control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void biRevoke_Click(object sender, EventArgs e)
        {
            // Passes the selected rows, the name of their ID column and AdminID as the teacher ID
            // to Sql_UpdateHandleTeacherID. The list is then reloaded so the grid shows the
            // result.
            new ExamSession(Program._Confige.InfoConnString).Sql_UpdateHandleTeacherID(
                          this.dbGridMonitor.SelectedRows, "ID", TeacherManager.UserLoginManager.AdminID, "正在撤销评卷教师...", true);
            tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
            // The completion toast is shown after the reload whatever the number of selected rows.
            DevComponents.DotNetBar.ToastNotification.Show(this,
                                      "评卷信息撤销已完成!", null, 3000,
                                      DevComponents.DotNetBar.eToastGlowColor.Red,
                                      DevComponents.DotNetBar.eToastPosition.BottomCenter);
        }
        /// <summary>
        /// Handles the Click event of the biTeacher control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void biTeacher_Click(object sender, EventArgs e)
        {
            // The clicked ButtonItem must carry a UserLoginStruct in Tag, otherwise the cast
            // throws. Its ID is passed with the selected rows to Sql_UpdateHandleTeacherID; then
            // the list reloads and a green toast confirms.
            TeacherManager.UserLoginStruct tus = (TeacherManager.UserLoginStruct)((ButtonItem)sender).Tag;
            new ExamSession(Program._Confige.InfoConnString).Sql_UpdateHandleTeacherID(
                           this.dbGridMonitor.SelectedRows, "ID", tus.ID, "正在分配评卷...", true);
            tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
            DevComponents.DotNetBar.ToastNotification.Show(this,
                                      "评卷信息分配已完成!", null, 3000,
                                      DevComponents.DotNetBar.eToastGlowColor.Green,
                                      DevComponents.DotNetBar.eToastPosition.BottomCenter);
        }
        /// <summary>
        /// Handles the Click event of the biAssignFMUser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void biAssignFMUser_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection. Each selected row's hidden ID cell is parsed as
            // a Guid, and the list is handed to UserAssignFrm. Only an OK result reloads the grid,
            // through biShowBy_Click.
            if (this.dbGridMonitor.SelectedRows.Count > 0)
            {
                List<Guid> guids = new List<Guid>();
                foreach (DataGridViewRow row in dbGridMonitor.SelectedRows)
                {
                    // An ID cell that does not hold GUID text makes new Guid throw, and this
                    // handler has no catch.
                    guids.Add(new Guid(row.Cells["ID"].Value.ToString()));
                }
                UserAssignFrm assignFrm = new UserAssignFrm();
                assignFrm.sessionIDList = guids;
                if (assignFrm.ShowDialog() == DialogResult.OK)
                {
                    biShowBy_Click(sender, e);
                }
            }
        }



    }
}
