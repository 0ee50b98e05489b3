/*
 * Loads questions of one preset type from an Excel sheet into a grid, marks incomplete rows, then
 * passes the rows to a QuestionManager for import, together with a template QuestionInfo that
 * holds the shared properties chosen on the form. The caller sets the group, type, custom group,
 * class ID and knowledge tree through write-only properties before showing the form; the type
 * setter also sets the window title, the template button text and the sample image. Changing the
 * file path reads and checks the sheet, and the start button builds the shared properties and
 * subscribes to the manager's progress events, which fill a progress bar and a log list.
 * m_CloseValue becomes OK only when the manager reports completion with an empty message, and the
 * closing handler returns it as the dialog result. The template buttons copy one template file, or
 * the whole template folder, out of the install directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevComponents.DotNetBar;

namespace ExamManager.QuestionM
{
    /// <summary>
    /// 试题导入
    /// </summary>
    public class ImportQuestionFormKnow : OfficeForm
    {
        /// <summary>
        /// 导入试题类型
        /// </summary>
        private Question.QuestionType _SelectedQuestionType;
        /// <summary>
        /// 试题部件类型
        /// </summary>
        private Question.QuestionGroupType _SelectedQuestionGroupType;
        /// <summary>
        /// 试题组类型
        /// </summary>
        private short _SelectedCustomQuestionGroup;
        /// <summary>
        /// 试题有所属科目、年级ID
        /// </summary>
        private Guid _QuestionClassID;
        /// <summary>
        /// 知识点信息
        /// </summary>
        private System.Windows.Forms.TreeView NodeTree;
        /// <summary>
        /// Result returned by FormClosing. It starts as Cancel in the constructor and becomes OK
        /// only in qm_InportOver when the finish message is empty, so closing the form before a
        /// clean import reports Cancel.
        /// </summary>
        private DialogResult m_CloseValue;


        /// <summary>
        /// 初始化
        /// </summary>
        public ImportQuestionFormKnow()
        {
            // Must run first, because the lines below touch controls it creates.
            InitializeComponent();

            m_CloseValue = DialogResult.Cancel;
            // Index 0 selects the first of the three content types, so the ContentType cast in
            // btnStartImport gives 0 unless the user changes it.
            cboContentType.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取或设置知识点信息
        /// </summary>
        public System.Windows.Forms.TreeView NodeTV
        {
            // The tree is passed unchanged to ImportUnitQuestion as its last argument, and no
            // other method of this form reads it; a value never set reaches that call as null.
            get { return NodeTree; }
            set { NodeTree = value; }
        }
        /// <summary>
        /// 设置导入试题类型
        /// </summary>
        public Question.QuestionType SelectedQuestionType
        {
            set
            {
                // SelectedQuestionGroupType must be assigned before this property. The title below
                // reads _SelectedQuestionGroupType for QT_OFFICE_OPERCTIVE, and setting the group afterwards
                // does not rebuild the title.
                _SelectedQuestionType = value;
                // Picks the sample picture for the template tab. Types without a case here, such
                // as the two pairing types, keep whatever image picMo already shows; the Shown
                // handler repeats the same switch.
                switch (value)
                {
                    case Question.QuestionType.QT_CHECK:
                        picMo.Image = Properties.Resources.UnitCheck;
                        break;

                    case Question.QuestionType.QT_FILL:
                        picMo.Image = Properties.Resources.UnitFill;
                        break;

                    case Question.QuestionType.QT_RADIO:
                        picMo.Image = Properties.Resources.UnitRadio;
                        break;

                    case Question.QuestionType.QT_YESNO:
                        picMo.Image = Properties.Resources.UnitYN;
                        break;

                    case Question.QuestionType.QT_M_SHORTANSWER:
                    case Question.QuestionType.QT_PROGRAM:
                    case Question.QuestionType.QT_HTML_OPERCTIVE:
                    case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                        picMo.Image = Properties.Resources.UnitOp;
                        break;

                    case Question.QuestionType.QT_C_ANALYZE:
                        picMo.Image = Properties.Resources.UnitTyping;
                        break;

                    case Question.QuestionType.QT_SYNTHESIS_FILL_ANSWER:
                        picMo.Image = Properties.Resources.UnitFill;
                        break;

                    case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                    case Question.QuestionType.QT_PPT_OPERCTIVE:
                    case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                    case Question.QuestionType.QT_WORD_OPERCTIVE:
                    case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                        picMo.Image = Properties.Resources.UnitOffice;
                        break;
                }

                string f_TypeName="";
                if (_SelectedQuestionType == Question.QuestionType.QT_OFFICE_OPERCTIVE)
                {
                    string f_OTName = "";
                    switch (_SelectedQuestionGroupType)
                    {
                        case Question.QuestionGroupType.QGT_OFFICE_WORD:
                            f_OTName = "Word";
                            break;
                        case Question.QuestionGroupType.QGT_OFFICE_EXCEL:
                            f_OTName = "Excel";
                            break;
                        case Question.QuestionGroupType.QGT_OFFICE_POWERPOINT:
                            f_OTName = "PowerPoint";
                            break;
                        case Question.QuestionGroupType.QGT_OFFICE_ACCESS:
                            f_OTName = "Acess";
                            break;

                    }
                    // For example, QGT_OFFICE_WORD gives "Word" followed by the type name. A group
                    // not listed leaves the prefix empty.
                    f_TypeName = f_OTName + Question.QuestionTypeManager.GetQuestionTypeName(_SelectedQuestionType);
                }
                else
                {
                    f_TypeName = Question.QuestionTypeManager.GetQuestionTypeName(_SelectedQuestionType);
                }
                // The title, the button text and the tooltip all carry f_TypeName; for a
                // non-Office type it is just GetQuestionTypeName's result.
                this.Text = "试题按章节导入 - 【 " + f_TypeName + " 】";
                btnCurrentQType.Text = f_TypeName + " 模板";
                btnCurrentQType.Tooltip = f_TypeName + "导入模板";
            }
        }
        /// <summary>
        /// 设置试题部件类型
        /// </summary>
        public Question.QuestionGroupType SelectedQuestionGroupType
        {
            // Only stored here. It is copied into QuestionInfo.Group when the import starts, and
            // no display is refreshed.
            set { _SelectedQuestionGroupType = value; }
        }
        /// <summary>
        /// 设置试题组类型
        /// </summary>
        public short SelectedCustomQuestionGroup
        {
            // Copied into CustomGroup of the template question when the import starts.
            set { _SelectedCustomQuestionGroup = value; }
        }
        /// <summary>
        /// 设置试题所属科目年级
        /// </summary>
        public Guid SelectedQuestionClassID
        {
            set { _QuestionClassID = value; }
        }

        #region
        /// <summary>
        /// 显示特定TAB
        /// </summary>
        /// <param name="tabName"></param>
        private void ShowTab(string tabName)
        {
            // Hides every tab except the named one and tabPic, so the template sample tab stays
            // visible in every state. For example, ShowTab(tbiImporting.Name) shows the progress
            // tab and the sample tab and hides the question list.
            foreach (DevComponents.DotNetBar.TabItem item in tbcTask.Tabs)
            {
                if (item.Name.Equals(tabName) || item.Name.Equals("tabPic"))
                {
                    item.Visible = true;
                }
                else
                {
                    item.Visible = false;
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 窗体首次显示时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportQuestionForm_Shown(object sender, EventArgs e)
        {
            // Starts on the loaded-question view, with the importing tab hidden.
            ShowTab(tbiQuestionList.Name);
            // This label text later becomes the Creater of every imported question, because
            // btnStartImport reads it back from the label.
            lblCUser.Text = Program._ULSInfo.Name;
            // Both labels show the time the form opened and are for display only; the imported
            // question gets fresh DateTime.Now values for CreateTime and EditTime when the import
            // starts.
            lblCTime.Text = DateTime.Now.ToString("yyyy年MM月dd日 hh:mm:ss");
            lblETime.Text = DateTime.Now.ToString("yyyy年MM月dd日 hh:mm:ss");
            // The separator group is shown only for the two fill types that btnStartImport checks
            // for a separator.
            if (_SelectedQuestionType == Question.QuestionType.QT_FILL
                || _SelectedQuestionType == Question.QuestionType.QT_SYNTHESIS_FILL_ANSWER)
            {
                gFillChar.Visible = true;
            }
            else
            {
                gFillChar.Visible = false;
            }
            // Same type-to-picture mapping as the SelectedQuestionType setter; types without a
            // case leave picMo unchanged.
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_CHECK:
                    picMo.Image = Properties.Resources.UnitCheck;
                    break;

                case Question.QuestionType.QT_FILL:
                    picMo.Image = Properties.Resources.UnitFill;
                    break;

                case Question.QuestionType.QT_RADIO:
                    picMo.Image = Properties.Resources.UnitRadio;
                    break;

                case Question.QuestionType.QT_YESNO:
                    picMo.Image = Properties.Resources.UnitYN;
                    break;

                case Question.QuestionType.QT_M_SHORTANSWER:
                case Question.QuestionType.QT_PROGRAM:
                case Question.QuestionType.QT_HTML_OPERCTIVE:
                case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                    picMo.Image = Properties.Resources.UnitOp;
                    break;

                case Question.QuestionType.QT_C_ANALYZE:
                    picMo.Image = Properties.Resources.UnitTyping;
                    break;

                case Question.QuestionType.QT_SYNTHESIS_FILL_ANSWER:
                    picMo.Image = Properties.Resources.UnitFill;
                    break;

                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                    picMo.Image = Properties.Resources.UnitOffice;
                    break;
            }
        }
        /// <summary>
        /// 开始导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartImport_Click(object sender, EventArgs e)
        {
            // The grid is bound in txtFilePath_TextChanged. A count of zero means no file was
            // read, the sheet had no rows, or btnClear unbound the grid.
            if (dgvQuestionList.Rows.Count == 0)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, "没有从文件中读取任何试题信息,导入过程无法开始!", Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomCenter);
                return;
            }
            if (_SelectedQuestionType == Question.QuestionType.QT_FILL
                || _SelectedQuestionType == Question.QuestionType.QT_SYNTHESIS_FILL_ANSWER)
            {
                // Only the two fill types need a separator, and an empty box stops the import
                // before anything is changed.
                if (this.cboChar.Text == "")
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "必须选择或输入“填空或程序填空 单个空多答案分隔符号[一空包括多个答案情况使用]”!", Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomCenter);
                    return;
                }
            }

            //开始导入过程
            try
            {
                // Resets the progress bar and hides the finish panel before switching to the
                // importing tab. pnlFilePath is disabled so the path, and with it the bound table,
                // cannot change during the import; only btnClear enables it again.
                this.prbInportTask.Value = 0;
                this.pnlOver.Visible = false;
                ShowTab(tbiImporting.Name);
                this.pnlFilePath.Enabled = false;
                // f_NewQ acts as a template: the fields set here are shared by every question in
                // the batch, and the per-row content comes from the DataTable passed below.
                Question.QuestionInfo f_NewQ = new Question.QuestionInfo();
                //设置属性
                f_NewQ.Creater = this.lblCUser.Text;
                f_NewQ.Shield = this.chkShield.Checked;
                f_NewQ.Group = this._SelectedQuestionGroupType;
                f_NewQ.CustomGroup = this._SelectedCustomQuestionGroup;
                f_NewQ.Type = this._SelectedQuestionType;
                f_NewQ.CreateTime = DateTime.Now;
                f_NewQ.EditTime = DateTime.Now;
                f_NewQ.QuestionDNA = "";
                // blClass is created hidden, with both indexes set to 0 in InitializeComponent.
                f_NewQ.BloomClass = blClass.BloomClassIndex;
                f_NewQ.BloomMain = blClass.BloomMainIndex;
                //考察类型
                f_NewQ.ContentType = (Question.QuestionContentType)(short)cboContentType.SelectedIndex;
                f_NewQ.Knowledge = "无";
                f_NewQ.Ana = "";
                string f_Path = System.IO.Path.GetDirectoryName(this.txtFilePath.Text);

                // The grid's DataSource is the DataTable assigned in txtFilePath_TextChanged. It
                // is passed by ref, so the manager can replace the local reference, while the grid
                // keeps the table it was bound to.
                DataTable f_DT = (DataTable)this.dgvQuestionList.DataSource;
                // A new manager is created for each click, so repeated imports do not pile extra
                // handlers onto one object.
                Question.QuestionManager f_QN = new Question.QuestionManager(Program._Confige.QuesConnString);
                f_QN.BeforInport += new Question.BeforInportQuestionEventHandle(qm_BeforInport);
                f_QN.InportingQuestion += new Question.InportingQuestionEventHandle(qm_InportingQuestion);
                f_QN.InportOver += new Question.InportQuestionOverEventHandle(qm_InportOver);
                f_QN.FindDNAQuestion += new Question.FindDNAQuestionEventHandle(qm_FindDNAQuestion);
               
                //填空题全部答案
                if (_SelectedQuestionType == Question.QuestionType.QT_FILL
                   || _SelectedQuestionType == Question.QuestionType.QT_SYNTHESIS_FILL_ANSWER)
                {
                    // Keeps only the first character of the trimmed separator and stores it in
                    // Answer; for example " | " becomes "|". Typed input is already limited by
                    // cboChar's MaxLength of 1.
                    f_NewQ.Answer = this.cboChar.Text.Trim().Substring(0, 1);
                }
                // The form reads nothing back from this call; progress and completion reach it
                // only through the four handlers subscribed above.
                f_QN.ImportUnitQuestion(ref f_DT, f_NewQ, f_Path, this.NodeTV);
            }
            catch (Exception Err)
            {
                // Errors appear as a red toast carrying the exception message, and the form stays
                // on the importing tab.
                DevComponents.DotNetBar.ToastNotification.Show(this, "导入过程中出现错误\r\n" + Err.Message, Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomCenter);
            }
            try
            {
                // Selects the importing tab whether or not the import threw; any exception from
                // the selection itself is ignored.
                this.tbcTask.SelectedTab = this.tbiImporting;
            }
            catch
            { }

        }
        /// <summary>
        /// 发现类似试题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void qm_FindDNAQuestion(object sender, Question.FindDNAQuestionEvent e)
        {       
        }
        void qm_InportOver(object sender, Question.InportQuestionOverEvent e)
        {
            // An empty Info marks success, and only then do the message box, the finish panel and
            // the OK close value happen. A non-empty Info leaves pnlOver hidden and m_CloseValue
            // unchanged.
            if (e.Info.Equals(""))
            {
                MessageBox.Show("试题导入完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.pnlOver.Visible = true;
                m_CloseValue = DialogResult.OK;
            }
        }
        void qm_InportingQuestion(object sender, Question.InportingQuestionEvent e)
        {

            // For a batch of 20, an update with index 5 sets the bar to 5 of the Maximum of 20 set
            // in qm_BeforInport, and the text reads "正在导入 20 道试题中的第 5 道".
            this.prbInportTask.Value = e.InportingQuestionIndex;
            this.prbInportTask.Text = "正在导入 " + this.prbInportTask.Maximum + " 道试题中的第 " + e.InportingQuestionIndex + " 道";

            ListViewItem f_LVI = new ListViewItem();
            f_LVI.Text = "第 " + e.InportingQuestionIndex + " 道题 ";

            // An empty InportingInfo means that question succeeded; any other text is shown as it
            // is, in red, with one list line per question.
            if (e.InportingInfo.Equals(""))
            {
                f_LVI.Text += "导入成功";
            }
            else
            {
                f_LVI.Text += e.InportingInfo;
                f_LVI.ForeColor = Color.Red;
            }
            this.lvwInportingInfo.Items.Add(f_LVI);
        }
        void qm_BeforInport(object sender, Question.BeforeInportQuestionEvent e)
        {
            // Sets Maximum from the manager's question count before any per-question update
            // arrives, so the bar's scale matches the batch size.
            this.prbInportTask.Maximum = e.QuestionCount;
            this.prbInportTask.Text = "正在导入 " + e.QuestionCount + " 道试题中的第 0";
        }
        private void txtFilePath_ButtonCustomClick(object sender, EventArgs e)
        {
            // Picking a file only sets txtFilePath.Text; the reading and checking happen in
            // txtFilePath_TextChanged.
            ofdFilePath.Title = "请选择包含试题的Excel文件";
            ofdFilePath.Filter = "Excle文件|*.xls;*.xlsx";
            if (ofdFilePath.ShowDialog() == DialogResult.OK)
            {
                this.txtFilePath.Text = ofdFilePath.FileName;
            }
        }
        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            // The start button is enabled on every text change, even when the text is not an
            // existing file; only a failure in the read below disables it again.
            this.btnStartImport.Enabled = true;
            //读取出试题
            if (System.IO.File.Exists(this.txtFilePath.Text))
            {
                try
                {
                    // Unbinding first means a failed read leaves the grid empty instead of still
                    // showing the previous sheet.
                    dgvQuestionList.DataSource = null;
                    Question.QuestionManager f_QN = new Question.QuestionManager(Program._Confige.QuesConnString);

                    // How the sheet is read depends on _SelectedQuestionType, so the type has to
                    // be set before a path is entered.
                    DataTable f_DT =f_QN.ReadUnitXlsQuestionInfo(this.txtFilePath.Text, this._SelectedQuestionType, 0);
                    this.dgvQuestionList.DataSource = f_DT;
                    for (int i = 0; i < this.dgvQuestionList.Columns.Count; i++)
                    {
                        // With sorting off, grid order stays the sheet's order, and the header
                        // numbers from dgvQuestionList_RowsAdded keep matching the sheet rows.
                        this.dgvQuestionList.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    }
                    // A row is painted red when a required cell is blank after trimming, and
                    // `continue` stops at the first blank cell. For a radio row with 章节 filled but
                    // 题干 empty, the row turns red and A, B and 答案 are not checked. Red rows stay
                    // in the table and still go to the import. A required column missing from the
                    // sheet makes the Cells indexer throw; the catch reports it and disables the
                    // start button.
                    Color f_Color = Color.Red;
                    // Types with no case here, such as QT_PEIDUICHECK, get no row marking at all.
                    switch (_SelectedQuestionType)
                    {
                        case Question.QuestionType.QT_CHECK:
                        case Question.QuestionType.QT_RADIO:
                            // Choice types require 章节, 题干, options A and B, and 答案; options after
                            // B are not checked.
                            foreach (DataGridViewRow item in dgvQuestionList.Rows)
                            {
                                //试题所属章节
                                if (item.Cells["章节"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //题干
                                if (item.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //选项A
                                if (item.Cells["A"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //选项B
                                if (item.Cells["B"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //答案
                                if (item.Cells["答案"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                            }
                            break;
                        case Question.QuestionType.QT_YESNO:
                        case Question.QuestionType.QT_C_ANALYZE:
                        case Question.QuestionType.QT_M_SHORTANSWER:
                        case Question.QuestionType.QT_PROGRAM:
                        case Question.QuestionType.QT_HTML_OPERCTIVE:
                        case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                            // These types require only 章节, 题干 and 答案.
                            foreach (DataGridViewRow item in dgvQuestionList.Rows)
                            {
                                //试题所属章节
                                if (item.Cells["章节"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //题干
                                if (item.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }

                                //答案
                                if (item.Cells["答案"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                            }
                            break;
                        case Question.QuestionType.QT_FILL:

                        case Question.QuestionType.QT_SYNTHESIS_FILL_ANSWER:
                            // Both fill types require 章节, 题干 and the first blank 空1; later blanks
                            // are not checked.
                            foreach (DataGridViewRow item in dgvQuestionList.Rows)
                            {
                                //试题所属章节
                                 if (item.Cells[ "章节"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //题干
                                if (item.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //第一空
                                if (item.Cells["空1"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                            }
                            break;

                        case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                        case Question.QuestionType.QT_PPT_OPERCTIVE:
                        case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                        case Question.QuestionType.QT_WORD_OPERCTIVE:
                        case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                            // Office types require 章节, 题干, and both the 考试文件 and 结果文件 columns.
                            foreach (DataGridViewRow item in dgvQuestionList.Rows)
                            {
                                //试题所属章节
                                 if (item.Cells[ "章节"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //题干
                                if (item.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                                //考试文件
                                if (item.Cells["考试文件"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }

                                //结果文件
                                if (item.Cells["结果文件"].Value.ToString().Trim() == "")
                                {
                                    item.DefaultCellStyle.BackColor = f_Color;
                                    continue;
                                }
                            }
                            break;
                    }
                    // Checked only after the grid is bound and marked, so a sheet whose first
                    // column is not 章节 is still shown, but the catch then disables the start
                    // button.
                    if (this.dgvQuestionList.Columns[0].Name != "章节")
                    {                  
                        throw new Exception("表格中列名称错误,首列名称必须是“章节”！");
                    }
                }
                catch (Exception err)
                {
                    // After any failure here, btnStartImport stays disabled until the next text
                    // change enables it again.
                    this.btnStartImport.Enabled = false;
                    MessageBox.Show(err.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form, and FormClosing then overwrites it with
            // m_CloseValue. btnOK sits on pnlOver, which is shown only after a clean completion,
            // so the value is OK at that point.
            this.DialogResult = DialogResult.OK;
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Returns to the state before a file was chosen: the grid is unbound, the path box is
            // enabled and cleared, the list tab is shown and the log is emptied. Clearing the text
            // fires TextChanged, which enables the start button but reads nothing, since "" is not
            // an existing file. m_CloseValue is kept, so a batch already imported still closes as
            // OK.
            dgvQuestionList.DataSource = null;
            this.pnlFilePath.Enabled = true;
            this.txtFilePath.Text = "";
            ShowTab(tbiQuestionList.Name);
            this.pnlOver.Visible = false;
            this.lvwInportingInfo.Items.Clear();
        }
        private void ImportQuestionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // However the form is closed, the result the caller sees is m_CloseValue.
            this.DialogResult = this.m_CloseValue;
        }

        /// <summary>
        /// Numbers row headers from 1. Each newly added row gets its index plus 1, and rows after
        /// the added block are renumbered because their positions moved. For example, binding 3
        /// rows to an empty grid gives headers 1, 2 and 3, and the second loop does nothing.
        /// </summary>
        private void dgvQuestionList_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                this.dgvQuestionList.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvQuestionList.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }
            for (int i = e.RowIndex + e.RowCount; i < this.dgvQuestionList.Rows.Count; i++)
            {
                this.dgvQuestionList.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.dgvQuestionList.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }
        #endregion

        #region 导入模板
        private void btnCurrentQType_Click(object sender, EventArgs e)
        {
            //题型名称
            string f_QMC = "";
            // f_QMC names the template file, and several types share one file; for example,
            // QT_PROGRAM and QT_C_ANALYZE both use 简答类按章节导入模板. A type without a case leaves f_QMC
            // empty, so the source path ends in "\Template\QTK\.xls".
            switch (this._SelectedQuestionType)
            {
                case Question.QuestionType.QT_CHECK:
                    f_QMC = "多选题按章节导入模板";
                    break;
                case Question.QuestionType.QT_FILL:
                    f_QMC = "填空题按章节导入模板";
                    break;

                case Question.QuestionType.QT_RADIO:
                    f_QMC = "单选题按章节导入模板";
                    break;

                case Question.QuestionType.QT_YESNO:
                    f_QMC = "判断题按章节导入模板";
                    break;

                case Question.QuestionType.QT_PEIDUICHECK:
                case Question.QuestionType.QT_PEIDUIRADIO:
                    f_QMC = "配对题按章节导入模板";
                    break;

                case Question.QuestionType.QT_M_SHORTANSWER:
                case Question.QuestionType.QT_PROGRAM:
                case Question.QuestionType.QT_HTML_OPERCTIVE:
                case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                    f_QMC = "简答类按章节导入模板";
                    break;

                case Question.QuestionType.QT_C_ANALYZE:
                    f_QMC = "简答类按章节导入模板"; 
                    break;

                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                    f_QMC = "Office操作题导入模板";
                    break;
            }
            // The suggested name joins the type name, a fixed suffix and a yyyyMMddHHmmss
            // timestamp, so downloads made at different seconds get distinct names.
            string f_T = Question.QuestionTypeManager.GetQuestionTypeName(this._SelectedQuestionType);

            SaveFileDialog f_SFD = new SaveFileDialog();
            f_SFD.Filter = "Excel表格|*.xls";
            f_SFD.Title = "请选择模板需要保存到的位置";
            f_SFD.FileName = f_T + "题按章节导入模板" + DateTime.Now.ToString("yyyyMMddHHmmss");
            if (f_SFD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // File.Copy is called without overwrite, so an existing target file raises an
                    // exception, which the catch reports along with the manual-copy hint.
                    System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + @"\Template\QTK\" + f_QMC + ".xls", f_SFD.FileName);

                    if (MessageBox.Show("是否继续打开下载的文件：" + f_SFD.FileName, "继续", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Opens the copied .xls with whatever program the shell associates with
                        // that extension.
                        System.Diagnostics.Process.Start(f_SFD.FileName);

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("下载失败，请在安装目录下Template文件夹下子文件夹QTK手动复制模板;\r\n原因：" + ex.Message);
                }
            }
        }
        private void btnAllQType_Click(object sender, EventArgs e)
        {

            //选择保存路径

            FolderBrowserDialog f_FBD = new FolderBrowserDialog();
            f_FBD.ShowNewFolderButton = true;
            if (f_FBD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //把文件夹拷贝过去
                    if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\Template\QTK"))
                    {
                        // Runs only when Template\QTK exists under the startup path; otherwise the
                        // click ends without any message.
                        CopyDir(System.Windows.Forms.Application.StartupPath + @"\Template\QTK",f_FBD.SelectedPath);

                        if (MessageBox.Show("是否继续打开下载的目录：" + f_FBD.SelectedPath, "继续", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Opens the chosen folder through the shell.
                            System.Diagnostics.Process.Start(f_FBD.SelectedPath);

                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("下载失败，请在安装目录下Template文件夹下子文件夹QTK手动复制多个模板;\r\n原因：" + ex.Message);
                }
            }
        }

        #region 拷贝文件夹
        /// <summary>
        /// 拷贝文件夹
        /// </summary>
        /// <param name="fromDir"></param>
        /// <param name="toDir"></param>
        public static void CopyDir(string fromDir, string toDir)
        {
            // Recursive copy: the files of fromDir go straight into toDir, and then each subfolder
            // is created under toDir and copied the same way. For example, QTK\a.xls and
            // QTK\sub\b.xls copied to T give T\a.xls and then T\sub\b.xls. toDir itself must
            // already exist, because only subfolders are created; a missing source just returns. A
            // file already present makes File.Copy throw, which stops the copy partway through.
            if(!System.IO.Directory.Exists(fromDir))
            {
                return;
            }
            string[] files = System.IO.Directory.GetFiles(fromDir);
            foreach (string formFileName in files)
            {
                string fileName = Path.GetFileName(formFileName);
                string toFileName = Path.Combine(toDir, fileName);
                File.Copy(formFileName, toFileName);
            }
            string[] fromDirs = Directory.GetDirectories(fromDir);
            foreach (string fromSubDir in fromDirs)
            {
                string subDirName = Path.GetFileName(fromSubDir);
                string toSubDir = Path.Combine(toDir, subDirName);
                // CreateDirectory does nothing when the folder exists, so an existing subfolder is
                // reused and only its files can collide.
                Directory.CreateDirectory(toSubDir);
                CopyDir(fromSubDir, toSubDir);
            }
        }
        #endregion
        #endregion

        #region 窗体设计器
        /// <summary>
        /// 界面UI
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the TabItems created with it in
            // InitializeComponent; base.Dispose disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers for the path box's button and text, the grid's
        /// RowsAdded, the buttons, Shown and FormClosing. tbcTask gets three tabs, in the order
        /// importing, question list and template sample, and SelectedTabIndex 1 starts on the list;
        /// ShowTab then decides which tabs are visible. cboContentType is a drop-down list, so its
        /// SelectedIndex stays on one of its three items once the constructor sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.ofdFilePath = new System.Windows.Forms.OpenFileDialog();
            this.pnlFilePath = new DevComponents.DotNetBar.PanelEx();
            this.txtFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.tbcTask = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.btnCurrentQType = new DevComponents.DotNetBar.ButtonX();
            this.btnAllQType = new DevComponents.DotNetBar.ButtonX();
            this.picMo = new System.Windows.Forms.PictureBox();
            this.tabPic = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgvQuestionList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.cboContentType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gFillChar = new System.Windows.Forms.GroupBox();
            this.cboChar = new System.Windows.Forms.ComboBox();
            this.blClass = new RALVIRIACommonControl.BloomClass();
            this.label4 = new System.Windows.Forms.Label();
            this.btnStartImport = new DevComponents.DotNetBar.ButtonX();
            this.lblETime = new System.Windows.Forms.Label();
            this.chkShield = new System.Windows.Forms.CheckBox();
            this.lblCTime = new System.Windows.Forms.Label();
            this.lblCUser = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbiQuestionList = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lvwInportingInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.prbInportTask = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pnlOver = new DevComponents.DotNetBar.PanelEx();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.tbiImporting = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.fillAnswer2 = new BriraVia.Edit.FillAnswer();
            this.tabControlPanel6 = new DevComponents.DotNetBar.TabControlPanel();
            this.fillAnswer1 = new BriraVia.Edit.FillAnswer();
            this.tbiFindQuestion = new DevComponents.DotNetBar.TabItem(this.components);
            this.pnlFilePath.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTask)).BeginInit();
            this.tbcTask.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMo)).BeginInit();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestionList)).BeginInit();
            this.expandablePanel3.SuspendLayout();
            this.gFillChar.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.pnlOver.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            this.tabControlPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilePath
            // 
            this.pnlFilePath.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilePath.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFilePath.Controls.Add(this.txtFilePath);
            this.pnlFilePath.Controls.Add(this.labelX1);
            this.pnlFilePath.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlFilePath.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilePath.Location = new System.Drawing.Point(0, 0);
            this.pnlFilePath.Name = "pnlFilePath";
            this.pnlFilePath.Size = new System.Drawing.Size(1115, 50);
            this.pnlFilePath.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilePath.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlFilePath.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilePath.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlFilePath.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlFilePath.Style.GradientAngle = 90;
            this.pnlFilePath.TabIndex = 0;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Border.Class = "TextBoxBorder";
            this.txtFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFilePath.ButtonCustom.Symbol = "\uF1C3";
            this.txtFilePath.ButtonCustom.SymbolColor = System.Drawing.Color.DarkBlue;
            this.txtFilePath.ButtonCustom.Text = "选择Excel文件";
            this.txtFilePath.ButtonCustom.Visible = true;
            this.txtFilePath.DisabledBackColor = System.Drawing.Color.White;
            this.txtFilePath.ForeColor = System.Drawing.Color.Black;
            this.txtFilePath.Location = new System.Drawing.Point(82, 13);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(1022, 26);
            this.txtFilePath.TabIndex = 1;
            this.txtFilePath.ButtonCustomClick += new System.EventHandler(this.txtFilePath_ButtonCustomClick);
            this.txtFilePath.TextChanged += new System.EventHandler(this.txtFilePath_TextChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(3, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(79, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "文件位置：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.tbcTask);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1115, 568);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // tbcTask
            // 
            this.tbcTask.BackColor = System.Drawing.Color.Transparent;
            this.tbcTask.CanReorderTabs = true;
            this.tbcTask.ColorScheme.TabBackground = System.Drawing.Color.AliceBlue;
            this.tbcTask.ColorScheme.TabItemBackground = System.Drawing.Color.White;
            this.tbcTask.ColorScheme.TabItemBackground2 = System.Drawing.Color.White;
            this.tbcTask.ColorScheme.TabItemHotBackgroundColorBlend.AddRange(new DevComponents.DotNetBar.BackgroundColorBlend[] {
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(117)))), ((int)(((byte)(184))))), 0F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Empty, 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Empty, 0.45F),
            new DevComponents.DotNetBar.BackgroundColorBlend(System.Drawing.Color.Empty, 1F)});
            this.tbcTask.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.White;
            this.tbcTask.ColorScheme.TabItemSelectedBackground2 = System.Drawing.Color.White;
            this.tbcTask.ColorScheme.TabItemSelectedText = System.Drawing.SystemColors.WindowText;
            this.tbcTask.ColorScheme.TabItemText = System.Drawing.Color.DimGray;
            this.tbcTask.ColorScheme.TabPanelBackground = System.Drawing.Color.AliceBlue;
            this.tbcTask.Controls.Add(this.tabControlPanel2);
            this.tbcTask.Controls.Add(this.tabControlPanel3);
            this.tbcTask.Controls.Add(this.tabControlPanel1);
            this.tbcTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTask.ForeColor = System.Drawing.Color.Black;
            this.tbcTask.Location = new System.Drawing.Point(0, 0);
            this.tbcTask.Name = "tbcTask";
            this.tbcTask.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbcTask.SelectedTabIndex = 1;
            this.tbcTask.Size = new System.Drawing.Size(1115, 568);
            this.tbcTask.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            this.tbcTask.TabIndex = 0;
            this.tbcTask.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tbcTask.Tabs.Add(this.tbiImporting);
            this.tbcTask.Tabs.Add(this.tbiQuestionList);
            this.tbcTask.Tabs.Add(this.tabPic);
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.btnCurrentQType);
            this.tabControlPanel3.Controls.Add(this.btnAllQType);
            this.tabControlPanel3.Controls.Add(this.picMo);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 32);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1115, 536);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabPic;
            // 
            // btnCurrentQType
            // 
            this.btnCurrentQType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCurrentQType.BackColor = System.Drawing.Color.Transparent;
            this.btnCurrentQType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCurrentQType.Image = global::ExamManager.Properties.Resources.QType;
            this.btnCurrentQType.ImageFixedSize = new System.Drawing.Size(72, 72);
            this.btnCurrentQType.Location = new System.Drawing.Point(67, 183);
            this.btnCurrentQType.Name = "btnCurrentQType";
            this.btnCurrentQType.Size = new System.Drawing.Size(176, 75);
            this.btnCurrentQType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCurrentQType.TabIndex = 3;
            this.btnCurrentQType.Text = "当前题型模板";
            this.btnCurrentQType.Click += new System.EventHandler(this.btnCurrentQType_Click);
            // 
            // btnAllQType
            // 
            this.btnAllQType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllQType.BackColor = System.Drawing.Color.Transparent;
            this.btnAllQType.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAllQType.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAllQType.Image = global::ExamManager.Properties.Resources.AllTemplate;
            this.btnAllQType.ImageFixedSize = new System.Drawing.Size(72, 72);
            this.btnAllQType.Location = new System.Drawing.Point(67, 322);
            this.btnAllQType.Name = "btnAllQType";
            this.btnAllQType.Size = new System.Drawing.Size(173, 67);
            this.btnAllQType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAllQType.TabIndex = 4;
            this.btnAllQType.Text = "全部题型模板";
            this.btnAllQType.Click += new System.EventHandler(this.btnAllQType_Click);
            // 
            // picMo
            // 
            this.picMo.BackColor = System.Drawing.Color.Transparent;
            this.picMo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMo.ForeColor = System.Drawing.Color.Black;
            this.picMo.Location = new System.Drawing.Point(1, 1);
            this.picMo.Name = "picMo";
            this.picMo.Size = new System.Drawing.Size(1113, 534);
            this.picMo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMo.TabIndex = 0;
            this.picMo.TabStop = false;
            // 
            // tabPic
            // 
            this.tabPic.AttachedControl = this.tabControlPanel3;
            this.tabPic.Name = "tabPic";
            this.tabPic.Text = "模版示例";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgvQuestionList);
            this.tabControlPanel1.Controls.Add(this.expandablePanel3);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1115, 536);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tbiQuestionList;
            // 
            // dgvQuestionList
            // 
            this.dgvQuestionList.AllowUserToAddRows = false;
            this.dgvQuestionList.AllowUserToDeleteRows = false;
            this.dgvQuestionList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestionList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQuestionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuestionList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvQuestionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuestionList.EnableHeadersVisualStyles = false;
            this.dgvQuestionList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgvQuestionList.Location = new System.Drawing.Point(1, 1);
            this.dgvQuestionList.Name = "dgvQuestionList";
            this.dgvQuestionList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestionList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvQuestionList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvQuestionList.RowTemplate.Height = 23;
            this.dgvQuestionList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuestionList.Size = new System.Drawing.Size(1113, 401);
            this.dgvQuestionList.TabIndex = 0;
            this.dgvQuestionList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvQuestionList_RowsAdded);
            // 
            // expandablePanel3
            // 
            this.expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel3.Controls.Add(this.cboContentType);
            this.expandablePanel3.Controls.Add(this.label8);
            this.expandablePanel3.Controls.Add(this.gFillChar);
            this.expandablePanel3.Controls.Add(this.blClass);
            this.expandablePanel3.Controls.Add(this.label4);
            this.expandablePanel3.Controls.Add(this.btnStartImport);
            this.expandablePanel3.Controls.Add(this.lblETime);
            this.expandablePanel3.Controls.Add(this.chkShield);
            this.expandablePanel3.Controls.Add(this.lblCTime);
            this.expandablePanel3.Controls.Add(this.lblCUser);
            this.expandablePanel3.Controls.Add(this.label6);
            this.expandablePanel3.Controls.Add(this.label5);
            this.expandablePanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandablePanel3.ExpandButtonVisible = false;
            this.expandablePanel3.Location = new System.Drawing.Point(1, 402);
            this.expandablePanel3.Name = "expandablePanel3";
            this.expandablePanel3.Size = new System.Drawing.Size(1113, 133);
            this.expandablePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.expandablePanel3.Style.GradientAngle = 90;
            this.expandablePanel3.TabIndex = 2;
            this.expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel3.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel3.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel3.TitleStyle.GradientAngle = 90;
            this.expandablePanel3.TitleText = "试题公用属性";
            // 
            // cboContentType
            // 
            this.cboContentType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboContentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContentType.ForeColor = System.Drawing.Color.Black;
            this.cboContentType.FormattingEnabled = true;
            this.cboContentType.Items.AddRange(new object[] {
            "基础题",
            "综合题",
            "提高题"});
            this.cboContentType.Location = new System.Drawing.Point(376, 64);
            this.cboContentType.Name = "cboContentType";
            this.cboContentType.Size = new System.Drawing.Size(186, 28);
            this.cboContentType.TabIndex = 22;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(291, 67);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 21;
            this.label8.Text = "考察类型：";
            // 
            // gFillChar
            // 
            this.gFillChar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gFillChar.Controls.Add(this.cboChar);
            this.gFillChar.ForeColor = System.Drawing.Color.Black;
            this.gFillChar.Location = new System.Drawing.Point(584, 28);
            this.gFillChar.Name = "gFillChar";
            this.gFillChar.Size = new System.Drawing.Size(183, 68);
            this.gFillChar.TabIndex = 20;
            this.gFillChar.TabStop = false;
            this.gFillChar.Text = "填空一空多答案分隔符号";
            // 
            // cboChar
            // 
            this.cboChar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cboChar.ForeColor = System.Drawing.Color.Black;
            this.cboChar.FormattingEnabled = true;
            this.cboChar.Items.AddRange(new object[] {
            "|",
            "□",
            "■",
            "☆",
            "★",
            "●",
            "○",
            "◎",
            "◇",
            "◆",
            "△",
            "▲",
            "※",
            "↑",
            "↓",
            "¤"});
            this.cboChar.Location = new System.Drawing.Point(19, 19);
            this.cboChar.MaxLength = 1;
            this.cboChar.Name = "cboChar";
            this.cboChar.Size = new System.Drawing.Size(126, 28);
            this.cboChar.TabIndex = 0;
            // 
            // blClass
            // 
            this.blClass.BackColor = System.Drawing.Color.Transparent;
            this.blClass.BloomClassIndex = 0;
            this.blClass.BloomMainIndex = 0;
            this.blClass.ForeColor = System.Drawing.Color.Black;
            this.blClass.Location = new System.Drawing.Point(199, 28);
            this.blClass.Name = "blClass";
            this.blClass.Size = new System.Drawing.Size(268, 66);
            this.blClass.TabIndex = 19;
            this.blClass.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(45, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 20);
            this.label4.TabIndex = 13;
            this.label4.Text = "创建者：";
            // 
            // btnStartImport
            // 
            this.btnStartImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStartImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartImport.BackColor = System.Drawing.Color.Transparent;
            this.btnStartImport.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStartImport.Location = new System.Drawing.Point(1002, 92);
            this.btnStartImport.Name = "btnStartImport";
            this.btnStartImport.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnStartImport.Size = new System.Drawing.Size(100, 34);
            this.btnStartImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStartImport.TabIndex = 1;
            this.btnStartImport.Text = "开始导入";
            this.btnStartImport.Click += new System.EventHandler(this.btnStartImport_Click);
            // 
            // lblETime
            // 
            this.lblETime.AutoSize = true;
            this.lblETime.BackColor = System.Drawing.Color.Transparent;
            this.lblETime.ForeColor = System.Drawing.Color.Black;
            this.lblETime.Location = new System.Drawing.Point(116, 104);
            this.lblETime.Name = "lblETime";
            this.lblETime.Size = new System.Drawing.Size(37, 20);
            this.lblETime.TabIndex = 18;
            this.lblETime.Text = "未知";
            // 
            // chkShield
            // 
            this.chkShield.AutoSize = true;
            this.chkShield.BackColor = System.Drawing.Color.Transparent;
            this.chkShield.ForeColor = System.Drawing.Color.Black;
            this.chkShield.Location = new System.Drawing.Point(295, 102);
            this.chkShield.Name = "chkShield";
            this.chkShield.Size = new System.Drawing.Size(336, 24);
            this.chkShield.TabIndex = 10;
            this.chkShield.Text = "屏蔽试题（被屏蔽的试题将不会出现在试卷当中）";
            this.chkShield.UseVisualStyleBackColor = false;
            // 
            // lblCTime
            // 
            this.lblCTime.AutoSize = true;
            this.lblCTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCTime.ForeColor = System.Drawing.Color.Black;
            this.lblCTime.Location = new System.Drawing.Point(116, 66);
            this.lblCTime.Name = "lblCTime";
            this.lblCTime.Size = new System.Drawing.Size(37, 20);
            this.lblCTime.TabIndex = 17;
            this.lblCTime.Text = "未知";
            // 
            // lblCUser
            // 
            this.lblCUser.AutoSize = true;
            this.lblCUser.BackColor = System.Drawing.Color.Transparent;
            this.lblCUser.ForeColor = System.Drawing.Color.Black;
            this.lblCUser.Location = new System.Drawing.Point(116, 28);
            this.lblCUser.Name = "lblCUser";
            this.lblCUser.Size = new System.Drawing.Size(37, 20);
            this.lblCUser.TabIndex = 16;
            this.lblCUser.Text = "未知";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 20);
            this.label6.TabIndex = 15;
            this.label6.Text = "最后编辑日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(31, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 14;
            this.label5.Text = "创建日期：";
            // 
            // tbiQuestionList
            // 
            this.tbiQuestionList.AttachedControl = this.tabControlPanel1;
            this.tbiQuestionList.Name = "tbiQuestionList";
            this.tbiQuestionList.Text = "从文件中加载试题";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lvwInportingInfo);
            this.tabControlPanel2.Controls.Add(this.prbInportTask);
            this.tabControlPanel2.Controls.Add(this.pnlOver);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 32);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1115, 536);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.AliceBlue;
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tbiImporting;
            // 
            // lvwInportingInfo
            // 
            this.lvwInportingInfo.BackColor = System.Drawing.Color.White;
            this.lvwInportingInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvwInportingInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwInportingInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwInportingInfo.ForeColor = System.Drawing.Color.Black;
            this.lvwInportingInfo.Location = new System.Drawing.Point(1, 1);
            this.lvwInportingInfo.Name = "lvwInportingInfo";
            this.lvwInportingInfo.Size = new System.Drawing.Size(1113, 460);
            this.lvwInportingInfo.TabIndex = 3;
            this.lvwInportingInfo.UseCompatibleStateImageBehavior = false;
            this.lvwInportingInfo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "信息";
            this.columnHeader1.Width = 300;
            // 
            // prbInportTask
            // 
            this.prbInportTask.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.prbInportTask.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prbInportTask.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.prbInportTask.ForeColor = System.Drawing.Color.Black;
            this.prbInportTask.Location = new System.Drawing.Point(1, 461);
            this.prbInportTask.Name = "prbInportTask";
            this.prbInportTask.Size = new System.Drawing.Size(1113, 30);
            this.prbInportTask.TabIndex = 1;
            this.prbInportTask.TextVisible = true;
            // 
            // pnlOver
            // 
            this.pnlOver.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOver.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlOver.Controls.Add(this.btnClear);
            this.pnlOver.Controls.Add(this.btnOK);
            this.pnlOver.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlOver.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOver.Location = new System.Drawing.Point(1, 491);
            this.pnlOver.Name = "pnlOver";
            this.pnlOver.Size = new System.Drawing.Size(1113, 44);
            this.pnlOver.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlOver.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlOver.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlOver.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlOver.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOver.Style.GradientAngle = 90;
            this.pnlOver.TabIndex = 2;
            // 
            // btnClear
            // 
            this.btnClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(909, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnClear.Size = new System.Drawing.Size(87, 34);
            this.btnClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "继续导入";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(1006, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnOK.Size = new System.Drawing.Size(87, 34);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "完成";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbiImporting
            // 
            this.tbiImporting.AttachedControl = this.tabControlPanel2;
            this.tbiImporting.Name = "tbiImporting";
            this.tbiImporting.Text = "正在导入过程";
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.fillAnswer2);
            this.tabControlPanel8.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(275, 207);
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(245)))), ((int)(((byte)(244)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 2;
            // 
            // fillAnswer2
            // 
            this.fillAnswer2.AutoScroll = true;
            this.fillAnswer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillAnswer2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fillAnswer2.Location = new System.Drawing.Point(1, 1);
            this.fillAnswer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fillAnswer2.Name = "fillAnswer2";
            this.fillAnswer2.Size = new System.Drawing.Size(273, 205);
            this.fillAnswer2.TabIndex = 0;
            // 
            // tabControlPanel6
            // 
            this.tabControlPanel6.Controls.Add(this.fillAnswer1);
            this.tabControlPanel6.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel6.Location = new System.Drawing.Point(0, 25);
            this.tabControlPanel6.Name = "tabControlPanel6";
            this.tabControlPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel6.Size = new System.Drawing.Size(477, 207);
            this.tabControlPanel6.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(245)))), ((int)(((byte)(244)))));
            this.tabControlPanel6.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
            this.tabControlPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left) 
            | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabControlPanel6.Style.GradientAngle = 90;
            this.tabControlPanel6.TabIndex = 2;
            // 
            // fillAnswer1
            // 
            this.fillAnswer1.AutoScroll = true;
            this.fillAnswer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillAnswer1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fillAnswer1.Location = new System.Drawing.Point(1, 1);
            this.fillAnswer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fillAnswer1.Name = "fillAnswer1";
            this.fillAnswer1.Size = new System.Drawing.Size(475, 205);
            this.fillAnswer1.TabIndex = 0;
            // 
            // tbiFindQuestion
            // 
            this.tbiFindQuestion.Name = "tbiFindQuestion";
            this.tbiFindQuestion.Text = "发现类似试题";
            // 
            // ImportQuestionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1115, 618);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlFilePath);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "ImportQuestionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "试题导入";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ImportQuestionForm_FormClosing);
            this.Shown += new System.EventHandler(this.ImportQuestionForm_Shown);
            this.pnlFilePath.ResumeLayout(false);
            this.pnlFilePath.PerformLayout();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTask)).EndInit();
            this.tbcTask.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMo)).EndInit();
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestionList)).EndInit();
            this.expandablePanel3.ResumeLayout(false);
            this.expandablePanel3.PerformLayout();
            this.gFillChar.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.pnlOver.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container that Dispose releases; it holds the TabItems created with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog ofdFilePath;
        private DevComponents.DotNetBar.PanelEx pnlFilePath;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilePath;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// ShowTab walks this control's Tabs and decides visibility by each item's Name.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tbcTask;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tbiQuestionList;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tbiImporting;
        private DevComponents.DotNetBar.TabItem tbiFindQuestion;
        /// <summary>
        /// Its DataSource is the DataTable read from the sheet, which btnStartImport later hands to
        /// the manager.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvQuestionList;
        private DevComponents.DotNetBar.ButtonX btnStartImport;
        /// <summary>
        /// Maximum comes from qm_BeforInport and Value from qm_InportingQuestion.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX prbInportTask;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private BriraVia.Edit.FillAnswer fillAnswer2;
        private BriraVia.Edit.FillAnswer fillAnswer1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel3;
        private RALVIRIACommonControl.BloomClass blClass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblETime;
        private System.Windows.Forms.CheckBox chkShield;
        private System.Windows.Forms.Label lblCTime;
        private System.Windows.Forms.Label lblCUser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.PanelEx pnlOver;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private System.Windows.Forms.ListView lvwInportingInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        /// <summary>
        /// Visible only for the two fill types, as set in the Shown handler.
        /// </summary>
        private System.Windows.Forms.GroupBox gFillChar;
        private System.Windows.Forms.ComboBox cboChar;
        private System.Windows.Forms.ComboBox cboContentType;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabPic;
        private System.Windows.Forms.PictureBox picMo;
        private DevComponents.DotNetBar.ButtonX btnAllQType;
        private DevComponents.DotNetBar.ButtonX btnCurrentQType;

        #endregion

    }
}
