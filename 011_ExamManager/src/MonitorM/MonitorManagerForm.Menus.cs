/*
 * Drives the monitoring grid for the solution picked in cboSolution. Changing the selection
 * rebuilds the filter condition list and column Tags for one of two modes, chosen by the
 * solution's group number: -1 for exam and 0 or more for training. It then reloads rows through
 * Monitor.MonitorManager or a condition-query helper. Context-menu handlers collect ID Guids and
 * student numbers from selected rows by their STATE text, call ExamSession or open a dialog, log
 * through the shared Program.SLog, and refresh by calling cboSolution_SelectedIndexChanged again.
 * m_SolutionID and m_SolutionNum are read with cboSolution's selected index, so they must stay
 * aligned with its items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using TeacherManager;
using Student;
using Session;
using Solution;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace ExamManager.MonitorM
{
	public partial class MonitorManagerForm : DevComponents.DotNetBar.Metro.MetroAppForm
	{
		#region 折叠搜索框
		/// <summary>
		/// Runs on a real selection change and is also called directly by the menu handlers below
		/// as their refresh step, so it must cope with being re-entered for the solution already
		/// selected.
		/// </summary>
		private void cboSolution_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The two positions m_ExamSplit and m_TaskSplit are skipped: picking either returns at
			// once, leaving the grid, window title and log untouched.
			if (cboSolution.SelectedIndex == m_ExamSplit ||
				cboSolution.SelectedIndex == m_TaskSplit)
			{
				return;
			}

			// With no solution text, only the count label is reset to zero; the grid keeps
			// whatever it showed before.
			if (cboSolution.Text == "")
			{
				tsSLblCount.Text = "共计人数:0人";
				return;
			}

			try
			{
				DataTable infoTable = new DataTable();
				Monitor.MonitorManager sessionManager = new Monitor.MonitorManager(Program._Confige.InfoConnString);
				// The same selected index reads both the solution Guid and its group number, so
				// m_SolutionID and m_SolutionNum must hold one entry per cboSolution item, in the
				// same order.
				Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
				currentTI.teacher = Program._ULSInfo.ID;
				currentTI.examsem = Program.currentExamTerm;
				// isAdmin is true only when the logged-in ID equals UserLoginManager.AdminID;
				// currentTI is then handed to the training queries below.
				currentTI.isAdmin = Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID);
				currentTI.currentGroup = m_SolutionNum[cboSolution.SelectedIndex];
				// The old condition index is saved before the list is cleared, because Items.Clear
				// drops the selection. Both mode checks below read cbiCondition.Items[7], so the
				// list must hold at least eight items on entry.
				int selIndex = cbiCondition.SelectedIndex;

				//判断考试还是实训
				if ((currentTI.currentGroup == -1) && (!FILTER_WHERE_GRADENO.Equals(cbiCondition.Items[7].ToString())))
				{
					//考试：
					studentNumber.Tag = "st.studentNumber";
					// In exam mode every grid column's Tag becomes a column name prefixed with
					// "st."; the training branch uses "s." and "si." prefixes for the same
					// columns.
					name.Tag = "st.name";
					college.Tag = "st.College";
					faculty.Tag = "st.Faculty";
					Class.Tag = "st.Class";
					cteacher.Tag = "st.cteacher";
					roomno.Tag = "st.roomno";
					courseno.Tag = "st.courseno";
					coursename.Tag = "st.coursename";
					grade.Tag = "st.gradeno";
					examsem.Tag = "st.examsem";
					campus.Tag = "st.campus";

					// The exam list is rebuilt with 20 conditions, and FILTER_WHERE_ALL is always
					// last, so Count - 1 (19) selects it.
					cbiCondition.Items.Clear();
					cbiCondition.Items.Add(FILTER_WHERE_COLLEGE);
					cbiCondition.Items.Add(FILTER_WHERE_FACULTY);
					cbiCondition.Items.Add(FILTER_WHERE_CLASS);
					cbiCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
					cbiCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
					cbiCondition.Items.Add(FILTER_WHERE_PAPERNUM);
					cbiCondition.Items.Add(FILTER_WHERE_IP);
					cbiCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);
					cbiCondition.Items.Add(FILTER_WHERE_GRADENO);
					cbiCondition.Items.Add(FILTER_WHERE_ACAYEAR);
					cbiCondition.Items.Add(FILTER_WHERE_EXAMSEM);
					cbiCondition.Items.Add(FILTER_WHERE_ROOMNO);
					cbiCondition.Items.Add(FILTER_WHERE_COURSENO);
					cbiCondition.Items.Add(FILTER_WHERE_COURSENAME);
					cbiCondition.Items.Add(FILTER_WHERE_CTEACHER);
					cbiCondition.Items.Add(FILTER_WHERE_CAMPUS);
					cbiCondition.Items.Add(FILTER_WHERE_ACCFOR);
					cbiCondition.Items.Add(FILTER_WHERE_SEQUENCE);
					cbiCondition.Items.Add(FILTER_WHERE_REMARK);
					cbiCondition.Items.Add(FILTER_WHERE_ALL);


					//预先更改，以免刷新之后条件变低
					if (selIndex > cbiCondition.Items.Count - 1 || cbiValue.Text.Trim() == "")
					{
						// Falls back to the last entry, FILTER_WHERE_ALL, when the old index is
						// out of range or no value is typed. For example, leaving the 21-item
						// training list with index 20 selected gives 20 > 19, so index 19 (ALL) is
						// chosen.
						cbiCondition.SelectedIndex = cbiCondition.Items.Count - 1;
					}
					else
					{
						// The same index is kept even after a mode change, and the two lists
						// differ from position 8 on. Index 8 is FILTER_WHERE_GRADENO here but
						// FILTER_WHERE_CLASSTYPE in the training list.
						cbiCondition.SelectedIndex = selIndex;
					}

					// Refills cbiValue's choices for whatever condition ended up selected, so the
					// value list matches the rebuilt condition list.
					FillValueList(cbiCondition.Text);
				}
				else if ((currentTI.currentGroup >= 0) && (!FILTER_WHERE_CLASSTYPE.Equals(cbiCondition.Items[7].ToString())))
				{
					//实训：
					studentNumber.Tag = "s.studentNumber";
					name.Tag = "s.name";
					college.Tag = "si.College";
					faculty.Tag = "si.Faulty";
					Class.Tag = "si.Class";
					cteacher.Tag = "si.cteacher";
					roomno.Tag = "si.roomno";
					courseno.Tag = "si.coursenum";
					coursename.Tag = "si.coursename";
					grade.Tag = "si.gradeno";
					examsem.Tag = "si.semester";
					campus.Tag = "si.campus";
					// The training list holds 21 conditions and also ends with FILTER_WHERE_ALL,
					// so the fallback below selects index 20.
					cbiCondition.Items.Clear();
					cbiCondition.Items.Add(FILTER_WHERE_COLLEGE);
					cbiCondition.Items.Add(FILTER_WHERE_FACULTY);
					cbiCondition.Items.Add(FILTER_WHERE_CLASS);
					cbiCondition.Items.Add(FILTER_WHERE_STUDENTNUMBER);
					cbiCondition.Items.Add(FILTER_WHERE_STUDENTNAME);
					cbiCondition.Items.Add(FILTER_WHERE_PAPERNUM);
					cbiCondition.Items.Add(FILTER_WHERE_IP);
					cbiCondition.Items.Add(FILTER_WHERE_COMPUTERNAME);
					cbiCondition.Items.Add(FILTER_WHERE_CLASSTYPE);
					cbiCondition.Items.Add(FILTER_WHERE_TECHCLASS);
					cbiCondition.Items.Add(FILTER_WHERE_CTEACHER);
					cbiCondition.Items.Add(FILTER_WHERE_TASKNUM);
					cbiCondition.Items.Add(FILTER_WHERE_COURSENUM);
					cbiCondition.Items.Add(FILTER_WHERE_COURSENAME);
					cbiCondition.Items.Add(FILTER_WHERE_GRADENO);
					cbiCondition.Items.Add(FILTER_WHERE_SEMESTER);
					cbiCondition.Items.Add(FILTER_WHERE_CAMPUS);
					cbiCondition.Items.Add(FILTER_WHERE_ROOMNO);
					cbiCondition.Items.Add(FILTER_WHERE_SEQUENCE);
					cbiCondition.Items.Add(FILTER_WHERE_REMARK);
					cbiCondition.Items.Add(FILTER_WHERE_ALL);

					//预先更改，以免刷新之后条件变低
					if (selIndex > cbiCondition.Items.Count - 1 || cbiValue.Text.Trim() == "")
					{
						// Same fallback as in exam mode, against 21 items.
						cbiCondition.SelectedIndex = cbiCondition.Items.Count - 1;
					}
					else
					{
						cbiCondition.SelectedIndex = selIndex;
					}

					FillValueList(cbiCondition.Text);
				}

                // Group -1 loads exam monitoring and 0 or above loads training monitoring. Any
                // other negative group loads nothing, but the title and log steps below still run.
                if (currentTI.currentGroup == -1)
                {
                    //考试监控

                    //保持原有搜索的条件：2012-6-18
                    if (sbSearch.Value)
                    {
                        // With sbSearch switched on, the search button's handler does the reload,
                        // so the earlier search is repeated instead of the condition filter.
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
						// Exam reload is chosen by condition text. Student-record fields go to
						// GetConditionStudentInfo and per-session fields (sequence, remark, IP,
						// computer name, paper number) go to GetInfoByCondition, both with the
						// current value text.
						switch (cbiCondition.Text)
						{
							case FILTER_WHERE_COLLEGE:
							case FILTER_WHERE_FACULTY:
							case FILTER_WHERE_CLASS:
							case FILTER_WHERE_GRADENO:
							case FILTER_WHERE_STUDENTNUMBER:
							case FILTER_WHERE_STUDENTNAME:
							case FILTER_WHERE_ACAYEAR:
							case FILTER_WHERE_CAMPUS:
							case FILTER_WHERE_ACCFOR:
							case FILTER_WHERE_EXAMSEM:
                            case FILTER_WHERE_CTEACHER:
                            case FILTER_WHERE_ROOMNO:
                            case FILTER_WHERE_COURSENO:
                            case FILTER_WHERE_COURSENAME:
								GetConditionStudentInfo(cbiValue.Text);
								break;
							case FILTER_WHERE_SEQUENCE:
							case FILTER_WHERE_REMARK: 
							case FILTER_WHERE_IP:
							case FILTER_WHERE_COMPUTERNAME:
							case FILTER_WHERE_PAPERNUM:
								GetInfoByCondition(cbiValue.Text);
								break;
							case FILTER_WHERE_ALL:
								// State index 0, or -1 with nothing selected, loads every state. A
								// higher index n passes state n - 1; for example, index 2 requests
								// state 1.
								if (cbiStudentState.SelectedIndex <= 0)
								{
									sessionManager.GetMonitorInfo(solutionID, ref infoTable);
								}
								else
								{
									sessionManager.GetMonitorInfo(solutionID, cbiStudentState.SelectedIndex - 1, ref infoTable);
								}
								BindDataTable(ref infoTable);
								break;
							default:
								// Any unlisted condition text reloads exactly as FILTER_WHERE_ALL
								// does.
								if (cbiStudentState.SelectedIndex <= 0)
								{
									sessionManager.GetMonitorInfo(solutionID, ref infoTable);
								}
								else
								{
									sessionManager.GetMonitorInfo(solutionID, cbiStudentState.SelectedIndex - 1, ref infoTable);
								}
								BindDataTable(ref infoTable);
								break;
						}
                    }
                }
                else if (currentTI.currentGroup >= 0)
                {
                    //实训监控
                    //保持原有搜索的条件：2012-6-18
                    if (sbSearch.Value)
                    {
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        // Training reload splits three ways: student number or name go to
                        // GetConditionStudent, course and class fields to
                        // GetConditionStudentInfoCourse, and session fields to
                        // GetCourseInfoByCondition.
                        switch (cbiCondition.Text)
                        {
                            case FILTER_WHERE_STUDENTNUMBER:
                            case FILTER_WHERE_STUDENTNAME:
                                GetConditionStudent(cbiValue.Text);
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
                                GetConditionStudentInfoCourse(cbiValue.Text);
                                break;
							case FILTER_WHERE_SEQUENCE:
							case FILTER_WHERE_REMARK: 
							case FILTER_WHERE_PAPERNUM:
							case FILTER_WHERE_IP:
							case FILTER_WHERE_COMPUTERNAME:

								GetCourseInfoByCondition(cbiValue.Text);
								break;
							default:
                                currentTI.teacher = Program._ULSInfo.ID;
                                if (cbiStudentState.SelectedIndex <= 0)
                                {
                                    // Program.ShowAllStudent picks GetMonitorCourseInfo; otherwise
                                    // the CT variant is called. Both receive currentTI with
                                    // teacher, term, admin flag and group filled in above.
                                    if (!Program.ShowAllStudent)
                                    {
                                        sessionManager.GetMonitorCourseInfoCT(solutionID, ref infoTable, currentTI);
                                    }
                                    else
                                    {
                                        sessionManager.GetMonitorCourseInfo(solutionID, ref infoTable, currentTI);
                                    }
                                }
                                else
                                {
                                    if (!Program.ShowAllStudent)
                                    {
                                        // The same index-minus-one state mapping as in exam mode
                                        // applies to both training queries.
                                        sessionManager.GetMonitorCourseInfoCT(solutionID, cbiStudentState.SelectedIndex - 1, ref infoTable, currentTI);
                                    }
                                    else
                                    {
                                        sessionManager.GetMonitorCourseInfo(solutionID, cbiStudentState.SelectedIndex - 1, ref infoTable, currentTI);
                                    }
                                }
                                BindDataTable(ref infoTable);
                                break;
                        }

                    }
                }

                // The selected item is cast to a DevComponents ComboItem, and its text becomes
                // part of the window title.
                DevComponents.Editors.ComboItem item = (DevComponents.Editors.ComboItem)this.cboSolution.SelectedItem;
                this.Text = string.Format("方案监控-【{0}】", item.Text);
                
                // Program.SLog is one shared object. Each handler overwrites uEvent and uContent
                // just before LogSync, so those two fields must be set together each time.
                Program.SLog.uEvent = "选中方案";
                Program.SLog.uContent = "选中方案：" + cboSolution.Items[cboSolution.SelectedIndex].ToString();
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
            }
			catch (Exception
				ex)
			{
				// Any failure while loading or binding shows a three-second toast. The condition
				// list and column Tags may already have been rebuilt by then.
				string msg = "显示学生失败\r\n" + ex.Message;
				DevComponents.DotNetBar.ToastNotification.Show(this, msg,
					global::ExamManager.Properties.Resources.ToastTip, 3 * 1000,
					DevComponents.DotNetBar.eToastGlowColor.Blue,
					DevComponents.DotNetBar.eToastPosition.BottomRight);
			}
        }
        #endregion

		#region 菜单按钮
		private void tsbExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// 更改考试状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
        private void tsmiConverState_Click(object sender, EventArgs e)
        {
            //判断是否有选中行
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                //统计一下，选中的考生分别从3个状态变化的个数
                int waitCount = 0, examCount = 0, overCount = 0;
                // Only rows in the 考试 and 完成 states contribute IDs and student numbers. 待考 rows
                // are only counted, and any other state text is ignored.
                List<Guid> examGuidList = new List<Guid>();
                List<Guid> overGuidList = new List<Guid>();

                string eList = "", oList = "";

                //选择了
                foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
                {
                    // Row state is matched by exact text, so a STATE cell with extra spaces falls
                    // through all three branches.
                    string stateData = dr.Cells["STATE"].Value.ToString();
                    if (stateData.Equals("待考"))
                    {
                        //从待考变到考试
                        waitCount++;
                    }
                    else if (stateData.Equals("考试"))
                    {
                        examCount++;
                        examGuidList.Add((Guid)dr.Cells["ID"].Value);

                        // Student numbers are joined with a trailing separator; rows 2001 and 2002
                        // give "2001|2002|". A null cell adds just "|".
                        eList += dr.Cells["studentNumber"].Value?.ToString() + "|";
                    }
                    else if (stateData.Equals("完成"))
                    {
                        //完成
                        overCount++;
                        overGuidList.Add((Guid)dr.Cells["ID"].Value);

                        oList += dr.Cells["studentNumber"].Value?.ToString() + "|";
                    }
                }

                Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];

                // The dialog gets the per-state counts, ID lists and number strings for the
                // current solution; the grid is reloaded only when it returns OK.
                EditStudentStateForm frmShow = new EditStudentStateForm();
                frmShow.WaitStateCount = waitCount;
                frmShow.ExamStateCount = examCount;
                frmShow.OverStateCount = overCount;
                frmShow.ExamGuidList = examGuidList;
                frmShow.OverGuidList = overGuidList;

                frmShow.EList = eList;
                frmShow.OList = oList;
                frmShow.SolutionID = solutionID;
                //展示界面并绑定数据
                if (frmShow.ShowDialog() == DialogResult.OK)
                {
                    //菜单步骤一的刷新列表
                    cboSolution_SelectedIndexChanged(sender, e);
                }
            }
            else
            {
                MessageBox.Show("请选择需要修改状态的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //考试延时
        private void tsmiExamTime_Click(object sender, EventArgs e)
        {
            //如果有选中
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                // The delay amount is asked for first. Rows are collected only after OK, so
                // cancelling changes nothing.
                ExamTimeForm frmExamTime = new ExamTimeForm();
                //设置考试时间
                if (frmExamTime.ShowDialog() == DialogResult.OK)
                {
                    //选中的记录
                    List<Guid> state2RecordList = new List<Guid>();

                    string delayList = "";
                     //选择了
                    foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
                    {
						// Only rows in the 考试 state are delayed. If none of the selection
						// qualifies, an empty ID list is still sent and a log entry is still
						// written.
						if (dr.Cells["STATE"].Value.ToString().Equals("考试"))
						{
							state2RecordList.Add((Guid)dr.Cells["ID"].Value);
							delayList += dr.Cells["studentNumber"].Value?.ToString() + "|";
						}
                    }

                    Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                    // Every collected session in this solution gets the dialog's Time value
                    // through UpdateSessionLeftTimeList; the same value is written into the log
                    // text.
                    ExamSession.UpdateSessionLeftTimeList(Program._Confige.InfoConnString, solutionID, state2RecordList, frmExamTime.Time);

                    //日志
                    Program.SLog.uEvent = "考试延时";
                    Program.SLog.uContent = "考试状态学生" + delayList + ",延时" + frmExamTime.Time.ToString();
                    UserLogM.LogSync(Program._Confige.InfoConnString,Program.SLog);
                    //刷新列表
                    cboSolution_SelectedIndexChanged(sender, e);
                }
            }
            else
            {
                MessageBox.Show("请选择需要修改时间的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 清理客户端信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiClearClientInfo_Click(object sender, EventArgs e)
        {
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                //选中的记录
                List<Guid> state2RecordList = new List<Guid>();
                string SList = "";
                //选择了
                foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
                {
                    // Both 考试 and 待考 rows are cleared, while 完成 rows keep their recorded client
                    // details.
                    if (dr.Cells["STATE"].Value.ToString().Equals("考试") || dr.Cells["STATE"].Value.ToString().Equals("待考"))
                    {
                        state2RecordList.Add((Guid)dr.Cells["ID"].Value);
                        SList += dr.Cells["studentNumber"].Value?.ToString() + "|";
                    }
                }
                Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                // Empty strings are passed for client IP and client name on every collected
                // session; the log entry records this as clearing the login information.
                ExamSession.UpdateClientIPAndNameList(Program._Confige.InfoConnString, state2RecordList, solutionID,"","");

                Program.SLog.uEvent = "更换机器";
                Program.SLog.uContent = "清除登录信息：" + SList;
                UserLogM.LogSync(Program._Confige.InfoConnString, Program.SLog);
                //刷新
                cboSolution_SelectedIndexChanged(sender, e);
            }
            else
            {
                MessageBox.Show("请选择需要清理的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

		private void cbiCondition_SelectedIndexChanged(object sender, EventArgs e)
		{
			// sender is cast to a DotNetBar ComboBoxItem, so this handler must only be wired to
			// cbiCondition; its text picks the value list.
			DevComponents.DotNetBar.ComboBoxItem conditionItem = (DevComponents.DotNetBar.ComboBoxItem)sender;
			FillValueList(conditionItem.Text);
		}

		/// <summary>
		/// 按条件筛选
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tsbFilter_Click(object sender, EventArgs e)
		{
			// Uses only the exam-mode groupings. Training-only conditions such as
			// FILTER_WHERE_CLASSTYPE fall to default and show the unsupported message. ALL runs
			// the full reload through cboSolution_SelectedIndexChanged.
			switch (cbiCondition.Text)
			{
				case FILTER_WHERE_COLLEGE:
				case FILTER_WHERE_FACULTY:
				case FILTER_WHERE_CLASS:
				case FILTER_WHERE_GRADENO:
				case FILTER_WHERE_STUDENTNUMBER:
				case FILTER_WHERE_STUDENTNAME:
				case FILTER_WHERE_ACAYEAR:
				case FILTER_WHERE_CAMPUS:
				case FILTER_WHERE_ACCFOR:
				case FILTER_WHERE_EXAMSEM:
				case FILTER_WHERE_CTEACHER:
				case FILTER_WHERE_ROOMNO:
				case FILTER_WHERE_COURSENO:
				case FILTER_WHERE_COURSENAME:
					GetConditionStudentInfo(cbiValue.Text);
					break;
				case FILTER_WHERE_SEQUENCE:
				case FILTER_WHERE_REMARK:
				case FILTER_WHERE_IP:
				case FILTER_WHERE_COMPUTERNAME:
				case FILTER_WHERE_PAPERNUM:
					GetInfoByCondition(cbiValue.Text);
					break;
				case FILTER_WHERE_ALL:
					cboSolution_SelectedIndexChanged(cboSolution, new EventArgs());
					break;
				default:
					MessageBox.Show("当前版本系统不支持本条件查找", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					break;
			}
		}

        /// <summary>
        /// 学生信息查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiSeeInfo_Click(object sender, EventArgs e)
        {
            if (dbGridMonitor.Rows.Count > 0)
            {
                //先查询标准库的学生信息
                StudentManager studentManager = new StudentManager(Program._Confige.InfoConnString);
                DataTable dbTable = new DataTable();
                StudentInfo studentInfo = new StudentInfo();
                // Name, college, faculty, class and photo come from the student record looked up
                // by the first selected row's student number; the session fields come from that
                // row's grid cells.
                studentManager.GetStudentInfoFromStudentNumber(dbGridMonitor.SelectedRows[0].Cells["studentnumber"].Value.ToString(), ref studentInfo);

                SessEditSessionForm se = new SessEditSessionForm();
                se.SessionID = (Guid)dbGridMonitor.SelectedRows[0].Cells["id"].Value;
                se.SessionName = cboSolution.Text;
                se.PaperNum = dbGridMonitor.SelectedRows[0].Cells["PaperNum"].Value.ToString();
                Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                se.SolutionID = solutionID;
                se.College = studentInfo.College;
                se.Faculty = studentInfo.Faculty;
                se.Class = studentInfo.Class;
                se.StudentNumber = dbGridMonitor.SelectedRows[0].Cells["studentnumber"].Value.ToString();
                se.StudentName = studentInfo.Name;
                // The photo is handed over only when the lookup returned one, so the form keeps
                // its own default otherwise.
                if (studentInfo.Photo != null)
                {
                    se.Photo = studentInfo.Photo;
                }
                // Nine cell values are passed as strings in a fixed order: IP, machine name,
                // sequence, remark, state, score, psscore, left time, exam time.
                se.InitStudentInfoList(dbGridMonitor.SelectedRows[0].Cells["clientip"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["clientname"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["sequence"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["remark"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["state"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["score"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["psscore"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["lefttime"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["examtime"].Value.ToString());
                se.ShowDialog();
            }
            else
            {
                MessageBox.Show("查看信息必须保证列表中包含学生","提示",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 对考试状态的学生强制收卷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiForceSubmit_Click(object sender, EventArgs e)
        {
            //如果有选中
            if (dbGridMonitor.SelectedRows.Count > 0)
            {
                // The confirmation defaults to Cancel (Button2), and warns that the client may
                // take about a minute to react.
                if (MessageBox.Show("确定要对所选学生进行强制收卷吗？\r\n强制收卷操作可能在客户端处会有大概1分钟左右的延迟才能生效", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    List<Guid> state2RecordList = new List<Guid>();
                    string SList = "";
                    //选择了
                    foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
                    {
                        // Only sessions in the 考试 state are collected for forced submission.
                        if (dr.Cells["STATE"].Value.ToString().Equals("考试"))
                        {
                            state2RecordList.Add((Guid)dr.Cells["ID"].Value);
                            SList += dr.Cells["studentNumber"].Value?.ToString() + "|";
                        }
                    }
                    Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                    // Forced submission works by setting the left time of the collected sessions
                    // to 0.
                    ExamSession.UpdateLeftTime(Program._Confige.InfoConnString, solutionID,state2RecordList, 0);

                    Program.SLog.uEvent = "强制收卷";
                    Program.SLog.uContent = "对学生" + SList + "进行强制收卷";
                    UserLogM.LogSync(Program._Confige.InfoConnString,Program.SLog);

                    //刷新
                    cboSolution_SelectedIndexChanged(sender, e);
                }
            }
            else
            {
                MessageBox.Show("请选择需要进行强行收卷的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

		private void cmsStudentMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Starts disabled, so the sequence submenu stays off when nothing is selected or the
			// solution has no sequence list.
			tsmModiSequence.Enabled = false;
			int count = dbGridMonitor.SelectedCells.Count;
			if (count > 0)
			{
				// Each time the menu opens, the solution's login options are read again and the
				// submenu is rebuilt from scratch, so it reflects the current sequences.
				Solution.SolutionManage solutionMan = new Solution.SolutionManage(Program._Confige.InfoConnString);
				Solution.SolutionLoginOption op = new Solution.SolutionLoginOption();
				Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
				solutionMan.GetSolutionLoginOption(solutionID, ref op);
				tsmModiSequence.DropDownItems.Clear();
				if (op.SequenceInfoList != null)
				{
					if (op.SequenceInfoList.Count == 0)
					{
						tsmModiSequence.Enabled = false;
					}
					else
					{
						tsmModiSequence.Enabled = true;
					}
					ToolStripItem item = null;
					foreach (Solution.SequenceOption seqOp in op.SequenceInfoList)
					{
						// Item text is the sequence number, four spaces, the start time, " - ",
						// and the part of EndTime after its last space; "D 10:30" gives "10:30".
						// With no space, LastIndexOf returns -1 and the whole EndTime is kept.
						item = tsmModiSequence.DropDownItems.Add(seqOp.SequenceNO.ToString() + "    " + seqOp.StartTime + " - " + seqOp.EndTime.Substring(seqOp.EndTime.LastIndexOf(" ") + 1), null, tsbSequenceClick);
						// The Tag holds the sequence number as a string, and tsbSequenceClick
						// reads it back when the item is clicked.
						item.Tag = seqOp.SequenceNO.ToString();
					}
				}
			}
		}
        #endregion
        #region 查看日志
		private void tsmiSeeLog_Click(object sender, System.EventArgs e)
        {
            // Nothing happens when no cells are selected. A blank State shows the message below
            // instead of the log.
            if (dbGridMonitor.SelectedCells.Count > 0)
            {
                if (dbGridMonitor.SelectedRows[0].Cells["State"].Value.ToString().Trim() != "")
                {
                    string logs = "";
                    StuTLog stLog = new StuTLog();
                    // The session ID is parsed from the ID cell's text, and the log is looked up
                    // by session, student number and solution.
                    stLog.SessionID = new Guid(dbGridMonitor.SelectedRows[0].Cells["ID"].Value.ToString());
                    stLog.StudentNumber = dbGridMonitor.SelectedRows[0].Cells["StudentNumber"].Value.ToString();
                    stLog.ExamSolution = m_SolutionID[cboSolution.SelectedIndex];
                    // STLogGet fills logs through the ref argument, and the dialog then shows that
                    // text under a title built from student number and name.
                    ExamSession.STLogGet(Program._Confige.InfoConnString, stLog, ref logs);
                    StuTLogForm f = new StuTLogForm();
                    f.FrmTitle = string.Format("学号：{0}，姓名：{1} 考试操作过程", dbGridMonitor.SelectedRows[0].Cells["studentnumber"].Value.ToString(), dbGridMonitor.SelectedRows[0].Cells["name"].Value.ToString());
                    f.LogContent = logs;
                    f.ShowDialog();
                }
                else
                {
                    MessageBox.Show("请选择[考试]或[完成]状态记录再进行此操作!!!");
                }
            }
        }
        #endregion

		/*  修改学生场次  */
		private void tsbSequenceClick(object sender, System.EventArgs e)
		{
			// The sequence number comes from the Tag set when cmsStudentMenu_Opening built the
			// submenu.
			string seqNO = ((ToolStripDropDownItem)sender).Tag.ToString();
			if (dbGridMonitor.SelectedRows.Count == 0)
			{
				return;
			}
			// The question defaults to No (Button2); answering No leaves every session unchanged.
			if (MessageBox.Show("考生所属场次将调整为第【 " + seqNO + " 】场，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
			{
				return;
			}
			ExamSession examSS = new ExamSession(Program._Confige.InfoConnString);
			List<Session.SessionInfo> sessionList = new List<Session.SessionInfo>();
			Session.SessionInfo eachSession = new Session.SessionInfo();
			// Each selected row becomes a fresh SessionInfo carrying its ID and student number,
			// the current solution, the chosen sequence and an empty Remark.
			foreach (DataGridViewRow row in dbGridMonitor.SelectedRows)
			{
				eachSession = new Session.SessionInfo();
				eachSession.StudentNumber = row.Cells["StudentNumber"].Value.ToString();
				eachSession.ID = new Guid(row.Cells["ID"].Value.ToString());
				eachSession.ExamSolution = m_SolutionID[cboSolution.SelectedIndex];
				eachSession.Sequence = seqNO;
				eachSession.Remark = "";
				sessionList.Add(eachSession);
			}
			// The whole list is handed to InsertNewSessions by reference with true as its flag.
			// The grid is then refreshed through biRefer_Click rather than the solution handler.
			examSS.InsertNewSessions(ref sessionList, true);
			biRefer_Click(biRefer, new System.EventArgs());
		}

		private void dbGridMonitor_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// The row number is drawn in the selection fore color for selected rows and the normal
			// header color otherwise.
			Color dbColor = dbGridMonitor.RowHeadersDefaultCellStyle.ForeColor;
			if (this.dbGridMonitor.Rows[e.RowIndex].Selected)
			{
				dbColor = dbGridMonitor.RowHeadersDefaultCellStyle.SelectionForeColor;
			}
			else
			{
				dbColor = dbGridMonitor.RowHeadersDefaultCellStyle.ForeColor;
			}
			using (SolidBrush b = new SolidBrush(dbColor))
			{
				// Row numbers are 1-based and drawn 10 pixels in from the row's left edge.
				e.Graphics.DrawString((e.RowIndex + 1).ToString(),
					e.InheritedRowStyle.Font, b,
					e.RowBounds.Location.X + 10, e.RowBounds.Location.Y);
			}

			//修改序号列的宽度以适应数据
			int nTest = 0;
			int nWidth = 0;   // 序号大小
			try
			{

				nTest = dbGridMonitor.Rows.Count;
				if (nTest > 0)
					nWidth = nTest.ToString().Length;
				// Header width is 30 pixels plus 10 for each digit beyond the first in the row
				// count. Nine rows give 30, 150 rows give 50, and zero rows give nWidth 0 and so
				// 20.
				nTest = 30 + ((nWidth - 1) * 10);
				dbGridMonitor.RowHeadersWidth = nTest;
			}
			catch { }
		}
    }
}
