/*
 * Lists the ended exam sessions of a chosen exam plan in a grid, filters them, hands selected
 * sessions to graders, and averages two grading results when they lie within a set tolerance. When
 * the form is shown it fills the grader list and then the plan list. Choosing a plan loads its
 * sessions through tscboSolution_SelectedIndexChanged, which many other actions call again to
 * reload. m_SolutionID maps each plan's position in tscboSolution to its Guid and supplies the
 * plan key for every database call. Filters build a field, an operator and a value for
 * GetHandleGridTeacher, and every loaded table passes through BindDataTable, which relies on an ID
 * column that later actions read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Session;
using Solution;
using Student;
using TeacherManager;


namespace ExamManager.GradePaper
{
    public partial class TeacherGradeForm : Form
    {
        /// <summary>
        /// Each label is added to tscbCondition and also matched in the switch statements of
        /// FillValueList, the filter methods and tsbFilter_Click, so a label must stay identical
        /// everywhere or its filter falls into a default branch.
        /// </summary>
        const string FILTER_WHERE_COLLEGE = "学院";
        const string FILTER_WHERE_FACULTY = "专业";
        const string FILTER_WHERE_CLASS = "班级";
        const string FILTER_WHERE_STUDENTNUMBER = "学号";
        const string FILTER_WHERE_STUDENTNAME = "姓名";
        const string FILTER_WHERE_IP = "机器IP";
        const string FILTER_WHERE_COMPUTERNAME = "机器名称";
        const string FILTER_WHERE_SEQUENCE = "场次";
        const string FILTER_WHERE_REMARK = "备注";
        const string FILTER_WHERE_ALL = "全部";

        //保存考试方案信息
        Dictionary<int, Guid> m_SolutionID = new Dictionary<int, Guid>();
        /// <summary>
        /// Index of the header item placed above the plan names in tscboSolution; that index never
        /// gets an entry in m_SolutionID. It stays -1 until a plan query returns at least one row,
        /// and since the list is cleared first the header is then item 0.
        /// </summary>
        int m_ExamSplit = -1;


        public TeacherGradeForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it fills controls created there; setting
            // selections here also raises the change events wired in the designer code.
            InitializeControl();
        }
        #region 初始化

        //初始化控件
        void InitializeControl()
        {
            tscbCondition.Items.Add(FILTER_WHERE_COLLEGE);
            tscbCondition.Items.Add(FILTER_WHERE_FACULTY);
            tscbCondition.Items.Add(FILTER_WHERE_CLASS);
            tscbCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
            tscbCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
            tscbCondition.Items.Add(FILTER_WHERE_IP);
            tscbCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);
            tscbCondition.Items.Add(FILTER_WHERE_SEQUENCE);
            tscbCondition.Items.Add(FILTER_WHERE_REMARK);
            tscbCondition.Items.Add(FILTER_WHERE_ALL);
            // Selecting the last item, 全部, means FillValueList disables tscbValue at startup,
            // since that label takes no value.
            tscbCondition.SelectedIndex = tscbCondition.Items.Count - 1;

            tscbSymbol.SelectedIndex = 0;
            // The plan list is still empty at this point, so the 场次 branch of FillValueList would
            // add nothing yet.
            FillValueList(tscbCondition.Text);

        }


        //填充ValueList
        void FillValueList(string whereName)
        {

            List<string> tscbValueList=new List<string>();
            // The box is emptied and re-enabled before the switch; only the 全部 branch disables it
            // again, so an earlier disable does not carry over to another label.
            tscbValue.Items.Clear();
            tscbValue.Text = "";
            tscbValue.Enabled = true;

           

            try
            {

                
                StudentManager student = new StudentManager(Program._Confige.InfoConnString);

                switch (whereName)
                {
                    case FILTER_WHERE_COLLEGE:
                        student.GetCollege(ref tscbValueList);
                        break;
                    case FILTER_WHERE_FACULTY:
                        student.GetFaculty(ref tscbValueList);
                        break;
                    case FILTER_WHERE_CLASS:
                        student.GetClass(ref tscbValueList);
                        break;
                    case FILTER_WHERE_SEQUENCE:     //场次
                        // Sequence numbers come from the selected plan's login options, so with no
                        // plan selected the list stays empty.
                        if (tscboSolution.SelectedIndex > -1)
                        {
                            SolutionLoginOption solutionLoginOption = new SolutionLoginOption();
                            SolutionManage solutionManage = new SolutionManage(Program._Confige.InfoConnString);
                            // The selected index is the key into m_SolutionID; the header item has
                            // no key there, and a failed lookup ends in the catch below.
                            solutionManage.GetSolutionLoginOption(m_SolutionID[tscboSolution.SelectedIndex], ref solutionLoginOption);

                            foreach (SequenceOption sp in solutionLoginOption.SequenceInfoList)
                            {
                                tscbValueList.Add(sp.SequenceNO.ToString());
                            }
                        }
                        break;
                    case FILTER_WHERE_ALL:
                        tscbValue.Enabled = false;
                        break;
                    // Other labels, such as 学号 or 机器IP, get no prefilled values; the user types
                    // the value into tscbValue, which is left editable by the designer code.
                    default:
                        tscbValue.Items.Clear();
                        break;
                }



                if (tscbValueList.Count > 0)
                {
                    foreach (string s in tscbValueList)
                    {
                        tscbValue.Items.Add(s);
                    }
                }


                
            }
            catch (Exception e)
            {
                // Values are only added after the switch, so an error inside it leaves the value
                // box empty.
                MessageBox.Show("读取可选条件失败" + "\r\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                tscbValueList = null;
            }

        }


        #endregion

        #region 按条件显示

        //检查条件
        bool CheckCondition(ref String condition)
        {
            // Trimming comes first, so a value made only of spaces becomes empty and is refused
            // below.
            condition = condition.Trim();

            // Requires an item in tscbCondition; SelectedIndex is -1 only when nothing is chosen.
            if (tscbCondition.SelectedIndex == -1)
            {
                MessageBox.Show("查询前请选择一个考试方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // Single quotes are removed before the emptiness test, so " a'b " becomes "ab", and a
            // value made only of quotes is refused as empty. The ref parameter hands the cleaned
            // value back to the caller.
            condition = condition.Replace("'", "");

            if (condition.Equals(""))
            {
                MessageBox.Show("查询条件不能为空或空格", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            return true;
        }


        //按学生信息的条件显示考试信息
        private void GetConditionStudentInfo(string condition)
        {

            // Returns quietly after CheckCondition has shown its message; otherwise the cleaned
            // condition replaces the argument.
            if (!CheckCondition(ref condition)) return;

            try
            {

                string whereField = "";

                // Maps the label to a column of the [Student] table; a label without a mapping
                // searches studentNumber.
                switch (tscbCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE:
                        whereField = "college";
                        break;
                    case FILTER_WHERE_FACULTY:
                        whereField = "faculty";
                        break;
                    case FILTER_WHERE_CLASS:
                        whereField = "class";
                        break;
                    case FILTER_WHERE_STUDENTNUMBER:
                        whereField = "studentNumber";
                        break;
                    case FILTER_WHERE_STUDENTNAME:
                        whereField = "name";
                        break;
                    default:
                        whereField = "studentNumber";
                        break;

                }

                


                DataTable tb = new DataTable();
                ExamSession session = new ExamSession(Program._Confige.InfoConnString);

               Guid  m_solutionId = m_SolutionID[tscboSolution.SelectedIndex];
               // Index 0 is the 全部 entry that FillTeahcer adds first. It and the admin account
               // both query with UserLoginManager.AdminID, the same ID tsbRevoke_Click writes back
               // when a grader is removed.
               if (tscbTeacher.SelectedIndex == 0)    //没有教师
               {
                   // Passes the plan, the constant 2, the display state parsed from tsddbShow.Tag
                   // (-1, 0 or 1 from the menu items), the qualified field, the value and the
                   // operator; GetHandleGridTeacher fills tb by ref.
                   session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), UserLoginManager.AdminID, "[Student]." + whereField, condition, GetSymbol(), ref tb);
               }
               else
               {
                   // Extracts the login name from the "Name(login)" text built in FillTeahcer: '('
                   // is at 4, so p1 = 5; ')' is at 10, so p2 = 10 - 5 = 5; and Substring(5, 5)
                   // gives "login".
                   int p1 = tscbTeacher.Text.IndexOf('(') + 1;
                   int p2 = tscbTeacher.Text.IndexOf(')') - p1;
                   string loginName = tscbTeacher.Text.Substring(p1, p2);

                   // The admin account has no menu item in tsbAssign because FillTeahcer skips it,
                   // so it is matched by name here instead of being looked up below.
                   if (loginName.ToUpper().Equals("ADMIN"))
                   {
                       session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), UserLoginManager.AdminID, "[Student]." + whereField, condition, GetSymbol(), ref tb);
                   }
                   else
                   {
                       // The menu item named "tsmi" + login name holds the UserLoginStruct in its
                       // Tag, which gives the grader's ID without another database call.
                       UserLoginStruct user = (UserLoginStruct)tsbAssign.DropDownItems["tsmi" + loginName].Tag;
                       session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), user.ID, "[Student]." + whereField, condition, GetSymbol(), ref tb);
                   }
               }
                BindDataTable(ref tb);
                
            }
            catch (Exception e)
            {
                MessageBox.Show("筛查学生信息错误" + "\r\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //按学生信息的条件显示考试信息
        private void GetConditionCourseStudentInfo(string condition)
        {

            // Same flow as GetConditionStudentInfo, but the field is prefixed with "si." and only
            // the college, faculty and class labels are mapped; every other label searches
            // studentNumber.
            if (!CheckCondition(ref condition)) return;

            try
            {

                string whereField = "";

                switch (tscbCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE:
                        whereField = "college";
                        break;
                    case FILTER_WHERE_FACULTY:
                        whereField = "faulty";
                        break;
                    case FILTER_WHERE_CLASS:
                        whereField = "class";
                        break;
                    default:
                        whereField = "studentNumber";
                        break;

                }

               

                DataTable tb = new DataTable();
                ExamSession session = new ExamSession(Program._Confige.InfoConnString);
                
                Guid m_solutionId = m_SolutionID[tscboSolution.SelectedIndex];
                if (tscbTeacher.SelectedIndex == 0)    //没有教师
                {
                    session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), UserLoginManager.AdminID, "si." + whereField, condition, GetSymbol(), ref tb);
                }
                else
                {
                    int p1 = tscbTeacher.Text.IndexOf('(') + 1;
                    int p2 = tscbTeacher.Text.IndexOf(')') - p1;
                    string loginName = tscbTeacher.Text.Substring(p1, p2);

                    if (loginName.ToUpper().Equals("ADMIN"))
                    {
                        session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), UserLoginManager.AdminID, "si." + whereField, condition, GetSymbol(), ref tb);
                    }
                    else
                    {
                        UserLoginStruct user = (UserLoginStruct)tsbAssign.DropDownItems["tsmi" + loginName].Tag;
                        session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), user.ID, "si." + whereField, condition, GetSymbol(), ref tb);
                    }
                }
                BindDataTable(ref tb);

            }
            catch (Exception e)
            {
                MessageBox.Show("筛查学生信息错误" + "\r\n" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //获取筛选sql语句的条件符号
        string GetSymbol()
        {
            // Index 1 is 等于 and gives an exact match; index 0 (包含) and no selection both give
            // LIKE.
            if (tscbSymbol.SelectedIndex == 1)
            {
                return "=";
            }
            else
            {
                return "LIKE";
            }
        }

        //按指定条件内容显示考试信息
        void GetInfoByCondition(string condition)
        {
            string fieldName = "";

            if (!CheckCondition(ref condition)) return;

            // Maps a session-level label to a column of [Session]; for any other label fieldName
            // stays empty, and tsbFilter_Click routes only these four labels here.
            switch (tscbCondition.Text)
            {
                case FILTER_WHERE_IP:
                    fieldName = "CLIENTIP";
                    break;
                case FILTER_WHERE_COMPUTERNAME:
                    fieldName = "CLIENTNAME";
                    break;
                case FILTER_WHERE_SEQUENCE:
                    fieldName = "SEQUENCE";
                    break;
                case FILTER_WHERE_REMARK:
                    fieldName = "REMARK";
                    break;
            }

           

            try
            {
               
                DataTable tb = new DataTable();
                ExamSession session = new ExamSession(Program._Confige.InfoConnString);
                
                Guid m_solutionId = m_SolutionID[tscboSolution.SelectedIndex];
                if (tscbTeacher.SelectedIndex == 0)    //没有教师
                {
                    session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), UserLoginManager.AdminID, "[Session]." + fieldName, condition, GetSymbol(), ref tb);
                }
                else
                {
                    int p1 = tscbTeacher.Text.IndexOf('(') + 1;
                    int p2 = tscbTeacher.Text.IndexOf(')') - p1;
                    string loginName = tscbTeacher.Text.Substring(p1, p2);

                    if (loginName.ToUpper().Equals("ADMIN"))
                    {
                        session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), UserLoginManager.AdminID, "[Session]." + fieldName, condition, GetSymbol(), ref tb);
                    }
                    else
                    {
                        UserLoginStruct user = (UserLoginStruct)tsbAssign.DropDownItems["tsmi" + loginName].Tag;
                        session.GetHandleGridTeacher(m_solutionId, 2, int.Parse(tsddbShow.Tag.ToString()), user.ID, "[Session]." + fieldName, condition, GetSymbol(), ref tb);
                    }
                }
               
                BindDataTable(ref tb);
            }
            catch (Exception em)
            {
                // The failing label is named in the message, so the user can see which filter was
                // being run.
                MessageBox.Show("按" + tscbCondition.Text + " 查询失败" + "\r\n" + em.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region 分配阅卷人


        ///填入教师
        void FillTeahcer()
        {
            // GetAllUser is given the admin ID; any admin entry in the returned list is handled
            // separately in the loop below.
            UserLoginManager manager = new UserLoginManager(Program._Confige.InfoConnString);
            List<UserLoginStruct> userList = new List<UserLoginStruct>();
            manager.GetAllUser(ref userList,UserLoginManager.AdminID);
            tscbTeacher.Items.Clear();
            // 全部 is added first so that it sits at index 0, the index the filter methods treat as
            // having no grader.
            tscbTeacher.Items.Add(FILTER_WHERE_ALL);

            foreach (UserLoginStruct user in userList)
            {
                // Every user, the admin included, goes into the filter box, but only non-admin
                // users become assignment menu items.
                tscbTeacher.Items.Add(user.Name + "(" + user.LoginName + ")");

                Guid uid = user.ID;
                if (uid.Equals(UserLoginManager.AdminID))
                {
                    continue;
                }

                ToolStripMenuItem item = new ToolStripMenuItem();
                // The item name "tsmi" + login name is the key that the filter methods use to find
                // this item again through DropDownItems.
                item.Name = "tsmi" + user.LoginName;
                item.Text = user.Name + "(" + user.LoginName + ")";
                item.Tag = user;
                item.Click += new EventHandler(tsmiTeacher_Click);
                tsbAssign.DropDownItems.Add(item);
            }
            // Selecting index 0 makes the filters start with the admin ID.
            tscbTeacher.SelectedIndex =0;
        }


        #endregion

        #region 填入考试方案名称


        //填充考试方案名称
        void FillSolutionName()
        {
            // The map is rebuilt together with the list, because its keys are combo box positions
            // and would no longer match after Items.Clear().
            m_SolutionID = new Dictionary<int, Guid>();
            SolutionManage solution = new SolutionManage(Program._Confige.InfoConnString);
            tscboSolution.Items.Clear();

            DataTable sDt = new DataTable();
            // Only the built-in admin (rank 1, no group) sees all plans. Rank 2 users see their
            // group's plans, rank 3 users see plans looked up by their group and name, and anyone
            // else gets an empty list.
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                // Each query is given State.SESSION_BEGIN and false; the header is added only when
                // at least one plan row comes back.
                sDt = solution.GetAllSolutionIDName((int)State.SESSION_BEGIN, false);
                if (sDt.Rows.Count > 0)
                {
                    m_ExamSplit = tscboSolution.Items.Add("--------考试方案--------");
                    FillSolution(sDt);
                }

            }
            else if (Program._ULSInfo.Rank == 2)
            {
                sDt = solution.GetSolutionFMIDName(Program._ULSInfo.GroupID, (int)State.SESSION_BEGIN, false);
                if (sDt.Rows.Count > 0)
                {
                    m_ExamSplit = tscboSolution.Items.Add("--------考试方案--------");
                    FillSolution(sDt);
                }
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                sDt = solution.GetSolutionMIDName(Program._ULSInfo.GroupID, (int)State.SESSION_BEGIN, Program._ULSInfo.Name, false);
                if (sDt.Rows.Count > 0)
                {
                    m_ExamSplit = tscboSolution.Items.Add("--------考试方案--------");
                    FillSolution(sDt);
                }
            }

            sDt.Dispose();
        }

        //填充考试方案下拉列表
        void FillSolution(DataTable sDt)
        {
            foreach (DataRow dr in sDt.Rows)
            {
                // Items.Add returns the new position, so each plan's index lines up with its Guid;
                // the first plan gets index 1 because the header took 0.
                int index = tscboSolution.Items.Add(dr["SOLUTIONNAME"].ToString());
                // Keys cannot repeat here, because each Add returns a new position in a list that
                // was cleared just before.
                m_SolutionID.Add(index, new Guid(dr["ID"].ToString()));
            }


        }

        #endregion


        //绑定结果表格
        private void BindDataTable(ref DataTable dt)
        {
            // Every loaded table must contain an ID column: it is hidden here, and the assignment
            // and allotment handlers read it from the selected rows.
            dbGridMonitor.DataSource = dt;
            // Headers are renamed after binding because the grid generates its columns from the
            // table at that point.
            FormatDataGridViewColumnHeadText();
            dbGridMonitor.Columns["ID"].Visible = false;
            ToolBoxState();
            // AllowUserToAddRows is off in the designer code, so no blank new row is included in
            // this count.
            tsSLblCount.Text = dbGridMonitor.Rows.Count.ToString();
        }

        //格式化表头文本
        void FormatDataGridViewColumnHeadText()
        {
            foreach (DataGridViewColumn dc in dbGridMonitor.Columns)
            {
                // Matching uses the upper-cased name, so "StudentNumber" and "STUDENTNUMBER" both
                // become 学号; columns not listed keep their names.
                switch (dc.HeaderText.ToUpper())
                {
                    case "STUDENTNUMBER":
                        dc.HeaderText = "学号";
                        break;
                    case "NAME":
                        dc.HeaderText = "姓名";
                        break;
                    case "COLLEGE":
                        dc.HeaderText = "学院";
                        break;
                    case "FACULTY":
                        dc.HeaderText = "系";
                        break;
                    case "CLASS":
                        dc.HeaderText = "班级";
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
                        dc.HeaderText = "试卷号";
                        break;
                    case "STARTTIME":
                        dc.HeaderText = "最后登录时间";
                        break;
                    case "LEFTTIME":
                        dc.HeaderText = "剩余时间(分)";
                        break;
                    case "CLIENTIP":
                        dc.HeaderText = "机器IP";
                        break;
                    case "CLIENTNAME":
                        dc.HeaderText = "机器名称";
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
                        dc.HeaderText ="场次";
                        break;
                    case "REMARK":
                        dc.HeaderText = "备注";
                        break;

                }
            }
        }

        private void tscbCondition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the filter label refills the value choices for that label.
            FillValueList(tscbCondition.Text);
        }


        //工具栏状态
        void ToolBoxState()
        {

            // An empty grid disables 分配到..., since tsbAllot_Click works on selected rows.
            if (dbGridMonitor.Rows.Count == 0)
            {
                tsbAllot.Enabled = false;
                return;
            }
            else
            {
                tsbAllot.Enabled = true;
            }
          
        }

        private void HandlePaperManagerForm_Shown(object sender, EventArgs e)
        {
            // Graders and plans are loaded after the form is first shown, and the grid starts empty
            // with tsbAllot disabled.
            FillTeahcer();
            // FillTeahcer runs before FillSolutionName, so the grader menu items exist before any
            // plan can be chosen.
            FillSolutionName();
            ToolBoxState();
        }


        //按条件显示
        private void tscboSolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text means no plan is selected; the counter is reset, but the grid keeps its
            // previous rows.
            if (tscboSolution.Text == "")
            {
                tsSLblCount.Text = "0";
                return;
            }
            try
            {
                DataTable dt = new DataTable();
                ExamSession session = new ExamSession(Program._Confige.InfoConnString);

                Guid m_solutionId = m_SolutionID[tscboSolution.SelectedIndex];
               
                // Loads only sessions in State.SESSION_END for the plan. The filters, the display
                // menu, assignment, revoking and tsbRefresh_Click all call this method to reload.
                session.GetSessionGrade(m_solutionId, (int)State.SESSION_END,ref dt);
                BindDataTable(ref dt);

                // Set again from the table itself after BindDataTable; both give the same number,
                // since the grid adds no rows.
                tsSLblCount.Text = dt.Rows.Count.ToString();

            }
            catch (Exception err)
            {
                MessageBox.Show("显示学生失败" + "\r\n" + err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        //筛查按钮
        private void tsbFilter_Click(object sender, EventArgs e)
        {
            // Student fields go to GetConditionStudentInfo, session fields go to
            // GetInfoByCondition, and 全部 reloads the whole plan without a filter value.
            switch (tscbCondition.Text)
            {
                case FILTER_WHERE_COLLEGE:
                case FILTER_WHERE_FACULTY:
                case FILTER_WHERE_CLASS:
                case FILTER_WHERE_STUDENTNUMBER:
                case FILTER_WHERE_STUDENTNAME:
                    GetConditionStudentInfo(tscbValue.Text);
                    break;
                case FILTER_WHERE_SEQUENCE:
                case FILTER_WHERE_REMARK:
                case FILTER_WHERE_IP:
                case FILTER_WHERE_COMPUTERNAME:
                    GetInfoByCondition(tscbValue.Text);
                    break;
                case FILTER_WHERE_ALL:
                    tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
                    break;
                default:
                    MessageBox.Show("本条件不支持,请更换其它筛选条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }
        }


        //筛选批阅状态
        private void tsddbShow_ButtonClick(object sender, EventArgs e)
        {
            tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
        }

        //筛选批阅状态菜单项
        private void tsmiShowAll_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The Tags are the strings "-1", "0" and "1"; choosing the entry already in effect
            // does nothing, so no reload runs.
            if (!tsddbShow.Tag.Equals(item.Tag))
            {
                tsddbShow.Tag = item.Tag;
                tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
                // The caption is updated after the reload, for example to 显示(未批阅) for the item
                // tagged "0".
                tsddbShow.Text = "显示(" + item.Text + ")";
            }
        }


        #endregion

        #region 实现教师选择菜单

        //分配阅卷
        private void tsmiTeacher_Click(object sender, EventArgs e)
        {
            // Each menu item's Tag holds the UserLoginStruct set in FillTeahcer.
            UserLoginStruct uls = (UserLoginStruct)((ToolStripMenuItem)sender).Tag;
            ExamSession session = new ExamSession(Program._Confige.InfoConnString);

            // Writes the grader's ID onto every selected row, keyed by the rows' ID column. The
            // text is a progress caption, and true marks an assignment, as opposed to false in
            // tsbRevoke_Click.
            session.Sql_UpdateHandleTeacherID(dbGridMonitor.SelectedRows, "ID", uls.ID, "正在分配评卷...", true);
            // Reloads so the grid shows the new grader; the completion box is shown after the
            // reload.
            tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
            MessageBox.Show("评卷信息分配已完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        //撤销分配阅卷
        private void tsbRevoke_Click(object sender, EventArgs e)
        {
            ExamSession session = new ExamSession(Program._Confige.InfoConnString);
            // Revoking writes UserLoginManager.AdminID, the same ID that stands for no grader in
            // the filters.
            session.Sql_UpdateHandleTeacherID(dbGridMonitor.SelectedRows, "ID", UserLoginManager.AdminID, "正在撤销评卷教师...", false);
            tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
            MessageBox.Show("评卷信息撤销已完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #endregion
        /// <summary>
        /// Closes the form; each action writes its own changes when it runs, so nothing is pending
        /// here.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        //改变当前单元格事件
        private void dbGridMonitor_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving the current cell refreshes the selected-row counter; the grid selects full
            // rows, so SelectedRows counts rows, not cells.
            tsslSeledCount.Text = dbGridMonitor.SelectedRows.Count.ToString();
        }




        //选项配置对话框
        private void tsbHandleOption_Click(object sender, EventArgs e)
        {
            // The dialog is opened with the selected plan's Guid; tsbRefresh_Click asks the user
            // to set the tolerance score when none can be read.
            if (tscboSolution.SelectedIndex == -1)
            {
                MessageBox.Show("请选择一个方案后才可以进行选项配置","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return ;
            }
            HandleOptionForm m_HO = new HandleOptionForm(m_SolutionID[tscboSolution.SelectedIndex]);
            // Shown modally and then disposed, since a form shown with ShowDialog is not disposed
            // when it closes.
            m_HO.ShowDialog();
            m_HO.Dispose();
        }

        //绘制行号
        private void dbGridMonitor_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //获取当前行态字体颜色
            Color cItem = dbGridMonitor.RowHeadersDefaultCellStyle.ForeColor;
            // Selected rows use the selection color so the number matches the highlighted row
            // header.
            if (dbGridMonitor.Rows[e.RowIndex].Selected)
                cItem = dbGridMonitor.RowHeadersDefaultCellStyle.SelectionForeColor;
            else
                cItem = dbGridMonitor.RowHeadersDefaultCellStyle.ForeColor;

            //实现行标体数字显示
            using (SolidBrush b = new SolidBrush(cItem))
            {
                // Row index 0 is drawn as "1", 10 pixels to the right of the row's left edge, so
                // the header shows 1-based numbers.
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, b, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y);
            }

        }


        private void tsbAllot_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection; ToolBoxState also disables the button when the
            // grid is empty.
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                UserLoginManager userlogin = new UserLoginManager(Program._Confige.InfoConnString);
                List<UserLoginStruct> userList = new List<UserLoginStruct>();
                userlogin.GetAllUser(ref userList, UserLoginManager.AdminID);

                List<TeacherGrade> tg = new List<TeacherGrade>();
               
                tg.Clear();
                foreach (DataGridViewRow dgvrow in dbGridMonitor.SelectedRows)
                {
                    TeacherGrade tgsingle = new TeacherGrade();
                    // Each entry gets its own new Guid; the session Guid and the student number
                    // come from the hidden ID column and the StudentNumber column, so the loaded
                    // table must have both.
                    tgsingle.ID = Guid.NewGuid();
                    tgsingle.SessionID = new Guid(dgvrow.Cells["ID"].Value.ToString());
                    tgsingle.StudentNumber = dgvrow.Cells["StudentNumber"].Value.ToString();
                    // All entries share the plan currently selected in tscboSolution.
                    tgsingle.SolutionID = m_SolutionID[tscboSolution.SelectedIndex];
                    tg.Add(tgsingle);
                }


                AllotListForm m_AL = new AllotListForm();
                m_AL.teacherList = userList;
                m_AL.TeacherGradeList = tg ;
                // AllotListForm receives the graders and entries through properties before it is
                // shown modally; this form does not reload afterwards.
                m_AL.ShowDialog();
                m_AL.Dispose();
            }

        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            float wuchacount = 0;
            SolutionManage Solmanager = new SolutionManage(Program._Confige.InfoConnString); 
            string xml = "";
            // ContainsKey rejects both no selection (-1) and the header item, since neither has a
            // plan Guid.
            if (!m_SolutionID.ContainsKey(tscboSolution.SelectedIndex))
            {
                MessageBox.Show("请先选择一个考试方案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Reads the plan's option XML; the tolerance is the first child of
            // handleoption/Questions.
            Solmanager.GetSolutionHandleGridOption((m_SolutionID[tscboSolution.SelectedIndex]), ref xml);
            XmlDocument doc = new XmlDocument();
            // XmlResolver is null, so external resources named in the XML are not loaded while
            // parsing.
            doc.XmlResolver = null;
            doc.LoadXml(xml);
           XmlNode node= doc.SelectSingleNode("handleoption/Questions");
           try
           {
               // If the node is missing or its text is not a number, the message is shown and
               // wuchacount stays 0. The strict < test below is then never true, so no session is
               // changed, but the loop still runs and the grid reloads.
               wuchacount = float.Parse(node.FirstChild.InnerText);
           }
           catch
           {
               MessageBox.Show("请先设置误差分数!!!");
           }
                DataTable dt =new  DataTable();
                 ExamSession session = new ExamSession(Program._Confige.InfoConnString);

                Guid m_solutionId = m_SolutionID[tscboSolution.SelectedIndex];
               
                // Works on all ended sessions of the plan, not only the rows selected in the grid.
                session.GetSessionGrade(m_solutionId, (int)State.SESSION_END,ref dt);
                foreach (DataRow dtrow in dt.Rows)
                {
                    List<string> list = new List<string>();

                    Guid sessionid = new Guid(dtrow["ID"].ToString());
                    // TeacherGradeGet fills list for the session; list[0] and list[1] are the two
                    // grading results compared below, so the code needs at least two entries.
                    ExamSession.TeacherGradeGet(Program._Confige.InfoConnString, sessionid , ref list);

                    XmlDocument scorexml = new XmlDocument();
                    XmlDocument handlexml = new XmlDocument();
                    scorexml.XmlResolver = null;
                    handlexml.XmlResolver = null;
                    scorexml.LoadXml(list[0]);
                    handlexml.LoadXml(list[1]);

                    // Each result's score is the text of the first child element under
                    // answerpaper.
                    float scorexmlcount = float.Parse(scorexml.SelectSingleNode("answerpaper").FirstChild.InnerText);
                    float handlexmlcount = float.Parse(handlexml.SelectSingleNode("answerpaper").FirstChild.InnerText);
                    // Example: scores 8 and 9 with tolerance 2 differ by 1, so the average 8.5 is
                    // stored; 8 and 10 differ by exactly 2 and are skipped, because the test is
                    // strict.
                    if (Math.Abs(scorexmlcount - handlexmlcount) < wuchacount)
                    {
                        float avgscorecount = (scorexmlcount + handlexmlcount) / 2;
                        string gridreport = "";
                        string rawreport = "";
                        session.GetSessionGridReport(m_SolutionID[tscboSolution.SelectedIndex], sessionid, ref gridreport, ref rawreport);
                        XmlDocument gridreportxml = new XmlDocument();
                        gridreportxml.XmlResolver = null;
                        float zongScore = 0;
                        gridreportxml.LoadXml(gridreport);
                        // The node to update is found by the name of the first child in the first
                        // result, so the grid report must contain that element. Its qReport
                        // attribute is copied from the first result, and its text is replaced by
                        // the average with one decimal.
                        XmlNode nd = gridreportxml.SelectSingleNode("answerpaper/" + scorexml.SelectSingleNode("answerpaper").FirstChild.Name);
                        nd.Attributes["qReport"].Value = scorexml.SelectSingleNode("answerpaper").FirstChild.Attributes["qReport"].Value;
                        nd.InnerText = avgscorecount.ToString("0.0");
                        // zongScore starts at 0 and takes only this one node's value, so the
                        // stored manual score equals the rounded average, for example 8.5.
                        zongScore = zongScore + float.Parse(nd.InnerText);

                        SessionInfo info = new SessionInfo();

                        info.ID = sessionid;
                        info.GridReport = gridreportxml.InnerXml;
                       
                        // The float is formatted with one decimal before decimal.Parse, so 8.5 is
                        // stored as 8.5m; HandleState is set to 1 together with the score.
                        info.HandleScore = decimal.Parse(zongScore.ToString("0.0"));
                        info.HandleState= 1;
                        
                        // Writes the new report, score and state for this session under the plan.
                        ExamSession.UpdateHandlerSession(Program._Confige.InfoConnString,m_solutionId,info);
                    }
                }
               

                // Reloads the grid once, after all sessions have been processed.
                tscboSolution_SelectedIndexChanged(tscboSolution, new EventArgs());
           
        }
    }
}
