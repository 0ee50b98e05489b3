/*
 * Backs the monitor form's student list: it fills the solution drop-down according to the
 * logged-in user's rank, runs filtered queries for the chosen solution, and binds the resulting
 * table to the dbGridMonitor grid. The drop-down is the shared key: FillSolution records, for each
 * solution entry, its combo index in m_SolutionID, m_SolutionNum and SolutionisWork, and every
 * later query and BindDataTable look up the current cboSolution.SelectedIndex in those
 * dictionaries. So FillSolutionName must run, and a solution entry (not a separator) must be
 * selected, before any query method is called. BindDataTable then optionally left-joins a
 * work-count table or masks scores, fills the status-bar statistics and rebuilds the
 * column-visibility toggles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Session;
using Solution;
using Student;
using Monitor;
namespace ExamManager.MonitorM
{
    public partial class MonitorManagerForm : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// 按照条件查询
        /// </summary>
        /// <param name="condition"></param>
        private void GetConditionStudentInfoCourse(string condition)
        {
            //过滤字符串
            if (!CheckCondition(ref condition)) return;       //去掉非法筛查字符
            // Runs a student/course filter query; CheckCondition may rewrite condition through ref
            // and, on returning false, aborts before any query is sent.
            try
            {


                // Maps the visible filter label to a student-info column name; the result is later
                // prefixed with "si." to form the filter column.
                string FilterType = "";
                switch (cbiCondition.Text)
                {
                    case FILTER_WHERE_COLLEGE:
                        FilterType = "college";
                        break;
                    case FILTER_WHERE_FACULTY:
                        FilterType = "faulty";
                        break;
                    case FILTER_WHERE_CLASS:
                        FilterType = "class";
                        break;
                    case FILTER_WHERE_CLASSTYPE:
                        FilterType = "classtype";
                        break;
                    case FILTER_WHERE_TECHCLASS:
                        FilterType = "teachclass";
                        break;
                    case FILTER_WHERE_CTEACHER:
                        FilterType = "cteacher";
                        break;
                    case FILTER_WHERE_TASKNUM:
                        FilterType = "tasknum";
                        break;
                    case FILTER_WHERE_COURSENUM:
                        FilterType = "coursenum";
                        break;
                    case FILTER_WHERE_COURSENAME:
                        FilterType = "coursename";
                        break;
                    case FILTER_WHERE_GRADENO:
                        FilterType = "gradeno";
                        break;
                    case FILTER_WHERE_SEMESTER:
                        FilterType = "semester";
                        break;
                    case FILTER_WHERE_CAMPUS:
                        FilterType = "campus";
                        break;
                    case FILTER_WHERE_ROOMNO:
                        FilterType = "roomno";
                        break;
                    // Any label not listed, including an empty selection, falls back to filtering
                    // by class.
                    default:
                        FilterType = "class";
                        break;
                }
                DataTable dt = new DataTable();
                // A new MonitorManager is made for every query, using the configured info
                // connection string.
                MonitorManager SecMangager = new MonitorManager(Program._Confige.InfoConnString);
                // The key is the combo index, so a solution entry must be selected; separator
                // lines have no entry in m_SolutionID.
                Guid sid = m_SolutionID[cboSolution.SelectedIndex]; //获取方案ID
                // The current user's ID is put into currentTI before it is passed along with the
                // course query.
                currentTI.teacher = Program._ULSInfo.ID;   //设置管理员账户
                // State index 0 (or no selection, -1) passes -1; any other index is shifted down
                // by one, so index 3 passes state 2.
                if (cbiStudentState.SelectedIndex <= 0)
                {
                    // When ShowAllStudent is off the CT variant of the query is used; when it is
                    // on, GetMonitorCourseInfo is used instead.
                    if (!Program.ShowAllStudent)
                    {
                        SecMangager.GetMonitorCourseInfoCT(sid, -1, "si." + FilterType, condition, GetSymbol(), ref dt,currentTI);
                    }
                    else
                    {
                        SecMangager.GetMonitorCourseInfo(sid, -1, "si." + FilterType, condition, GetSymbol(), ref dt,currentTI); //获取所有数据
                    }
                }
                else
                {
                    if (!Program.ShowAllStudent)
                    {
                        SecMangager.GetMonitorCourseInfoCT(sid, cbiStudentState.SelectedIndex - 1, "si." + FilterType, condition, GetSymbol(), ref dt,currentTI);
                    }
                    else
                    {
                        SecMangager.GetMonitorCourseInfo(sid, cbiStudentState.SelectedIndex - 1, "si." + FilterType, condition, GetSymbol(), ref dt,currentTI); //获取所有数据
                    }                    
                }
                // The filled table goes through BindDataTable, so any exception there, such as a
                // bad SCOREENCODE value, is also caught below.
                BindDataTable(ref dt);
            }
            catch (Exception err)
            {
                // Any failure in mapping, querying or binding ends here with an error box holding
                // the exception message; the grid keeps its old data.
                System.Windows.Forms.MessageBox.Show("筛查学生信息错误\r\n" + err.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 获取查询类型，包含查询和模糊查询
        /// </summary>
        /// <returns></returns>
        private string GetSymbol()
        {
            // Only index 1 selects an exact match; index 0, no selection (-1) or any other index
            // gives LIKE.
            if (cbiSymbol.SelectedIndex == 1)
            {
                return "=";
            }
            else
            {
                return "LIKE";
            }
        }


        /// <summary>
        /// 按照条件显示 
        /// </summary>
        /// <param name="condition">条件</param>
        private void GetInfoByCondition(string condition)
        {
            // FilterType stays empty when the label matches none of the five cases below, and the
            // empty string is passed on as the column.
            string FilterType = "";
            if (!CheckCondition(ref condition)) return;       //去掉非法筛查字符
            // These labels map to fully qualified columns with "b." or "a." table prefixes, so
            // unlike GetConditionStudentInfoCourse no "si." prefix is added.
            switch (cbiCondition.Text)
            {
                case FILTER_WHERE_IP:
                    FilterType = "b.CLIENTIP";
                    break;
                case FILTER_WHERE_COMPUTERNAME:
                    FilterType = "b.CLIENTNAME";
                    break;
                case FILTER_WHERE_PAPERNUM:
                    FilterType = "b.PaperNum";
                    break;
                case FILTER_WHERE_SEQUENCE:
                    FilterType = "a.SEQUENCE";
                    break;
                case FILTER_WHERE_REMARK:
                    FilterType = "b.REMARK";
                    break;
            }

            // The query and binding are guarded together; the error message names the filter label
            // the user picked.
            try
            {
                DataTable dt = new DataTable();
                MonitorManager SecMangager = new MonitorManager(Program._Confige.InfoConnString);
                Guid sid = m_SolutionID[cboSolution.SelectedIndex]; //获取方案ID
                if (cbiStudentState.SelectedIndex <= 0)
                {
                    // GetMonitorInfo takes no currentTI, so this path does not depend on the
                    // logged-in user the way the course queries do.
                    SecMangager.GetMonitorInfo(sid, -1, FilterType, condition, GetSymbol(), ref dt); //获取所有数据
                }
                else
                {
                    // The state index is shifted by one as in GetConditionStudentInfoCourse, e.g.
                    // index 2 becomes state 1.
                    SecMangager.GetMonitorInfo(sid, cbiStudentState.SelectedIndex - 1, FilterType, condition, GetSymbol(), ref dt); //获取所有数据
                }
                BindDataTable(ref dt);
            }
            catch (Exception err)
            {

                System.Windows.Forms.MessageBox.Show("按" + cbiCondition.Text + " 查询失败\r\n" + err.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 按照条件显示 
        /// </summary>
        /// <param name="condition">条件</param>
        private void GetCourseInfoByCondition(string condition)
        {
            // Uses the same five prefixed columns as GetInfoByCondition but sends them to the
            // course queries, which also carry currentTI.
            string FilterType = "";
            if (!CheckCondition(ref condition)) return;       //去掉非法筛查字符
            switch (cbiCondition.Text)
            {
                case FILTER_WHERE_IP:
                    FilterType = "b.CLIENTIP";
                    break;
                case FILTER_WHERE_COMPUTERNAME:
                    FilterType = "b.CLIENTNAME";
                    break;
                case FILTER_WHERE_PAPERNUM:
                    FilterType = "b.PaperNum";
                    break;
                case FILTER_WHERE_SEQUENCE:
                    FilterType = "a.SEQUENCE";
                    break;
                case FILTER_WHERE_REMARK:
                    FilterType = "b.REMARK";
                    break;
            }
            try
            {
                DataTable dt = new DataTable();
                MonitorManager SecMangager = new MonitorManager(Program._Confige.InfoConnString);
                Guid sid = m_SolutionID[cboSolution.SelectedIndex]; //获取方案ID    
                // Must be set before either course query below, since both receive currentTI.
                currentTI.teacher = Program._ULSInfo.ID;   //设置管理员账户
                if (cbiStudentState.SelectedIndex <= 0)
                {
                    if (!Program.ShowAllStudent)
                    {
                        // ShowAllStudent picks between the CT variant and the full
                        // GetMonitorCourseInfo, as in GetConditionStudentInfoCourse.
                        SecMangager.GetMonitorCourseInfoCT(sid, -1, FilterType, condition, GetSymbol(), ref dt,currentTI);
                    }
                    else
                    {
                        SecMangager.GetMonitorCourseInfo(sid, -1, FilterType, condition, GetSymbol(), ref dt,currentTI); //获取所有数据
                    }
                }
                else
                {
                    if (!Program.ShowAllStudent)
                    {
                        SecMangager.GetMonitorCourseInfoCT(sid, cbiStudentState.SelectedIndex - 1, FilterType, condition, GetSymbol(), ref dt,currentTI);
                    }
                    else
                    {
                        SecMangager.GetMonitorCourseInfo(sid, cbiStudentState.SelectedIndex - 1, FilterType, condition, GetSymbol(), ref dt,currentTI); //获取所有数据
                    }                    
                }
                BindDataTable(ref dt);
            }
            catch (Exception err)
            {
                // On failure the message names the chosen filter label and the grid is not
                // rebound.
                System.Windows.Forms.MessageBox.Show("按" + cbiCondition.Text + " 查询失败\r\n" + err.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        #region 方案列表处理

        /// <summary>
        /// 为下来列表加载方案
        /// </summary>
        private void FillSolutionName()
        {
            // The three dictionaries are keyed by combo index and must be rebuilt whenever the
            // combo items are cleared, or old indices would point at the wrong solutions.
            m_SolutionID = new Dictionary<int, Guid>();
            m_SolutionNum = new Dictionary<int, int>();
            m_SolutionID.Clear();
            m_SolutionNum.Clear();
            SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
            cboSolution.Items.Clear();
            // -1 marks that no exam or work separator line has been added yet; each is overwritten
            // with the separator's combo index when that group has rows.
            m_ExamSplit = -1;
            m_TaskSplit = -1;
            DataTable SignalDt = new DataTable();

            // SolutionisWork is cleared in place rather than recreated, and is refilled together
            // with the other two dictionaries by FillSolution.
            SolutionisWork.Clear();
            // The admin branch needs all three: the admin ID, rank 1 and an empty group; such a
            // user is given every solution of each kind.
            if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                //管理员
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 1)
                {
                    //考试方案
                    SignalDt = sm.GetAllSolutionIDName(1, false); //考试
                    // A group header line is added only when the query returned rows, so empty
                    // groups leave no separator behind.
                    if (SignalDt.Rows.Count > 0)
                    {
                        // Items.Add returns the header's index, which is stored so that separator
                        // lines can be told apart from solution entries.
                        m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 2)
                {
                    //作业方案
                    SignalDt = sm.GetAllSolutionIDName(2, false); //只显示作业列表
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                        FillSolution(SignalDt, true); //true 表示 作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 3)
                {
                    //实验方案
                    SignalDt = sm.GetAllSolutionIDName(3, false); //只显示实验列表
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TestSplit = cboSolution.Items.Add("--------实验方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                // For rank 2 the lists are restricted by the user's GroupID; cboStyle 0 shows all
                // three kinds, 1, 2 and 3 show only exam, work or test solutions.
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 1)
                {
                    //考试方案
                    SignalDt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 1, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 2)
                {
                    //作业方案
                    SignalDt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 2, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                        FillSolution(SignalDt, true); //true 表示 作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 3)
                {
                    //实验方案
                    SignalDt = sm.GetSolutionFMIDName(Program._ULSInfo.GroupID, 3, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TestSplit = cboSolution.Items.Add("--------实验方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                // Rank 3 narrows the lists further by passing both the GroupID and the user's
                // Name.
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 1)
                {
                    //考试方案
                    SignalDt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 1, Program._ULSInfo.Name, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 2)
                {
                    //作业方案
                    SignalDt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 2, Program._ULSInfo.Name, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                        FillSolution(SignalDt, true); //true 表示 作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 3)
                {
                    //实验方案
                    SignalDt = sm.GetSolutionMIDName(Program._ULSInfo.GroupID, 3, Program._ULSInfo.Name, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TestSplit = cboSolution.Items.Add("--------实验方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
            }
            else if (Program._ULSInfo.GroupID.Equals(TeacherManager.UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4)
            {
                // A rank-4 user in the PartTimeID group sees every solution like the admin; a user
                // matching no branch gets an empty drop-down.
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 1)
                {
                    //考试方案
                    SignalDt = sm.GetAllSolutionIDName(1, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_ExamSplit = cboSolution.Items.Add("--------考试方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 2)
                {
                    //作业方案
                    SignalDt = sm.GetAllSolutionIDName(2, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TaskSplit = cboSolution.Items.Add("--------作业方案--------");
                        FillSolution(SignalDt, true); //true 表示 作业类方案列表
                    }
                }
                if (cboStyle.SelectedIndex == 0 || cboStyle.SelectedIndex == 3)
                {
                    //实验方案
                    SignalDt = sm.GetAllSolutionIDName(3, false);
                    if (SignalDt.Rows.Count > 0)
                    {
                        m_TestSplit = cboSolution.Items.Add("--------实验方案--------");
                        FillSolution(SignalDt, false); //false 表示 非作业类方案列表
                    }
                }
            }
            // Only the table held in SignalDt at the end is disposed here.
            SignalDt.Dispose();
        }


        /// <summary>
        /// 在下来列表中填充方案
        /// </summary>
        /// <param name="sDt"></param>
        private void FillSolution(DataTable sDt, bool isWork)
        {
            // Appends one combo entry per row and records its combo index in all three
            // dictionaries; rows need ID, SOLUTIONNAME and Num columns.
            DevComponents.Editors.ComboItem Item;
            int i = 0;
            foreach (DataRow dRow in sDt.Rows)
            {
                // The counter restarts at 1 for every group, so numbering in the visible text
                // begins again after each separator.
                i = i + 1;
                Item = new DevComponents.Editors.ComboItem();
                // Even rows get a light grey (240,240,240) and odd rows WhiteSmoke, giving
                // alternating backgrounds within a group.
                if(i%2 == 0)
                {
                    Item.BackColor = Color.FromArgb(240,240,240);
                }else
                {
                    Item.BackColor = Color.WhiteSmoke;
                }

                // For example the third row named "Final" shows as "3：Final".
                Item.Text = i.ToString() + "：" + dRow["SOLUTIONNAME"].ToString();                
                // The index returned by Add is the key used later through
                // cboSolution.SelectedIndex.
                int index = cboSolution.Items.Add(Item);
                // The ID text must parse as a Guid, otherwise the Guid constructor throws and
                // filling stops part way.
                m_SolutionID.Add(index, new Guid(dRow["ID"].ToString()));
                // int.Parse throws when Num is empty or not numeric, which would also halt the
                // fill.
                int num = int.Parse(dRow["Num"].ToString());
                m_SolutionNum.Add(index, num);
                SolutionisWork.Add(index, isWork);
            }
        }
        #endregion


        /// <summary>
        /// Joins two tables on the given key columns and returns a new table whose columns are all
        /// left columns followed by all right columns; includeLeftJoin keeps unmatched left rows
        /// and includeRightJoin adds unmatched right rows.
        /// </summary>
        public static DataTable Join(DataTable left, DataTable right, DataColumn[] leftCols, DataColumn[] rightCols, bool includeLeftJoin, bool includeRightJoin)
        {
            // Create table
            DataTable joined = new DataTable("JoinResult");
            // Copies of both tables are placed in a private DataSet, so the relation and row
            // lookups never touch the caller's tables.
            using (DataSet set = new DataSet())
            {
                // Add the two tables adding a cloned copy rather then the table itself.
                set.Tables.AddRange(new DataTable[] { left.Copy(), right.Copy() });

                // Create join Columns with right and left tables columns
                DataColumn[] parentcolumns = new DataColumn[leftCols.Length];
                for (int i = 0; i < leftCols.Length; i++)
                {
                    // Key columns are resolved by name in the copies, so the passed DataColumn
                    // objects only supply names; both key lists should be the same length and type
                    // for the relation to build.
                    parentcolumns[i] = set.Tables[0].Columns[leftCols[i].ColumnName];
                }

                DataColumn[] childcolumns = new DataColumn[rightCols.Length];
                for (int i = 0; i < rightCols.Length; i++)
                {
                    childcolumns[i] = set.Tables[1].Columns[rightCols[i].ColumnName];
                }

                // Create DataRelation
                DataRelation link;

                // If left or right joins, build schema accordingly
                for (int i = 0; i < left.Columns.Count; i++)
                {
                    // The left columns are added first, so joined-row values can be laid out as
                    // left values followed by right values.
                    joined.Columns.Add(left.Columns[i].ColumnName, left.Columns[i].DataType);
                }

                // A right column whose name already exists gets "_2" appended repeatedly until
                // unique, e.g. ID becomes ID_2, or ID_2_2 if ID_2 is taken.
                for (int i = 0; i < right.Columns.Count; i++)
                {
                    string column = right.Columns[i].ColumnName;

                    // If this column exists in the first table
                    while (joined.Columns.Contains(column))
                        column += "_2";

                    joined.Columns.Add(column, right.Columns[i].DataType);
                }
                // Passing false for createConstraints means no unique key is demanded on the left
                // columns, so duplicate keys on either side are allowed.
                link = new DataRelation("rLeft", parentcolumns, childcolumns, false);
                set.Relations.Add(link);

                // Start loading data
                joined.BeginLoadData();

                // Loop through rows in first table
                foreach (DataRow parentRow in set.Tables[0].Rows)
                {
                    // Get child rows
                    DataRow[] childRows = parentRow.GetChildRows(link);

                    // Each matching right row yields its own joined row, so one left row with
                    // three matches produces three output rows.
                    if (childRows != null && childRows.Length > 0)// If child rows exist
                    {
                        // Get current parent row
                        object[] parentArray = parentRow.ItemArray;
                        // Loop through child rows(should only be 1)
                        foreach (DataRow childRow in childRows)
                        {
                            // Get child rows
                            object[] childArray = childRow.ItemArray;

                            // Create a row
                            object[] joinedRow = new object[parentArray.Length + childArray.Length];

                            // Load parent row
                            Array.Copy(parentArray, 0, joinedRow, 0, parentArray.Length);

                            // Load child row
                            Array.Copy(childArray, 0, joinedRow, parentArray.Length, childArray.Length);

                            // Load into DataTable
                            joined.LoadDataRow(joinedRow, true);
                        }
                    }
                    else if (includeLeftJoin) // No child rows and we are doing a left join
                    {

                        // Only the left values are supplied for an unmatched left row; the
                        // right-side columns receive no values from it.
                        object[] parentArray = parentRow.ItemArray;
                        object[] joinedRow = new object[parentArray.Length];
                        Array.Copy(parentArray, 0, joinedRow, 0, parentArray.Length);
                        joined.LoadDataRow(joinedRow, true);
                    }
                }
                // If doing a right join
                if (includeRightJoin)
                {
                    // A second relation in the reverse direction finds right rows that have no
                    // matching left row.
                    link = new DataRelation("rRight", childcolumns, parentcolumns, false);
                    set.Relations.Add(link);

                    // Loop through rows in first table
                    foreach (DataRow parentRow in set.Tables[1].Rows)
                    {
                        // Get child rows
                        DataRow[] childRows = parentRow.GetChildRows(link);

                        // Unmatched right values are copied to the end of the row, so the
                        // left-side slots stay null, e.g. 5 joined columns and 2 right values fill
                        // slots 3 and 4.
                        if (childRows == null || childRows.Length == 0)// If No child rows exist, ie a distinct right row 
                        {
                            // Get current parent row
                            object[] parentArray = parentRow.ItemArray;

                            // Create a blank left row
                            object[] joinedRow = new object[joined.Columns.Count];

                            // Load parent row(offset by length of left row)
                            Array.Copy(parentArray, 0, joinedRow, joinedRow.Length - parentArray.Length, parentArray.Length);

                            // Load into DataTable
                            joined.LoadDataRow(joinedRow, true);
                        }

                    }
                }
                // Ends the load started before the row loop; since the result has no primary key,
                // every LoadDataRow call added a new row rather than updating one.
                joined.EndLoadData();
            }
            // Return joined table
            return joined;
        }

        /// <summary>
        /// Shows dt in the grid for the selected solution, then refreshes headers, counts, score
        /// statistics and column toggles; it relies on the same combo index as the query methods.
        /// </summary>
        private void BindDataTable(ref DataTable dt)
        {
            // Cleared first so that CurrentDataSource never points at the previous result while
            // the new one is built.
            CurrentDataSource = null;

            // Work solutions, as flagged by FillSolution, get a per-session work count joined in;
            // the score masking below applies only to the other branch.
            if (SolutionisWork[cboSolution.SelectedIndex])
            {
                //如果是作业方案 附加作业次数
                DataTable dt_workDataTime = new DataTable();
                Session.ExamSession.WorkDataCountList(Program._Confige.InfoConnString, m_SolutionID[this.cboSolution.SelectedIndex], ref dt_workDataTime);
                // A left join on dt.ID = sessionID keeps every monitored row, even those with no
                // work records.
                DataTable MonitorTable = Join(dt, dt_workDataTime, new DataColumn[1] { dt.Columns["ID"] }, new DataColumn[1] { dt_workDataTime.Columns["sessionID"] }, true, false);

                // Moves WorkCount to position 4, making it the fifth grid column.
                MonitorTable.Columns["WorkCount"].SetOrdinal(4);

                CurrentDataSource = MonitorTable;
                this.dbGridMonitor.DataSource = MonitorTable;

                // The join key copied from the work-count table is hidden since the same value
                // already sits in ID.
                dbGridMonitor.Columns["sessionID"].Visible = false;
            }
            else
            {
                // CurrentDataSource keeps the unmasked table even when the grid is given a masked
                // copy below.
                CurrentDataSource = dt;
                bool encode = false;
                string encodeValue = "";
                if (Program._GlobalSet.ContainsKey("SCOREENCODE"))
                {
                    Program._GlobalSet.TryGetValue("SCOREENCODE", out encodeValue);
                    // bool.Parse accepts only "True" or "False" (any case); any other stored text
                    // throws and is reported by the calling method's catch block.
                    encode = bool.Parse(encodeValue);
                }
                else
                {
                    encode = false;
                }
                string encodePwd = "";
                if (Program._GlobalSet.ContainsKey("ENCODEPWD"))
                {
                    Program._GlobalSet.TryGetValue("ENCODEPWD", out encodePwd);
                }

                // Masking applies only when SCOREENCODE is true and the user is not the admin; the
                // admin always sees real scores.
                if (encode && !Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID))
                {
                    //成绩加密显示
                    biSelectExportScoreReport.Visible = tsmiSeeLog.Visible = false;
                    lblShowScore.Visible = tbShowScore.Visible = true;
                    // Clone copies the schema without rows, and the two score columns are switched
                    // to string so they can hold the mask value.
                    DataTable showTable = dt.Clone();
                    foreach (DataColumn col in showTable.Columns)
                    {
                        if (col.ColumnName.ToUpper() == "SCORE" || col.ColumnName.ToUpper() == "HANDLESCORE")
                        {
                            col.DataType = typeof(string);
                        }
                    }
                    // Each row is copied value by value, so the cloned table has the same rows in
                    // the same order as dt.
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow newRow = showTable.NewRow();
                        foreach (DataColumn col in dt.Columns)
                        {
                            if (col.ColumnName.ToUpper() == "SCORE" || col.ColumnName.ToUpper() == "HANDLESCORE")
                            {
                                // Real scores are shown only when the typed text equals ENCODEPWD
                                // and neither is empty; a blank password setting therefore keeps
                                // scores masked.
                                if (!string.IsNullOrEmpty(tbShowScore.Text) && !string.IsNullOrEmpty(encodePwd) && encodePwd.Equals(tbShowScore.Text))
                                {
                                    newRow[col.ColumnName] = row[col.ColumnName];
                                    tsmiSeeLog.Visible = true;
                                }
                                else
                                {
                                    // Without the matching password every score cell shows
                                    // Program.ScoreEncode instead of the number.
                                    newRow[col.ColumnName] = Program.ScoreEncode;
                                }
                            }
                            else
                            {
                                newRow[col.ColumnName] = row[col.ColumnName];
                            }
                        }
                        showTable.Rows.Add(newRow);
                    }
                    this.dbGridMonitor.DataSource = showTable;
                }
                else
                {
                    // In the unmasked case the log menu item is always shown and the grid binds dt
                    // directly.
                    tsmiSeeLog.Visible = true;
                    this.dbGridMonitor.DataSource = dt;
                }
            }
            // Headers are translated before the toggle toolbars are built, so the check boxes show
            // the translated names.
            FormatDataGridViewColumnHeadText();   //格式化列头信息
            // The ID column must be present in the bound table, or this lookup fails.
            dbGridMonitor.Columns["ID"].Visible = false;
            // The visible count is the number of rows returned by this query, while the next
            // figures cover the whole solution.
            tsSLblCount.Text = "显示人数：" + dt.Rows.Count.ToString() + "人";

            int count = 0;
            int exam = 0;
            int wait = 0;
            int over = 0;
            float max = 0.00f;
            float min = 0.00f;
            float avg = 0.00f;
            float avgps = 0.00f;
            ExamSession sessionM = new ExamSession(Program._Confige.InfoConnString);
            // The total participants are counted by solution ID, not taken from dt, so they ignore
            // the current filter.
            sessionM.GetSessionCount(m_SolutionID[cboSolution.SelectedIndex], ref count);
            // State and score statistics are computed from dt, the unmasked rows, so masked grids
            // still show real max, min and averages.
            sessionM.GetSessionStateCount(dt, ref exam, ref over, ref wait);
            sessionM.GetSessionScoreCount(dt, ref max, ref min, ref avg, ref avgps);
            tsslSessionCount.Text = "方案共：" + count.ToString() + " 人参加 ";
            tsslExamingCount.Text = "考试状态：" + exam.ToString() + " 人 ";
            tsslWaitCount.Text = "待考状态：" + wait.ToString() + " 人 ";
            tsslOverCount.Text = "完成状态：" + over.ToString() + " 人 ";
            // The finished count is also kept in the Tag as a number, separate from the display
            // text.
            tsslOverCount.Tag = over;
            tsslMaxScore.Text = "最高分：" + max.ToString("0.00") + " 分";
            tsslMinScore.Text = "最低分：" + min.ToString("0.00") + " 分";
            tsslAvgScore.Text = "平均分：" + avg.ToString("0.00") + " 分";
            tsslAvgPsScore.Text = "平时成绩平均分：" + avgps.ToString("0.00") + " 分";
            // Called last, after binding and header formatting, so the toggles reflect the final
            // columns and their visibility.
            DataTable_ShowColumn();
        }

        private void DataTable_ShowColumn()
        {
            // Both toolbars are emptied first so that repeated binds do not pile up duplicate
            // check boxes.
            ColumnToolbarOne.Items.Clear();
            ColumnToolbarTwo.Items.Clear();
            int count = 0;
            foreach (DataGridViewColumn col in ((DataGridView)dbGridMonitor).Columns)
            {
                // The ID column keeps the header "ID" after formatting, which is how it is left
                // out of the toggles here.
                if (!col.HeaderText.ToUpper().Equals("ID"))
                {
                    count = count + 1;

                    var item = new DevComponents.DotNetBar.CheckBoxItem();
                    item.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
                    item.Text = col.HeaderText;
                    item.Name = col.Name;
                    item.Checked = col.Visible;
                    // Each check box is tied to its column by Name, and toggling it shows or hides
                    // that column.
                    item.CheckedChanged += DataColumn_CheckedChanged;

                    // The first 15 toggles go to the first toolbar and the rest to the second,
                    // e.g. 20 columns give 15 and 5.
                    if (count <= 15)
                    {
                        ColumnToolbarOne.Items.Add(item);
                    }
                    else
                    {
                        ColumnToolbarTwo.Items.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the grid's column headers with display labels; headers that match no case are
        /// left as they are.
        /// </summary>
        private void FormatDataGridViewColumnHeadText()
        {
            foreach (DataGridViewColumn col in ((DataGridView)dbGridMonitor).Columns)
            {
                // Matching uses the upper-cased header, so column names are matched regardless of
                // case.
                switch (col.HeaderText.ToUpper())
                {
                    case "WORKCOUNT":
                        col.HeaderText = "作答次数";
                        break;
                    case "UNAME":
                        col.HeaderText = "关联教师";
                        break;
                    case "STUDENTNUMBER":
                        col.HeaderText = FILTER_WHERE_STUDENTNUMBER;
                        break;
                    case "NAME":
                        col.HeaderText = FILTER_WHERE_STUDENTNAME;
                        break;
                    case "COLLEGE":
                        col.HeaderText = FILTER_WHERE_COLLEGE;
                        break;
                    case "FACULTY":
                        col.HeaderText = FILTER_WHERE_FACULTY;
                        break;
                    case "CLASS":
                        col.HeaderText = FILTER_WHERE_CLASS;
                        break;
                    case "GRADENO":
                        col.HeaderText = FILTER_WHERE_GRADENO;
                        break;
                    case "ACAYEAR":
                        col.HeaderText = FILTER_WHERE_ACAYEAR;
                        break;
                    case "EXAMSEM":
                        col.HeaderText = FILTER_WHERE_EXAMSEM;
                        break;
                    case "ROOMNO":
                        col.HeaderText = "机房";
                        break;
                    case "COURSENO":
                        col.HeaderText = FILTER_WHERE_COURSENO;
                        break;
                    case "COURSENAME":
                        col.HeaderText = FILTER_WHERE_COURSENAME;
                        break;
                    case "CTEACHER":
                        col.HeaderText = FILTER_WHERE_CTEACHER;
                        break;
                    case "CAMPUS":
                        col.HeaderText = FILTER_WHERE_CAMPUS;
                        break;
                    case "ACCFOR":
                        col.HeaderText = FILTER_WHERE_ACCFOR;
                        break;
                    // Both FACULTY and FAULTY headers get the faculty label, matching the "faulty"
                    // name used when filtering.
                    case "FAULTY":
                        col.HeaderText = FILTER_WHERE_FACULTY;
                        break;
                    case "CLASSTYPE":
                        col.HeaderText = FILTER_WHERE_CLASSTYPE;
                        break;
                    case "TECHCLASS":
                        col.HeaderText = FILTER_WHERE_TECHCLASS;
                        break;
                    case "TASKNUM":
                        col.HeaderText = FILTER_WHERE_TASKNUM;
                        break;
                    case "COURSENUM":
                        col.HeaderText = FILTER_WHERE_COURSENUM;
                        break;
                    case "SEMESTER":
                        col.HeaderText = FILTER_WHERE_SEMESTER;
                        break;
                    case "STATE":
                        col.HeaderText = "状态";
                        break;
                    case "SCORE":
                        col.HeaderText = "成绩";
                        break;
                    case "HANDLESCORE":
                        col.HeaderText = "阅卷成绩";
                        break;
                    case "SESCUSGRADE":
                        col.HeaderText = "自定成绩";
                        break;
                    case "PAPERNUM":
                        col.HeaderText = "试卷";
                        break;
                    case "STARTTIME":
                        col.HeaderText = "最后登录";
                        break;
                    case "LEFTTIME":
                        col.HeaderText = "剩余[分]";
                        break;
                    case "CLIENTIP":
                        col.HeaderText = FILTER_WHERE_IP;
                        break;
                    case "CLIENTNAME":
                        col.HeaderText = FILTER_WHERE_COMPUTERNAME;
                        break;
                    case "EXAMTIME":
                        col.HeaderText = "总时间[分]";
                        break;
                    // ID keeps its header, which DataTable_ShowColumn depends on to skip that
                    // column.
                    case "ID":
                        col.HeaderText = "ID";
                        break;
                    case "SEQUENCE":
                        col.HeaderText = FILTER_WHERE_SEQUENCE;
                        break;
                    case "REMARK":
                        col.HeaderText = FILTER_WHERE_REMARK;
                        break;
                    case "CLIENTVERSION":
                        col.HeaderText = "客户端";
                        break;
                    case "PSSCORE":
                        col.HeaderText = "平时成绩";
                        break;
                    case "CZSCORE":
                        col.HeaderText = "操作成绩";
                        break;
                    case "SESSIONPASSWORD":
                        col.HeaderText = "考试密码";
                        break;
                    case "ADDITION":
                        col.HeaderText = "信息";
                        break;
                }
            }
        }

        /// <summary>
        /// Flips the menu item's check state; column visibility is then set from that state by
        /// tsmi_CheckedChanged.
        /// </summary>
        private void tsmi_Click(object sender, EventArgs e)
        {
            var tsmi = (ToolStripMenuItem)sender;
            tsmi.Checked = !tsmi.Checked;
        }

        /// <summary>
        /// Shows or hides the grid column whose Name equals the menu item's Name.
        /// </summary>
        private void tsmi_CheckedChanged(object sender, EventArgs e)
        {
            var tsmi = (ToolStripMenuItem)sender;
            ((DataGridView)dbGridMonitor).Columns[tsmi.Name].Visible = tsmi.Checked;
        }

        /// <summary>
        /// Handler added to each toolbar check box by DataTable_ShowColumn; it sets the matching
        /// column's visibility to the box's state.
        /// </summary>
        private void DataColumn_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            var tsmi = (DevComponents.DotNetBar.CheckBoxItem)sender;
            ((DataGridView)dbGridMonitor).Columns[tsmi.Name].Visible = tsmi.Checked;
        }
    }
}
