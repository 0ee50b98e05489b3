/*
 * These handlers serve the monitor form's reporting, grading, filtering, export and import
 * commands. Almost all of them work on the solution picked in cboSolution. They look up its Guid
 * in m_SolutionID at the same index, so that list must stay aligned with the combo items,
 * including the separator rows whose indexes are kept in m_ExamSplit and m_TaskSplit. The
 * objective-grading helpers load a question through the overridable GetQuestion and pass its
 * answer to QuestionGrid. BuildReportNode stores each scored question as an element under
 * "answerpaper". tsbSum_Click later reads those elements back, lets hand-graded scores from
 * HandleReport win, and writes a new total. Many handlers then re-run
 * cboSolution_SelectedIndexChanged so the grid reloads.
 */
namespace ExamManager.MonitorM
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing.Drawing2D;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Xml;

	using BaseGrid;
	using DataAccessLayer;
	using DevComponents.DotNetBar;
	using DevComponents.DotNetBar.Controls;
	using Encryption.Compress;
	using ExamManager.Printer;
	using Question;
	using Session;
	using Solution;
	using Student;
	using TeacherManager;
	using ComboItem = DevComponents.Editors.ComboItem;

	/// <summary>
	/// 考试监控管理窗口类
	/// </summary>
	public partial class MonitorManagerForm : DevComponents.DotNetBar.Metro.MetroAppForm
	{
		/// <summary>
		/// 显示成绩报表配置窗体对话框
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tsbReport_Click(object sender, EventArgs e)
		{
			// Every exception in this block becomes an error message box, including the two thrown
			// on purpose when no finished exams exist.
			try
			{
				// Separator rows are not solutions. When no separators exist both fields are -1,
				// so an empty selection (index -1) also matches here and returns.
				if (cboSolution.SelectedIndex == this.m_ExamSplit || cboSolution.SelectedIndex == this.m_TaskSplit)
					return;
				// The Tag must hold a boxed int count of finished exams; null or any other type is
				// handled like a count of zero.
				if (tsslOverCount.Tag is int)
				{
					if ((int)tsslOverCount.Tag > 0)
					{
						ReportConfigForm reportConfigForm = new ReportConfigForm();
						// The selected index picks the Guid from m_SolutionID, which is filled in
						// step with the combo items.
						reportConfigForm.SolutionID = this.m_SolutionID[cboSolution.SelectedIndex];
						reportConfigForm.SolutionCaption = cboSolution.Text;
						reportConfigForm.ShowDialog();
					}
					else
					{
						throw new Exception("当前方案下没有完成考试的信息，无法继续进行统计");
					}
				}
				else
				{
					throw new Exception("当前方案下没有完成考试的信息，无法继续进行统计");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region 建立报表xml字段
		/// <summary>
		/// Computes the awarded score for one question, adds it to the caller's running total and
		/// appends one element for it. Example: questionScore 2.5 and gridScore 0.5 give 1.25,
		/// which rounds away from zero to 1.3; newScoreCount grows by 1.3. The document must
		/// already contain an "answerpaper" element, or SelectSingleNode returns null and the
		/// append throws.
		/// </summary>
		private void BuildReportNode(
			ref XmlDocument xmlReport,
			Guid qID,
			float questionScore,
			float gridScore,
			float dc,
			ref float newScoreCount,
			QuestionGroupType qtypeName,
			QuestionType qtype,
			string report)
		{
			// The product is taken in float and then rounded to one decimal as a decimal, so a
			// midpoint such as 1.25 goes to 1.3 rather than to an even digit.
			float cScore = (float)Math.Round((decimal)(questionScore * gridScore), 1, MidpointRounding.AwayFromZero);
			newScoreCount += cScore;
			// The Guid sits between "q_" and "_q". Its default 36-character form is what
			// tsbSum_Click cuts back out with Substring(2, 36).
			XmlNode xn = xmlReport.CreateNode(XmlNodeType.Element, "q_" + qID.ToString() + "_q", "");
			// qTypeValue holds the enum name; tsbSum_Click compares it between neighbouring
			// elements to tell where one question type ends.
			XmlAttribute xa = xmlReport.CreateAttribute("qTypeValue");	//建立题目类型的属性
			xa.Value = qtype.ToString();
			xn.Attributes.Append(xa);
			xa = xmlReport.CreateAttribute("qtype");	//建立题目类型的属性
			xa.Value = QuestionTypeManager.GetQuestionTypeName(qtype);
			xn.Attributes.Append(xa);

			xa = xmlReport.CreateAttribute("qdiff");	//建立题目的难度系数
			xa.Value = QuestionManager.GetDifficultyCoefficientText(dc);
			xn.Attributes.Append(xa);

			xa = xmlReport.CreateAttribute("qscore");	//题目分值，即上面提到的scoreValue1
			// The full question score is written with one decimal, e.g. 3 becomes "3.0".
			xa.Value = questionScore.ToString("0.0");
			xn.Attributes.Append(xa);

			xa = xmlReport.CreateAttribute("qReport");
			xa.Value = report;
			xn.Attributes.Append(xa);

			// tsbSum_Click reads this inner text back with float.Parse when no hand score exists
			// for the question.
			xn.InnerText = cScore.ToString("0.0");	//条目分值，即题目分值scoreValue1*条目赋分比率gridScore

			xmlReport.SelectSingleNode("answerpaper").AppendChild(xn);
		}
		#endregion
		#region 各题型客观题评阅方法

		/// <summary>
		/// Loads the question and its list of answer changes, then lets QuestionGrid.GridRadio
		/// compare the standard answer with the student's answer. The out values start empty and
		/// zero and are then set by GridRadio's own out arguments.
		/// </summary>
		private void GridRaio(Guid qID, string studentAnswer, out float gridScore, out string Report)
		{
			QuestionGrid qg = new QuestionGrid();
			QuestionInfo qi = new QuestionInfo();
			List<ChangeQuestionAnswerInfo> ListCQAI = new List<ChangeQuestionAnswerInfo>();
			Report = "";
			gridScore = 0f;
			// ListCQAI is filled by reference here and the same list goes on to the grader, so
			// changed answers are taken into account.
			this.GetQuestion(qID, ref qi, ref ListCQAI);
			qg.GridRadio(qi.Answer, studentAnswer, out Report, out gridScore, ref ListCQAI);
		}

		/// <summary>
		/// Multiple-choice variant. It passes mutiScore and jzmutiScore through unchanged;
		/// GridCheck decides what they do.
		/// </summary>
		private void GridChec(Guid qID, string studentAnswer, out float gridScore, out string Report,bool mutiScore,bool jzmutiScore)
		{
			QuestionGrid qg = new QuestionGrid();
			QuestionInfo qi = new QuestionInfo();
			List<ChangeQuestionAnswerInfo> ListCQAI = new List<ChangeQuestionAnswerInfo>();
			Report = "";
			gridScore = 0f;
			this.GetQuestion(qID, ref qi, ref ListCQAI);
			qg.GridCheck(qi.Answer, studentAnswer, out Report, out gridScore, ref ListCQAI,mutiScore,jzmutiScore);
		}

		/// <summary>
		/// Fill-in and yes/no grading use the overload without an answer-change list, so only the
		/// stored answer is compared.
		/// </summary>
		private void GridFill(Guid qID, string studentAnswer, out float gridScore, out string Report)
		{
			QuestionGrid qg = new QuestionGrid();
			QuestionInfo qi = new QuestionInfo();
			Report = "";
			gridScore = 0f;
			this.GetQuestion(qID, ref qi);
			qg.GridFill(qi.Answer, studentAnswer, out Report, out gridScore);
		}

		private void GridYesNo(Guid qID, string studentAnswer, out float gridScore, out string Report)
		{
			QuestionGrid qg = new QuestionGrid();
			QuestionInfo qi = new QuestionInfo();
			Report = "";
			gridScore = 0f;
			this.GetQuestion(qID, ref qi);
			qg.GridYesNo(qi.Answer, studentAnswer, out Report, out gridScore);
		}

		/// <summary>
		/// 读取试题: the question (its standard answer) and the answers it was later corrected to,
		/// from the question database
		/// </summary>
		protected virtual void GetQuestion(Guid qID, ref QuestionInfo qi, ref List<ChangeQuestionAnswerInfo> ListCQAI)
		{
			// Each call builds a new QuestionManager on the question database connection string.
			// The method is virtual so a subclass can load questions another way.
			new QuestionManager(Program._Confige.QuesConnString).GetQuestion(qID, ref qi, ref ListCQAI);
		}

		protected virtual void GetQuestion(Guid qID, ref QuestionInfo qi)
		{
			new QuestionManager(Program._Confige.QuesConnString).GetQuestion(qID, ref qi);
		}

		#endregion
		
		private void tsmiModifyRemark_Click(object sender, EventArgs e)
		{

		}

		private void tsmiListeningRePlaying_Click(object sender, EventArgs e)
		{
			// With nothing selected there is nothing to replay.
			if (dbGridMonitor.SelectedRows.Count == 0)
				return;

			foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
			{
				// Only rows in the "考试" state with a paper number other than "0" qualify. Each
				// qualifying row gets its own CommandSetting dialog, listing its own paper's questions.
				if (
					"考试".Equals(dr.Cells["State"].Value.ToString())
					&& !dr.Cells["PaperNum"].Value.ToString().Equals("0")
					)
				{
					// ShowDialog is modal, so the dialog for the next qualifying row opens only
					// after this one is closed.
					CommandSetting cs = new CommandSetting();
					cs.sID = m_SolutionID[cboSolution.SelectedIndex];
					cs.stuNum = dr.Cells["StudentNumber"].Value.ToString();
					cs.pNumber = dr.Cells["PaperNum"].Value.ToString();
					cs.ShowDialog();
				}
				else
				{
					// Rows that do not qualify each get this message, in selection order, mixed in
					// with the dialogs for rows that do.
					MessageBox.Show("听力重播：只允许操作有试卷的【考试状态】学生", "提示");
				}
			}

		}
		
		private void tsbAnaDiff_Click(object sender, EventArgs e)
		{
			// Only an empty selection is rejected here.
			if (cboSolution.SelectedIndex <= -1)
				return;
			QuestionAnalyzeFrm qaf = new QuestionAnalyzeFrm();
			qaf.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
			qaf.SolutionName = cboSolution.SelectedItem.ToString();
			qaf.ShowDialog();
		}

		private void cbiSubjects_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 restores the full solution list; a higher index narrows the list to the
			// solutions of that subject's teachers.
			if (cbiSubjects.SelectedIndex > 0)
			{
				// This runs before cTeacherList is read below.
				this.AnalyzeSubjects();

				//获取当前科目下计算机的考试方案列表
				string teachers = "";
				if (this.cTeacherList.Count > 0)
				{
					// Builds a SQL IN fragment with single quotes doubled. Teachers "a" and "o'b"
					// give IN('a','o''b'): the loop leaves a trailing comma, Substring drops it,
					// and the closing parenthesis follows. A null entry becomes ''.
					teachers = "IN(";
					foreach (string s in this.cTeacherList)
					{
						teachers += "'" + (s == null ? s : s.Replace("'", "''")) + "',";
					}
					teachers = teachers.Substring(0, teachers.Length - 1);
					teachers += ")";
				}
				else
				{
					// An empty teacher list falls back to matching an empty teacher value.
					teachers = "=''";
				}
				// The combo, the ID list and both separator indexes are reset together so their
				// indexes stay aligned.
				cboSolution.Items.Clear();
				this.m_SolutionID.Clear();
				this.m_ExamSplit = -1;
				this.m_TaskSplit = -1;
				SolutionManage _SM = new SolutionManage(Program._Confige.InfoConnString);
				DataTable DT = new DataTable();
				// Only the admin account runs the queries. For any other user DT stays empty, both
				// counts are zero, and the message and full list below follow.
				if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID))
				{
					_SM.GetExamSolutionOnSubject(ref DT, teachers);
				}
				int ConunExam = DT.Rows.Count;										//记录当前考试模式数
				if (DT.Rows.Count > 0)
				{
					// Items.Add returns the new item's index, so the separator's position is kept
					// for the checks in other handlers. FillSolution receives false for exam
					// solutions and true for task solutions.
					this.m_ExamSplit = cboSolution.Items.Add("========考试模式========");
					this.FillSolution(DT, false);
				}
				if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID))
				{
					// The same DataTable is passed again for the task query, and its row count is
					// read again afterwards.
					_SM.GetTaskSolutionOnSubject(ref DT, teachers);
				}
				int ConunTask = DT.Rows.Count;										//记录当前作业模式数
				if (DT.Rows.Count > 0)
				{
					this.m_TaskSplit = cboSolution.Items.Add("========作业模式========");
					this.FillSolution(DT, true);
				}
				DT.Dispose();
				// With no exam and no task solutions, the full solution list is reloaded instead
				// of leaving the combo empty.
				if ((ConunExam + ConunTask) == 0)
				{
					MessageBox.Show("当前选中科目下教师未建立考试方案，方案列表保持不变!!!");
					this.FillSolutionName();
				}
			}
			else if (cbiSubjects.SelectedIndex == 0)
			{
				this.FillSolutionName();
			}
		}

		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			// Each tick reloads the grid by running the solution-change handler again.
			this.cboSolution_SelectedIndexChanged(this.cboSolution, new EventArgs());
		}

		private void biRefer_Click(object sender, EventArgs e)
		{
			// Refresh means applying the current filter again.
			this.biFilter_Click(sender, e);
		}

		/// <summary>
		/// For each selected session, adds up the stored per-question scores into a new total and
		/// writes it back. A hand score replaces the automatic score where one exists.
		/// </summary>
		private void tsbSum_Click(object sender, EventArgs e)
		{
			if (dbGridMonitor.SelectedRows.Count > 0)
			{
				List<Guid> cID = new List<Guid>();
				SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
				foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
				{
					float newScoreCount = 0;//新的计算过程
					// The ID cell holds the session Guid; it is used both in the query and in the
					// update.
					Guid temp = (Guid)dr.Cells["ID"].Value;
					List<float> QTypeValue = new List<float>();//按题型累计的得分
					SqlData sd = new SqlData();
					sd.CustomConnecionString = Program._Confige.InfoConnString;
					// The upper-case solution Guid is used as a bracketed table name. That table
					// is joined with SESSION on ID to fetch this session's reports.
					string solutionS = m_SolutionID[cboSolution.SelectedIndex].ToString().ToUpper();


					string sql = string.Format("SELECT b.GRIDREPORT,b.HANDLEREPORT,a.STATE FROM SESSION a inner join [{0}] b on a.ID=b.ID WHERE b.ID='{1}'", solutionS, temp.ToString());
					DataTable dt = sd.ExecuteTSqlDataTable(sql);
					if (dt.Rows.Count > 0)
					{
						// Only a row whose STATE reads "2" is summed. Otherwise QTypeValue stays
						// empty and a total of 0 is still written below.
						if (dt.Rows[0]["STATE"].ToString() == "2")
						{
							// GridReport is stored compressed and is decompressed before parsing.
							// HandleReport is stored as plain XML, and an empty value means no
							// hand grading.
							string gridReport = ZipComress.DeCompressString(dt.Rows[0]["GridReport"].ToString());
							XmlDocument gridDoc = new XmlDocument();
							gridDoc.LoadXml(gridReport);
							string isHandleReport = dt.Rows[0]["HandleReport"].ToString();
							XmlDocument handleDoc = new XmlDocument();
							if (isHandleReport != "")
							{
								handleDoc.LoadXml(isHandleReport);
							}

							// Subtotals are built over runs of consecutive elements with the same
							// qTypeValue. For types A, A, B, the A subtotal is pushed when B
							// appears. A type that shows up again later starts a new subtotal,
							// which does not change the final sum.
							String nextQType = "";
							float qTypeValue = 0f;
							foreach (XmlNode xn in gridDoc.SelectSingleNode("answerpaper").ChildNodes)
							{
								//一个题型计算完毕
								if (nextQType == "")
								{
									nextQType = xn.Attributes["qTypeValue"].Value;
								}
								else if (!nextQType.Equals(xn.Attributes["qTypeValue"].Value))
								{
									QTypeValue.Add(qTypeValue);
									qTypeValue = 0;
									nextQType = xn.Attributes["qTypeValue"].Value;
								}
								if (isHandleReport != "")
								{
									// Drops the "q_" prefix to recover the 36-character Guid,
									// which is matched against the id attribute of handlereport/q.
									string QuestionID = xn.Name.Substring(2, 36);
									XmlNode xnh = handleDoc.SelectSingleNode(string.Format("handlereport/q[@id='{0}']", QuestionID));
									//主观题操作
									if (xnh != null)
									{
										// A hand-graded entry overrides the automatic score for
										// that question.
										qTypeValue += float.Parse(xnh.Attributes["handlescore"].Value);
									}
									else
									{
										qTypeValue += float.Parse(xn.InnerText);
									}
								}
								else
								{
									qTypeValue += float.Parse(xn.InnerText);
								}

							}
							// Pushes the last open subtotal; with no child elements this adds a
							// single 0.
							QTypeValue.Add(qTypeValue);//计算一下最后一个题型的总分数
						}
					}
					// The new total is just the sum of all subtotals.
					foreach (float i in QTypeValue)
					{
						newScoreCount += i;
					}
					//保存新的得分情况到数据库里
					Guid dID = (Guid)m_SolutionID[cboSolution.SelectedIndex];
					// Writes the total for this session under the selected solution; it runs once
					// for each selected row.
					ExamSession.UpdateJKScore(Program._Confige.InfoConnString, dID, temp, newScoreCount);
				}
				// Reloads the grid once, after all selected rows are updated.
				this.cboSolution_SelectedIndexChanged(sender, e);
			}
			else
			{
				MessageBox.Show("请选择需要汇总分数的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void biFilter_Click(object sender, EventArgs e)
		{
			// A currentGroup of -1 means a global solution and 0 or more means a subject solution.
			// Each accepts its own set of conditions, and other values do nothing.
			if (currentTI.currentGroup == -1)	//选择了全局的考试方案
			{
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
						// Conditions on student or course attributes go to a student-info query;
						// the session-level ones further down use a different query.
						this.GetConditionStudentInfo(cbiValue.Text);
						break;
					case FILTER_WHERE_SEQUENCE:
					case FILTER_WHERE_REMARK:
					case FILTER_WHERE_IP:
					case FILTER_WHERE_COMPUTERNAME:
					case FILTER_WHERE_PAPERNUM:
						this.GetInfoByCondition(cbiValue.Text);
						break;
					case FILTER_WHERE_ALL:
						// "All" reloads the unfiltered list for the current solution.
						this.cboSolution_SelectedIndexChanged(this.cboSolution, new EventArgs());
						break;
					default:
						MessageBox.Show("当前版本系统不支持本条件查找", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
				}
			}
			else if (currentTI.currentGroup >= 0)	//分科目考试方案
			{
				// Subject solutions use a separate set of query methods, including class-type,
				// semester, teaching-class, task and course-number conditions.
				switch (cbiCondition.Text)
				{
					case FILTER_WHERE_STUDENTNUMBER:
					case FILTER_WHERE_STUDENTNAME:
						this.GetConditionStudent(cbiValue.Text);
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
						this.GetConditionStudentInfoCourse(cbiValue.Text);
						break;
					case FILTER_WHERE_SEQUENCE:
					case FILTER_WHERE_REMARK:
					case FILTER_WHERE_PAPERNUM:
					case FILTER_WHERE_IP:
					case FILTER_WHERE_COMPUTERNAME:
						this.GetCourseInfoByCondition(cbiValue.Text);
						break;
					case FILTER_WHERE_ALL:
						this.cboSolution_SelectedIndexChanged(this.cboSolution, new EventArgs());
						break;
					default:
						MessageBox.Show("不支持本条件查找", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						break;
				}
			}
		}

		private void biPrint_Click(object sender, EventArgs e)
		{
			// Prints the grid exactly as it is shown.
			PrintDGV.Print_DataGridView(this.dbGridMonitor);
		}

		private void biExportExcel_Click(object sender, EventArgs e)
		{
			// The bound DataSource is checked for rows, but the export itself receives
			// CurrentDataSource.
			if (this.dbGridMonitor.DataSource != null)
			{
				if (((DataTable)this.dbGridMonitor.DataSource).Rows.Count == 0)
				{
					MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				ExportStudentForm ExportForm = new ExportStudentForm(ExportStudentInfoType.ESIT_EXCEL);
				ExportForm.SourceDataTable = this.CurrentDataSource;
				ComboItem cI = (ComboItem)cboSolution.SelectedItem;
				ExportForm.SolutionName = cI.Text;
				ExportForm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
				// Global means currentGroup is -1. SolutionisWork is indexed like the combo, just
				// like m_SolutionID.
				ExportForm.SolutionGlobal = this.currentTI.currentGroup == -1;
				ExportForm.SolutionisHomeWork = this.SolutionisWork[cboSolution.SelectedIndex];
				ExportForm.ShowDialog();
			}
			else
			{
				MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void biAnaDiff_Click(object sender, EventArgs e)
		{
			if (cboSolution.SelectedIndex <= -1)
				return;
			QuestionAnalyzeFrm qaf = new QuestionAnalyzeFrm();
			qaf.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
			qaf.SolutionName = cboSolution.SelectedItem.ToString();
			qaf.ShowDialog();
		}

		private void biExportScoreReport_Click(object sender, EventArgs e)
		{
			if (this.dbGridMonitor.DataSource != null)
			{
				if (((DataTable)this.dbGridMonitor.DataSource).Rows.Count == 0)
				{
					MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// Nothing is exported unless the user confirms with OK.
				if (MessageBox.Show("成绩报表将会导出大量的数据，请在没有考试的时候进行。\r\n确认继续导出操作吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					ExportStudentScoreReportForm ExportForm = new ExportStudentScoreReportForm();
					ExportForm.sourceDT = this.CurrentDataSource;
					ExportForm.solutionID = m_SolutionID[cboSolution.SelectedIndex];
					ComboItem cI = (ComboItem)cboSolution.SelectedItem;
					ExportForm.solutionName = cI.Text;
					ExportForm.ShowDialog();
				}
			}
			else
			{
				MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void biExportPackage_Click(object sender, EventArgs e)
		{
			if ((this.dbGridMonitor.DataSource != null))
			{
				if (((DataTable)this.dbGridMonitor.DataSource).Rows.Count == 0)
				{
					MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// A package export that includes papers and exam directories.
				ExportStudentForm ExportForm = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
				ExportForm.SourceDataTable = this.CurrentDataSource;
				ComboItem cI = (ComboItem)cboSolution.SelectedItem;
				ExportForm.SolutionName = cI.Text;
				ExportForm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
				ExportForm.ExportPaper = true;
				ExportForm.ExportExamDir = true;
				ExportForm.ShowDialog();
			}
			else
			{
				MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void biExportPackageSel_Click(object sender, EventArgs e)
		{
			if (this.dbGridMonitor.DataSource != null)
			{
				// Here the check is for selected rows rather than table rows.
				if (this.dbGridMonitor.SelectedRows.Count == 0)
				{
					MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				ExportStudentForm ExportForm = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
				//找出被选择的行
				DataTable DT = ((DataTable)this.dbGridMonitor.DataSource).Copy();
				DT.Rows.Clear();
				foreach (DataGridViewRow DR in this.dbGridMonitor.SelectedRows)
				{
					object[] o = new object[DR.Cells.Count];
					for (int i = 0; i < DR.Cells.Count; i++)
					{
						o[i] = DR.Cells[i].Value;
					}
					DT.Rows.Add(o);
				}
				ExportForm.SourceDataTable = DT;
				ComboItem cI = (ComboItem)cboSolution.SelectedItem;
				ExportForm.SolutionName = cI.Text;
				ExportForm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
				ExportForm.ExportPaper = true;
				ExportForm.ExportExamDir = true;
				ExportForm.ShowDialog();
				ExportForm = null;
			}
			else
			{
				MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void biExportServerDataPackage_Click(object sender, EventArgs e)
		{
			if (this.cboSolution.SelectedIndex == -1)
			{
				MessageBox.Show("请选择一个方案后在执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The No button is the default, so pressing Enter does not start the export.
			if (MessageBox.Show("1、导出操作将会占用大量服务器资源，请在所有考试完成后在进行此操作。\r\n\r\n2、导出操作会将当前方案下所有完成状态的考试信息进行数据导出\r\n\r\n点击‘是’将执行导出操作，点击‘否’退出导出操作", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				saveFd.Filter = "成绩包(*.spack)|*.spack";
				if (saveFd.ShowDialog() == DialogResult.OK)
				{
					ExportSessionPackageForm frm = new ExportSessionPackageForm();
					frm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
					frm.FilePath = saveFd.FileName;
					// One form handles both directions; IsExport true means writing a .spack file.
					frm.IsExport = true;
					frm.ShowDialog();
				}
			}
		}

		private void biInportServerDataPackage_Click(object sender, EventArgs e)
		{
			if (this.cboSolution.SelectedIndex == -1)
			{
				MessageBox.Show("请选择一个方案后在执行本操作", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (MessageBox.Show("1、导入操作将会占用大量服务器资源，请在所有考试完成后在进行此操作。\r\n\r\n2、导入操作会将所选文件中的完成信息替换当前服务器上的考试信息\r\n\r\n点击‘是’将执行导入操作，点击‘否’退出导入操作", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				openFd.Filter = "成绩包(*.spack)|*.spack";
				if (openFd.ShowDialog() == DialogResult.OK)
				{
					ExportSessionPackageForm frm = new ExportSessionPackageForm();
					frm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
					frm.FilePath = openFd.FileName;
					// IsExport false reads the chosen .spack file. The grid is reloaded afterwards
					// to show the imported data.
					frm.IsExport = false;
					frm.ShowDialog();
					this.cboSolution_SelectedIndexChanged(this.cboSolution, new EventArgs());
				}
			}
		}

		private void bitsmiExcelZIP_Click(object sender, EventArgs e)
		{
			if (this.dbGridMonitor.DataSource != null)
			{
				if (((DataTable)this.dbGridMonitor.DataSource).Rows.Count == 0)
				{
					MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// Runs three modal exports in sequence: Excel, package, and score report. Each one
				// opens only after the previous one closes, with no confirmation step.
				ComboItem cI = (ComboItem)cboSolution.SelectedItem;
				ExportStudentForm ExportForm2;
				ExportStudentForm ExportForm = new ExportStudentForm(ExportStudentInfoType.ESIT_EXCEL);
				ExportForm.SourceDataTable = this.CurrentDataSource;
				ExportForm.SolutionName = cI.Text;
				ExportForm.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
				ExportForm.SolutionGlobal = this.currentTI.currentGroup == -1;
				ExportForm.SolutionisHomeWork = this.SolutionisWork[cboSolution.SelectedIndex];
				ExportForm.ShowDialog();
				ExportForm2 = new ExportStudentForm(ExportStudentInfoType.ESIT_PACKAGE);
				ExportForm2.SourceDataTable = this.CurrentDataSource;
				ExportForm2.SolutionName = cI.Text;
				ExportForm2.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
				ExportForm2.ExportPaper = true;
				ExportForm2.ExportExamDir = true;
				ExportForm2.ShowDialog();
				ExportStudentScoreReportForm ExportForm3 = new ExportStudentScoreReportForm();
				ExportForm3.sourceDT = this.CurrentDataSource;
				ExportForm3.solutionID = m_SolutionID[cboSolution.SelectedIndex];
				ExportForm3.ShowDialog();
			}
			else
			{
				MessageBox.Show("列表中必须存在需要导出的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void biImportScore_Click(object sender, EventArgs e)
		{
			// Separator rows and an empty selection are ignored.
			if (this.cboSolution.SelectedIndex == this.m_TaskSplit || this.cboSolution.SelectedIndex == this.m_ExamSplit || this.cboSolution.SelectedIndex == -1)
				return;
			ImportTimeScoreForm updateScoreTime = new ImportTimeScoreForm();
			updateScoreTime.SolutionID = m_SolutionID[cboSolution.SelectedIndex];
			updateScoreTime.ShowDialog();
			// Refreshing through biRefer applies the current filter again, so the imported scores
			// appear.
			this.biRefer_Click(this.biRefer, new EventArgs());
		}

		/// <summary>
		/// Computes a custom total grade for each selected row whose STATE reads "完成". Which
		/// formula applies depends on the solution's submit options.
		/// </summary>
		private void biReWriteCusScore_Click(object sender, EventArgs e)
		{
			if (dbGridMonitor.SelectedRows.Count > 0)
			{
				List<Guid> cID = new List<Guid>();
				// These default scales of 100 are replaced by the stored options before they are
				// used.
				int psScore = 100;
				int czScore = 100;
				int jkScore = 100;
				SolutionSubmitOption ssso = new SolutionSubmitOption();
				SolutionManage sm = new SolutionManage(Program._Confige.InfoConnString);
				sm.GetSolutionSubmitOption(m_SolutionID[cboSolution.SelectedIndex], ref ssso);
                // SumScore is checked first, so when both flags are set the CustomState branch
                // never runs.
                if (ssso.SumScore == true)
                {
                    psScore = ssso.psScale;//平时比例
                    czScore = ssso.czScale;//测验比例
                    jkScore = ssso.jkScale;//期考比例
                    foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
                    {
                        if (dr.Cells["STATE"].Value.ToString().Equals("完成"))
                        {
                            float scoreValue = 0;
                            // Both ordinary scores at -1 give 0. Otherwise, with scales 70/15/15
                            // and scores 80, 90, 60: 56 + 13.5 + 9 = 78.5.
                            if (dr.Cells["PSSCORE"].Value.ToString() == "-1" && dr.Cells["CZSCORE"].Value.ToString() == "-1")
                            {
                                scoreValue = 0;
                            }
                            else
                            {
                                float JKSCORE = float.Parse(dr.Cells["SCORE"].Value.ToString());
                                float PSSCORE = float.Parse(dr.Cells["PSSCORE"].Value.ToString());
                                float CZSCORE = float.Parse(dr.Cells["CZSCORE"].Value.ToString());
                                scoreValue = JKSCORE * jkScore / 100 + PSSCORE * psScore / 100 + CZSCORE * czScore / 100;
                            }
                            Guid sID = (Guid)dr.Cells["ID"].Value;
                            System.Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                            ExamSession.UpdateSesCusGrade(Program._Confige.InfoConnString, solutionID,sID, scoreValue);
                        }
                    }
                    this.cboSolution_SelectedIndexChanged(sender, e);
                }
                else if (ssso.CustomState == true)
                {
                    // Overwrites psScore and jkScore by reference; czScore plays no part in this
                    // branch.
                    sm.GetScoreOption(m_SolutionID[cboSolution.SelectedIndex], ref psScore, ref jkScore);
                    foreach (DataGridViewRow dr in dbGridMonitor.SelectedRows)
                    {
                        if (dr.Cells["STATE"].Value.ToString().Equals("完成"))
                        {
                            float scoreValue = 0;
                            // Only the ordinary score at -1 forces 0 here.
                            if (dr.Cells["PSSCORE"].Value.ToString() == "-1")
                            {
                                scoreValue = 0;
                            }
                            else
                            {
                                float JKSCORE = float.Parse(dr.Cells["SCORE"].Value.ToString());
                                float PsPass = ssso.PsPass;
                                float JsPass = ssso.JsPass;
                                float ScoreSet = ssso.ScoreSet;
                                float PSSCORE = float.Parse(dr.Cells["PSSCORE"].Value.ToString());
                                // A remark containing "重修" takes the exam score unchanged and
                                // skips the pass rules.
                                if (dr.Cells["REMARK"].Value.ToString().IndexOf("重修") > -1)
                                {
                                    scoreValue = JKSCORE;
                                }
                                else
                                {
                                    // With PsPass 60, JsPass 60 and ScoreSet 40: ordinary score 0
                                    // gives 0; 50 gives 40; 70 with exam 55 gives 55; 70 with exam
                                    // 80 and scales 30/70 gives 21 + 56 = 77.
                                    if (PSSCORE < PsPass)
                                    {
                                        if (PSSCORE == 0)
                                        {
                                            scoreValue = 0;
                                        }
                                        else
                                        {
                                            scoreValue = ScoreSet;
                                        }
                                    }
                                    else if (JKSCORE < JsPass)
                                    {
                                        scoreValue = JKSCORE;
                                    }
                                    else
                                    {

                                        scoreValue = JKSCORE * jkScore / 100 + PSSCORE * psScore / 100;
                                    }
                                }
                            }
                            Guid sID = (Guid)dr.Cells["ID"].Value;
                            System.Guid solutionID = m_SolutionID[cboSolution.SelectedIndex];
                            ExamSession.UpdateSesCusGrade(Program._Confige.InfoConnString, solutionID, sID, scoreValue);
                        }
                    }
                    this.cboSolution_SelectedIndexChanged(sender, e);
                }
                else
                {
                    // Neither option is set, so nothing is written and the grid is not reloaded.
                    MessageBox.Show("未启用自定义总成绩计算设置，计算失败!");
                    return;
                }
            }
			else
			{
				MessageBox.Show("请选择需要更新自定义分数的学生", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
