/*
 * Shows the questions of one class node and question type in a read-only, full-row-select grid,
 * and enables or disables the toolbar buttons from the selection, the login role and the question
 * type. A host first sets the connection strings, user and role flags through write-only
 * properties, then calls SetSelectedClass, which loads rows through a new QuestionManager,
 * recomputes button state with ToolboxState and clears the preview box. Row actions such as
 * delete, move, copy, shield, difficulty, owner and use-count reset each build their own
 * QuestionManager and write to the database; most then patch grid cells, reload through
 * SetSelectedClass, or raise ReloadQuestionList so the host reloads. Create, edit, import and node
 * export requests are only forwarded as events. Two exporters write spreadsheets directly:
 * LoadQuestionToExcel drives Excel through NetOffice, and ExportQuestionKaoDianList builds an xlsx
 * with NPOI and unpacks each question's stored files next to it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Question;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Xml;
using BriraVia.InputTagValue;
using System.CodeDom;
using DevComponents.DotNetBar;
using System.Drawing;

namespace BriraVia
{
    /// <summary>
    /// 试题列表
    /// </summary>
    public partial class QuestionList : UserControl
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public QuestionList()
        {
            // Builds the grid, toolbars, preview panel and status bar and wires their events to
            // the handlers below. The difficulty button gets no sub-items here, so its choices
            // exist only after the host calls FillDifficulty.
            InitializeComponent();
        }
        #endregion

        #region 变量
        /// <summary>
        /// Handed to the copy and move selector forms as their CurrentTeacher; it stays Guid.Empty
        /// until the host assigns CurrentTeacher.
        /// </summary>
        private System.Guid _CurrentCreater = System.Guid.Empty;
        /// <summary>
        /// Class node whose questions are loaded. The two-argument SetSelectedClass resets it to
        /// Guid.Empty when nothing is selected, while the other two overloads keep the previous
        /// value in that case; biDeleteQuestion_Click reloads with this value.
        /// </summary>
        private System.Guid m_ClassID = System.Guid.Empty;
        /// <summary>
        /// Passed to every QuestionManager created in this control and to the query and selector
        /// forms, so it must be set before SetSelectedClass or any toolbar action runs.
        /// </summary>
        private string _ExamDataConnectionString;
        /// <summary>
        /// Used only by the owner-assignment dialog in biAssign_Click.
        /// </summary>
        private string _ExamInfoConnectionString;
        /// <summary>
        /// Question group and custom group are not used for loading the grid; they are handed to
        /// the Excel export query and to the selector and query forms.
        /// </summary>
        private QuestionGroupType _SelectedQuestionGroup;
        private short _CustomQuestionGroup;
        /// <summary>
        /// Drives which rows are loaded and which Excel layout LoadQuestionToExcel uses. Assign it
        /// through SelectedQuestionType so the import and export buttons follow it.
        /// </summary>
        private QuestionType _SelectedQuestionType;
        /// <summary>
        /// Row index remembered when an edit is started; -1 means none. After the next load the
        /// loaders select and scroll to this row again if it is still below the row count.
        /// </summary>
        private int m_SelectedQuestionIndex = -1;
        /// <summary>
        /// 是否管理员
        /// </summary>
        private bool _LoginerIsAdmin;
        /// <summary>
        /// Extra gate for the copy button: ToolboxState enables copy only when rows are selected
        /// and this flag is set through EnsureCopy.
        /// </summary>
        private bool CopyEnsure;
        /// <summary>
        /// Compared with the cUser cell to decide whether a non-admin may delete a row, both in
        /// ToolboxState and in biDeleteQuestion_Click; it is dereferenced there, so it has to be
        /// assigned before those run for a non-admin.
        /// </summary>
        private string currentUser;
        /// <summary>
        /// Separate from _LoginerIsAdmin; it is read only when the copy and move selector forms are
        /// set up, as their AdminUser.
        /// </summary>
        private bool isAdmin;
        private bool CanDrag;
        /// <summary>
        /// Login details handed to the owner-assignment dialog so it can list the users to choose
        /// from.
        /// </summary>
        private TeacherManager.UserLoginStruct _ULSInfo;
        #endregion

        #region 事件声明
        /// <summary>
        /// Each event is raised only after a null check, so an action whose event has no subscriber
        /// does nothing at all. Create, edit, import and export work is done by the host in
        /// response to these.
        /// </summary>
        public event CreateQuestionEventHadler CreateQuestion;
        public event EditQuestionEventHadler EditQuestion;
        public event ExportQuestionEventHadler ExportQuestion;
        public event ExportSelectNodeQuestionEventHadler ExportSelectNodeQuestion;
        public event ExportSelectOfficeKaoDianEventHandler ExportSelectQuestionKaoDian;
        public event EventHandler ImportQuestion;
        public event EventHandler ImportQuestionFromKnow;
        /// <summary>
        /// Raised after owner, difficulty and use-count updates. The control does not reload its
        /// own grid in those paths, so the new values appear only when the host handles this and
        /// reloads, for example through SetSelectedClass.
        /// </summary>
        public event EventHandler ReloadQuestionList;
        #endregion

        #region 统计试题数
        /// <summary>
        /// Writes the status-bar totals with DotNetBar text markup: the total is the grid row count
        /// and the shielded count is the number of rows whose shield cell reads "屏蔽". For 5 rows of
        /// which 2 show "屏蔽", the labels read 总数 5 and 屏蔽数 2.
        /// </summary>
        private void ReferQuestionCount()
        {
            tsslQCount.Text = $"总数：<b>{dgvQuestionList.Rows.Count.ToString()}</b> ";
            // With no rows the method returns before the loop, so the shielded-count label keeps
            // whatever text it had from the previous count.
            if (dgvQuestionList.Rows.Count == 0)
            {
                tsslQCount.Text = "总数：<b>0</b> ";
                return;
            }
            //屏蔽显示
            int qRowCount = 0;
            foreach (DataGridViewRow row in dgvQuestionList.Rows)
            {                
                // The literal is the receiver of Equals, so a null cell value simply does not
                // count instead of throwing.
                if ("屏蔽".Equals(row.Cells["shield"].Value))
                {
                    qRowCount++;                    
                }
            }
            tsslQSCount.Text = $"屏蔽数：<b>{qRowCount.ToString()}</b>  ";
        }
        #endregion

        #region 加载试题
        /// <summary>
        /// 加载试题列表数据
        /// </summary>
        private void LoadQuestion()
        {
            // A fresh table is filled for the current class and type, then bound; the grid builds
            // its columns from the table, so the captions set by FormatColumnCaption are copied
            // onto the headers afterwards because bound columns start out with the column names.
            DataTable dt = new DataTable();
            QuestionManager questionMag = new QuestionManager(_ExamDataConnectionString);
            questionMag.GetQuestionList(ref dt, m_ClassID, _SelectedQuestionType);
            questionMag.FormatColumnCaption(dt.Columns);
            this.dgvQuestionList.DataSource = dt;
            // QID stays in the grid hidden, because the edit, delete, shield and export handlers
            // read the question id from this column.
            this.dgvQuestionList.Columns["QID"].Visible = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i <= this.dgvQuestionList.Columns.Count)
                {
                    this.dgvQuestionList.Columns[i].HeaderText = dt.Columns[i].Caption;
                }
            }
            // Restores the row remembered by the edit handlers. Binding selects a row on its own,
            // so that selection is cleared first, then the remembered row is selected and scrolled
            // to the top. With index 12 and 30 rows, row 12 becomes selected and first displayed;
            // with 10 rows the step is skipped.
            if (m_SelectedQuestionIndex != -1 && m_SelectedQuestionIndex < this.dgvQuestionList.Rows.Count)
            {
                this.dgvQuestionList.SelectedRows[0].Selected = false;
                dgvQuestionList.Rows[m_SelectedQuestionIndex].Selected = true;
                dgvQuestionList.FirstDisplayedScrollingRowIndex = m_SelectedQuestionIndex;
            }

            // Totals are refreshed after every bind so the status bar matches the new rows.
            ReferQuestionCount();
        }
        /// <summary>
        /// 加载试题列表数据
        /// </summary>
        /// <param name="fID">权限id</param>
        private void LoadFMQuestion(Guid fID)
        {
            // Same load-and-restore sequence as LoadQuestion, but rows come from
            // GetQuestionFMList, which also receives fID as a further filter.
            DataTable dt = new DataTable();
            QuestionManager questionMag = new QuestionManager(_ExamDataConnectionString);
            questionMag.GetQuestionFMList(ref dt, m_ClassID, _SelectedQuestionType, fID);
            questionMag.FormatColumnCaption(dt.Columns);
            this.dgvQuestionList.DataSource = dt;
            this.dgvQuestionList.Columns["QID"].Visible = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i <= this.dgvQuestionList.Columns.Count)
                {
                    this.dgvQuestionList.Columns[i].HeaderText = dt.Columns[i].Caption;
                }
            }
            if (m_SelectedQuestionIndex != -1 && m_SelectedQuestionIndex < this.dgvQuestionList.Rows.Count)
            {
                this.dgvQuestionList.SelectedRows[0].Selected = false;
                dgvQuestionList.Rows[m_SelectedQuestionIndex].Selected = true;
                dgvQuestionList.FirstDisplayedScrollingRowIndex = m_SelectedQuestionIndex;
            }
            ReferQuestionCount();
        }
        /// <summary>
        /// 加载试卷表试题
        /// </summary>
        /// <param name="mID"></param>
        private void LoadMQuestion(Guid mID,string userName)
        {
            // Same load-and-restore sequence as LoadQuestion, but rows come from GetQuestionMList
            // filtered by mID and userName.
            DataTable dt = new DataTable();
            QuestionManager questionMag = new QuestionManager(_ExamDataConnectionString);
            questionMag.GetQuestionMList(ref dt, m_ClassID, _SelectedQuestionType, mID,userName);
            questionMag.FormatColumnCaption(dt.Columns);
            this.dgvQuestionList.DataSource = dt;
            this.dgvQuestionList.Columns["QID"].Visible = false;
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i <= this.dgvQuestionList.Columns.Count)
                {
                    this.dgvQuestionList.Columns[i].HeaderText = dt.Columns[i].Caption;
                }
            }
            if (m_SelectedQuestionIndex != -1 && m_SelectedQuestionIndex < this.dgvQuestionList.Rows.Count)
            {
                this.dgvQuestionList.SelectedRows[0].Selected = false;
                dgvQuestionList.Rows[m_SelectedQuestionIndex].Selected = true;
                dgvQuestionList.FirstDisplayedScrollingRowIndex = m_SelectedQuestionIndex;
            }
            ReferQuestionCount();
        }
        #endregion

        #region 工具状态
        /// <summary>
        /// Recomputes which toolbar buttons are enabled from the current grid selection. The owner
        /// used for the delete check is read from the last entry of SelectedRows, so with three
        /// selected rows it comes from SelectedRows[2].
        /// </summary>
        private void ToolboxState(bool visi)
        {
            bool showflag = true;
            string currCellVal = "";
            if (this.dgvQuestionList.SelectedRows == null || this.dgvQuestionList.SelectedRows.Count == 0)
                showflag = false;
            else
                currCellVal = dgvQuestionList.SelectedRows[dgvQuestionList.SelectedRows.Count - 1].Cells["cUser"].Value.ToString().Trim();

            if (showflag)
            {
                biEditQuestion.Enabled = dgvQuestionList.SelectedRows.Count == 1;
            }
            // biEditQuestion.Enabled ends equal to showflag, and the buttons assigned below copy
            // it, so replace, assign, difficulty, lock, select, invert and use-count reset are
            // enabled whenever at least one row is selected.
            biEditQuestion.Enabled = showflag;
            biDeleteQuestion.Enabled = showflag;
            biReplaceClass.Enabled = biEditQuestion.Enabled;
            // Copy additionally needs the EnsureCopy flag from the host.
            biCopyQuestion.Enabled = biEditQuestion.Enabled && CopyEnsure;
            biAssign.Enabled = biEditQuestion.Enabled;
            biModiDiff.Enabled = biEditQuestion.Enabled;
            biLockOP.Enabled = biEditQuestion.Enabled;
            biSelectAll.Enabled = biUnSelect.Enabled = biEditQuestion.Enabled;
            // Mirrors the create button, which SetSelectedClass sets from whether a class node is
            // selected; because ToolboxState runs after SelectedQuestionType is assigned, this
            // replaces the type-based value the setter computed.
            biImportExcel.Enabled = biCreateQuestion.Enabled;
            biUseCountZero.Enabled = biEditQuestion.Enabled;
            // Exporting the selected node needs at least one row and a type that
            // QuestionCouldExportExcel accepts.
            biExportSelectNode.Enabled = dgvQuestionList.Rows.Count > 0 && QuestionCouldExportExcel(this.SelectedQuestionType);
            // A non-admin may not delete when the last selected row has an owner different from
            // the current user; an empty owner leaves delete enabled. With user t1 and owner t2
            // the button turns off, and biDeleteQuestion_Click still checks every row separately.
            if (!_LoginerIsAdmin && !string.IsNullOrEmpty(currCellVal) && !currentUser.Equals(currCellVal))
            {
                biDeleteQuestion.Enabled = false;
            }
        }
        #endregion
        #region public
        /// <summary>
        /// The write-only setters below only store values; nothing is reloaded on assignment, so
        /// all of them should be set before SetSelectedClass or any action that reads them.
        /// </summary>
        public string ExamDataConnectionString
        {
            set
            {
                _ExamDataConnectionString = value;
            }
        }
        public string ExamInfoConnectionString
        {
            set
            {
                _ExamInfoConnectionString = value;
            }
        }

        /// <summary>
        /// Read by ToolboxState, FillTeahcer, biDeleteQuestion_Click and the SelectedQuestionType
        /// setter; set it before SelectedQuestionType, since the program-scale button's visibility
        /// is computed from it only at that moment.
        /// </summary>
        public bool LoginerIsAdmin
        {
            set
            {
                _LoginerIsAdmin = value;
            }
        }
        /// <summary>
        /// Stored as CopyEnsure and read by ToolboxState when deciding whether copy is allowed.
        /// </summary>
        public bool EnsureCopy
        {
            set
            {
                CopyEnsure = value;
            }
        }
        /// <summary>
        /// Owner name compared with the cUser cell for delete rights and passed as the creating
        /// user when questions are copied.
        /// </summary>
        public string CurrentUser
        {
            set
            {
                currentUser = value;
            }
        }
        /// <summary>
        /// Handed unchanged to UserAssignFrm when questions are assigned to a new owner.
        /// </summary>
        public TeacherManager.UserLoginStruct CurrentTeacherInfo
        {
            set
            {
                _ULSInfo = value;
            }
        }
        /// <summary>
        /// Passed to the Excel export query and to the copy, move and query forms.
        /// </summary>
        public QuestionGroupType SelectedQuestionGroup
        {
            get
            {
                return _SelectedQuestionGroup;
            }
            set
            {
                _SelectedQuestionGroup = value;
            }
        }
        public short CustomQuesionGroup
        {
            get
            {
                return _CustomQuestionGroup;
            }
            set
            {
                _CustomQuestionGroup = value;
            }
        }
        /// <summary>
        /// Passed to the copy and move selector forms as CurrentTeacher.
        /// </summary>
        public System.Guid CurrentTeacher
        {
            get { return _CurrentCreater; }
            set { _CurrentCreater = value; }
        }
        /// <summary>
        /// 当前用户
        /// </summary>
        public bool AdminUser {
            // Only forwarded to the copy and move selector forms; the toolbar's own role checks
            // use LoginerIsAdmin instead.
            set { isAdmin = value; }
        }
        /// <summary>
        /// 节点可拖动
        /// </summary>
        public bool NodeCanDrag {
            // Stored in CanDrag; the copy and move handlers give their selector forms NodeCanDrag
            // = false on their own.
            set { CanDrag = value; }
        }
        /// <summary>
        /// Assigning the type also recalculates the import, export and program-scale buttons, so
        /// the toolbar follows the type without a reload.
        /// </summary>
        public QuestionType SelectedQuestionType
        {
            get
            {
                return _SelectedQuestionType;
            }
            set
            {
                _SelectedQuestionType = value;
                // Import buttons are enabled by question type whenever the type is assigned.
                biImportExcel.Enabled = ((_SelectedQuestionType == QuestionType.QT_RADIO)
                                         || (_SelectedQuestionType == QuestionType.QT_CHECK)
                                         || (_SelectedQuestionType == QuestionType.QT_YESNO)
                                         || (_SelectedQuestionType == QuestionType.QT_FILL)
                                         || (_SelectedQuestionType == QuestionType.QT_E_WRITE)
                                         || (_SelectedQuestionType == QuestionType.QT_E_WRITING)
                                         || _SelectedQuestionType == QuestionType.QT_C_DEVELOP
                                         || _SelectedQuestionType == QuestionType.QT_C_ANALYZE
                                         || _SelectedQuestionType == QuestionType.QT_C_ZHLS
                                         || _SelectedQuestionType == QuestionType.QT_C_GLOSSARY
                                         || _SelectedQuestionType == QuestionType.QT_C_SAQS
                                         || _SelectedQuestionType == QuestionType.QT_C_FUHETI
                                         || (_SelectedQuestionType == QuestionType.QT_CUSTOM_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_E_WORDS)
                                         || (_SelectedQuestionType == QuestionType.QT_C_SAQFILL)
                                         || (_SelectedQuestionType == QuestionType.QT_PEIDUICHECK)
                                         || (_SelectedQuestionType == QuestionType.QT_PROCEDURE_ERROR)
                                         || (_SelectedQuestionType == QuestionType.QT_PROCEDURE_FILL)
                                         || (_SelectedQuestionType == QuestionType.QT_PEIDUIRADIO)
                                         || (_SelectedQuestionType == QuestionType.QT_TYPING)
                                         || (_SelectedQuestionType == QuestionType.QT_C_TYPING)
                                         || (_SelectedQuestionType == QuestionType.QT_CE_TYPING)
                                         || (_SelectedQuestionType == QuestionType.QT_E_PARAGRAPHTRANS)
                                         || (_SelectedQuestionType == QuestionType.QT_OFFICE_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_WPSWORD)
                                         || (_SelectedQuestionType == QuestionType.QT_WPSEXCEL)
                                         || (_SelectedQuestionType == QuestionType.QT_WPSPPT)
                                         || (_SelectedQuestionType == QuestionType.QT_WORD_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_EXCEL_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_PPT_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_ACCESS_OPERCTIVE) || _SelectedQuestionType == QuestionType.QT_BI_INSIDECLASS || _SelectedQuestionType == QuestionType.QT_BI_OUTSIDECLASS);//Excel导入试题
                // Same list as the Excel import except QT_E_WRITE, QT_E_WRITING, QT_C_DEVELOP and
                // QT_C_ANALYZE, which can be imported from Excel but not through the
                // knowledge-base import.
                biImportFrom.Enabled = (_SelectedQuestionType == QuestionType.QT_RADIO)
                                         || (_SelectedQuestionType == QuestionType.QT_CHECK)
                                         || (_SelectedQuestionType == QuestionType.QT_YESNO)
                                         || (_SelectedQuestionType == QuestionType.QT_FILL)
                                         || _SelectedQuestionType == QuestionType.QT_C_ZHLS
                                         || _SelectedQuestionType == QuestionType.QT_C_GLOSSARY
                                         || _SelectedQuestionType == QuestionType.QT_C_SAQS
                                         || _SelectedQuestionType == QuestionType.QT_C_FUHETI
                                         || (_SelectedQuestionType == QuestionType.QT_CUSTOM_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_E_WORDS)
                                         || (_SelectedQuestionType == QuestionType.QT_C_SAQFILL)
                                         || (_SelectedQuestionType == QuestionType.QT_PEIDUICHECK)
                                         || (_SelectedQuestionType == QuestionType.QT_PROCEDURE_ERROR)
                                         || (_SelectedQuestionType == QuestionType.QT_PROCEDURE_FILL)
                                         || (_SelectedQuestionType == QuestionType.QT_PEIDUIRADIO)
                                         || (_SelectedQuestionType == QuestionType.QT_TYPING)
                                         || (_SelectedQuestionType == QuestionType.QT_C_TYPING)
                                         || (_SelectedQuestionType == QuestionType.QT_CE_TYPING)
                                         || (_SelectedQuestionType == QuestionType.QT_E_PARAGRAPHTRANS)
                                         || (_SelectedQuestionType == QuestionType.QT_OFFICE_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_WPSWORD)
                                         || (_SelectedQuestionType == QuestionType.QT_WPSEXCEL)
                                         || (_SelectedQuestionType == QuestionType.QT_WPSPPT)
                                         || (_SelectedQuestionType == QuestionType.QT_WORD_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_EXCEL_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_PPT_OPERCTIVE)
                                         || (_SelectedQuestionType == QuestionType.QT_ACCESS_OPERCTIVE) || _SelectedQuestionType == QuestionType.QT_BI_INSIDECLASS || _SelectedQuestionType == QuestionType.QT_BI_OUTSIDECLASS;//从无线端知识库添加试题
                // Exporting all nodes follows the same type list that ToolboxState uses for the
                // selected-node export.
                biExportAllNodes.Enabled = QuestionCouldExportExcel(_SelectedQuestionType);
                // The program-scale button appears only for an admin on QT_PROCEDURE questions;
                // _LoginerIsAdmin is read here at assignment time, not later.
                biProgramScale.Visible = _LoginerIsAdmin && (_SelectedQuestionType == QuestionType.QT_PROCEDURE);
            }
        }

        /// <summary>
        /// Type list shared by the two export buttons; any type not listed leaves both
        /// export-by-node buttons disabled.
        /// </summary>
        private bool QuestionCouldExportExcel(QuestionType qtype)
        {
            return qtype == QuestionType.QT_RADIO ||
                qtype == QuestionType.QT_CHECK ||
                qtype == QuestionType.QT_YESNO ||
                qtype == QuestionType.QT_FILL ||
                qtype == QuestionType.QT_E_XCTK ||
                qtype == QuestionType.QT_NETWORK_OPERATION ||
                qtype == QuestionType.QT_OFFICE_OPERCTIVE ||
                qtype == QuestionType.QT_WPSWORD ||
                qtype == QuestionType.QT_WPSEXCEL ||
                qtype == QuestionType.QT_WPSPPT ||
                qtype == QuestionType.QT_WORD_OPERCTIVE ||
                qtype == QuestionType.QT_EXCEL_OPERCTIVE ||
                qtype == QuestionType.QT_PPT_OPERCTIVE ||
                qtype == QuestionType.QT_ACCESS_OPERCTIVE ||
                qtype == QuestionType.QT_VBNET_PROCEDURE
                || qtype == QuestionType.QT_C_ANALYZE
                || qtype == QuestionType.QT_C_ZHLS
                || qtype == QuestionType.QT_C_GLOSSARY
                || qtype == QuestionType.QT_C_SAQS
                || qtype == QuestionType.QT_C_FUHETI
                || qtype == QuestionType.QT_PROCEDURE_FILL || qtype == QuestionType.QT_BI_INSIDECLASS || qtype == QuestionType.QT_BI_OUTSIDECLASS;
        }

        /// <summary>
        /// Shows the owner-assignment button only to admins; it reads the admin flag at call time,
        /// so LoginerIsAdmin must already be set.
        /// </summary>
        public void FillTeahcer()
        {
            if (this._LoginerIsAdmin)
            {
                biAssign.Visible = true;
            }
            else
            {
                biAssign.Visible = false;
            }
        }
        /// <summary>
        /// Adds one sub-item per difficulty level to the difficulty button. Each item's Tag holds
        /// the coefficient text that biDifficulty_Click parses, and k pairs each pair with a name
        /// by position, relying on the dictionary enumerating in insertion order: "0.4" becomes
        /// item bimidddiff with text 较难 and Tag "0.4". Nothing clears SubItems first, so every call
        /// appends five more items.
        /// </summary>
        public void FillDifficulty()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("0.2", "难");
            d.Add("0.4", "较难");
            d.Add("0.6", "中");
            d.Add("0.8", "较易");
            d.Add("1", "易");
            List<string> iNames = new List<string>();
            iNames.Add("diff");
            iNames.Add("midddiff");
            iNames.Add("midd");
            iNames.Add("middeasy");
            iNames.Add("easy");

            int k = 0;
            foreach (KeyValuePair<string, string> s in d)
            {
                ButtonItem bi = new ButtonItem();
                bi.Name = "bi" + iNames[k];
                bi.Text = s.Value;
                bi.Tag = s.Key;
                bi.Click += new EventHandler(biDifficulty_Click);
                this.biModiDiff.SubItems.Add(bi);
                ++k;
            }
        }
        #endregion
        #region 试题操作扩展
        /// <summary>
        /// 选中指定题号
        /// </summary>
        /// <param name="qNumber"></param>
        public void SelectQNumber(int qNumber)
        {
            // Compares the text of each row's QNUMBER cell with qNumber and stops at the first
            // match. Only SelectedRows[0] is deselected, then the matching row is selected and
            // scrolled to the top; when no row matches, the selection is left as it was.
            foreach (DataGridViewRow dr in dgvQuestionList.Rows)
            {
                if (dr.Cells["QNUMBER"].Value.ToString().Equals(qNumber.ToString()))
                {
                    if (this.dgvQuestionList.SelectedRows.Count > 0)
                        this.dgvQuestionList.SelectedRows[0].Selected = false;
                    dr.Selected = true;
                    dgvQuestionList.FirstDisplayedScrollingRowIndex = dr.Index;
                    break;
                }
            }
        }
        #endregion
        #region public

        /// <summary>
        /// 设置当前选中的试题节点
        /// </summary>
        public void SetSelectedClass(bool IsSelected, System.Guid classID)
        {
            // When nothing is selected the class becomes Guid.Empty, so the load runs for an empty
            // class id and the create button turns off.
            if (IsSelected) m_ClassID = classID;
            else m_ClassID = Guid.Empty;

            this.biCreateQuestion.Enabled = IsSelected;
            // Loading comes before ToolboxState so button state is computed from the new rows, and
            // the preview is cleared last so text written by the row-enter handler during binding
            // is discarded.
            LoadQuestion();
            ToolboxState(true);
            this.txtBrowseQC.Text = "";
        }
        /// <summary>
        /// 设置当前选中的试题节点
        /// </summary>
        public void SetSelectedClass(bool IsSelected, System.Guid classID, System.Guid fID)
        {
            // Unlike the two-argument overload, an unselected call keeps the previous class id, so
            // the list is reloaded for the last selected node with the fID filter.
            if (IsSelected)
                m_ClassID = classID;
            this.biCreateQuestion.Enabled = IsSelected;
            LoadFMQuestion(fID);
            ToolboxState(true);
            this.txtBrowseQC.Text = "";
        }
        /// <summary>
        /// 设置当前选中的试题节点
        /// </summary>
        public void SetSelectedClass(bool IsSelected, System.Guid classID, System.Guid mID,string userName)
        {
            // Keeps the previous class id when nothing is selected and reloads through the mID and
            // userName filter.
            if (IsSelected) m_ClassID = classID;
            this.biCreateQuestion.Enabled = IsSelected;
            LoadMQuestion(mID,userName);
            ToolboxState(true);
            this.txtBrowseQC.Text = "";
        }
        #endregion

        #region 事件
        #region 工具条
        /// <summary>
        /// 给试题分配教师
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmiTeacher_Click(object sender, EventArgs e)
        {
            // The clicked menu item's Tag holds the new owner text, which UpdateQuestionTeacher
            // applies to every selected row, using the qID column to identify them. The grid is
            // refreshed only through ReloadQuestionList.
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionTeacher(dgvQuestionList.SelectedRows, tsmi.Tag.ToString(), "正在分配试题所有者...", "qID");
                if (this.ReloadQuestionList != null) ReloadQuestionList(this, new EventArgs());
                MessageBox.Show("试题所有者分配已完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("请选择需要分配所有者的试题", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same owner update as tsmiTeacher_Click, but the sender is a DotNetBar ButtonItem whose
        /// Tag carries the owner text.
        /// </summary>
        private void biTeacher_Click(object sender, EventArgs e)
        {
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                DevComponents.DotNetBar.ButtonItem tsmi = (DevComponents.DotNetBar.ButtonItem)sender;
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionTeacher(dgvQuestionList.SelectedRows, tsmi.Tag.ToString(), "正在分配试题所有者...", "qID");
                if (this.ReloadQuestionList != null) ReloadQuestionList(this, new EventArgs());
                MessageBox.Show("试题所有者分配已完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("请选择需要分配所有者的试题", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The sender is one of the items built by FillDifficulty, so its Tag is a coefficient such
        /// as "0.8", which becomes 0.8f and is written to every selected row; the host reloads
        /// through ReloadQuestionList.
        /// </summary>
        private void biDifficulty_Click(object sender, EventArgs e)
        {
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                DevComponents.DotNetBar.ButtonItem tsmi = (DevComponents.DotNetBar.ButtonItem)sender;
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionDiff(dgvQuestionList.SelectedRows, float.Parse(tsmi.Tag.ToString()), "正在调整难度...", "qID");
                if (this.ReloadQuestionList != null) ReloadQuestionList(this, new EventArgs());
                MessageBox.Show("所选试题难度调整成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("请选择需要调整难度的试题", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 新建试题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCreateQuestion_Click(object sender, EventArgs e)
        {
            // Only forwards the click; the host opens the create dialog.
            if (CreateQuestion != null) CreateQuestion(sender, e);
        }
        /// <summary>
        /// 修改试题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEditQuestion_Click(object sender, EventArgs e)
        {
            // Remembers the first selected row so the next load reselects it, then hands the host
            // the whole list so its editor can step between questions.
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                m_SelectedQuestionIndex = dgvQuestionList.SelectedRows[0].Index;
                EditQuestionEventArgs qListEventArgs = new EditQuestionEventArgs();
                qListEventArgs.QuestionList = new Dictionary<int, QuestionMark>();
                qListEventArgs.QuestionList.Clear();
                // Every row, not only the selected ones, is added under a 1-based key, so key 1 is
                // grid row 0; this matches QuestionLocation below, which is the selected row index
                // plus one.
                for (int i = 1; i <= dgvQuestionList.Rows.Count; i++)
                {
                    QuestionMark questionMark = new QuestionMark();
                    questionMark.QuestionID = new System.Guid(dgvQuestionList.Rows[i - 1].Cells["QID"].Value.ToString());
                    questionMark.QuestionNumber = dgvQuestionList.Rows[i - 1].Cells["qNumber"].Value.ToString();
                    questionMark.QuestionUser = dgvQuestionList.Rows[i - 1].Cells["cUser"].Value.ToString();
                    qListEventArgs.QuestionList.Add(i, questionMark);
                }
                // With the third grid row selected, QuestionLocation is 3 and QuestionList[3]
                // describes the same question.
                qListEventArgs.QuestionLocation = dgvQuestionList.SelectedRows[0].Index + 1;
                qListEventArgs.QuestionID = new System.Guid(dgvQuestionList.SelectedRows[0].Cells["QID"].Value.ToString());
                qListEventArgs.QuestionNumber = dgvQuestionList.SelectedRows[0].Cells["qNumber"].Value.ToString();
                if (EditQuestion != null) EditQuestion(sender, qListEventArgs);
            }
        }
        /// <summary>
        /// 删除试题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDeleteQuestion_Click(object sender, EventArgs e)
        {
            // Deletion needs rows and an explicit OK; Button2 makes Cancel the default answer.
            // Each selected row is deleted by its QID, which must hold a boxed Guid for the cast,
            // and then removed from the grid without a reload.
            if (dgvQuestionList.SelectedRows.Count > 0 && System.Windows.Forms.MessageBox.Show("确认要删除所选试题?", "提示",
                System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
                {
                    qMag.DeleteQuestion((Guid)dr.Cells["QID"].Value);
                    this.dgvQuestionList.Rows.Remove(dr);
                }
                // After rows are removed, the buttons, totals and preview are brought in line with
                // what remains.
                ToolboxState(false);
                ReferQuestionCount();
                this.txtBrowseQC.Text = "";
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            // Selects every row; no button state is recalculated here.
            this.dgvQuestionList.SelectAll();
        }
        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbInvertSelect_Click(object sender, EventArgs e)
        {
            // Flips the selection flag of every row, so selected rows become unselected and the
            // rest become selected.
            foreach (DataGridViewRow dr in this.dgvQuestionList.Rows)
            {
                dr.Selected = !dr.Selected;
            }
        }
        //批量导出选择节点的下属子节点以及试题
        public void ExportQuestionList(string userName, string groupName)
        {
            // Exports without a class filter: Guid.Empty with isNode false.
            LoadQuestionToExcel(userName, groupName, System.Guid.Empty, false);
        }
        public void ExportQuestionList(string userName, string groupName, System.Guid classID)
        {
            // Exports only the given class node: its id with isNode true.
            LoadQuestionToExcel(userName, groupName, classID, true);
        }
        /// <summary>
        /// Fills a table with the questions of the current group, type and user, then writes one
        /// Excel sheet through Excel automation, choosing the column layout by question type, and
        /// saves it in a folder the user picks. Progress is shown on the export button text and on
        /// pbItem; any exception ends the export with a message box.
        /// </summary>
        private void LoadQuestionToExcel(string userName, string groupName, System.Guid classID, bool isNode)
        {
            FolderBrowserDialog selPath = new FolderBrowserDialog();
            selPath.ShowNewFolderButton = true;
            string qgroupName = QuestionTypeManager.GetQuestionTypeName(_SelectedQuestionType);
            // The timestamp is appended to the format string itself, so it follows the type name
            // with no separator: group A and type T give "A-T" followed by the yyyy-MM-dd HHmmss
            // stamp, which becomes the file name.
            string exp = string.Format("{0}-{1}" + DateTime.Now.ToString("yyyy-MM-dd HHmmss"), groupName, qgroupName); //试题名称
            // The progress window opens before the folder dialog; the finally block closes it on
            // every path, including Cancel.
            var loading = new DataAccessLayer.SqlData(); loading.ShowProcessUI("正在导出试题Excel...");
            try
            {
                // Cancelling the folder dialog skips the whole export; no table is queried and no
                // Excel instance is started.
                if (selPath.ShowDialog() == DialogResult.OK)
                {

                    System.Data.DataTable dt = new DataTable();
                    QuestionManager questionMag = new QuestionManager(_ExamDataConnectionString);
                    // isNode decides whether classID restricts the rows; the table supplies qID,
                    // qNumber, contentText, answer, difficultyCoefficient, shield and name, which
                    // the branches below read.
                    questionMag.ExportQuestionList(ref dt, this.SelectedQuestionGroup, this.CustomQuesionGroup, classID, _SelectedQuestionType, userName, isNode);
                    object missing = System.Reflection.Missing.Value;
                    //定义一个Excel的应用程序
                    NetOffice.ExcelApi.Application xls = new NetOffice.ExcelApi.Application();
                    // Helper bound to this Excel instance; it converts colors for cell fills and
                    // builds the final file name with an extension.
                    NetOffice.ExcelApi.Tools.CommonUtils xcu = new NetOffice.ExcelApi.Tools.CommonUtils(xls);

                    NetOffice.ExcelApi.Workbook xlBook = xls.Workbooks.Add();
                    // Excel collections are 1-based, so index 1 is the first sheet of the new
                    // workbook.
                    NetOffice.ExcelApi.Worksheet xlSheet = (NetOffice.ExcelApi.Worksheet)xlBook.Worksheets[1];
                    xlSheet.Name = qgroupName;
                    string nulllist = "";
                    // One hidden RichTextBox is reused by the program-question branch to turn RTF
                    // answers into plain text.
                    RichTextBox rtb = new RichTextBox();
                    // The bar's maximum is the row count and each row pre-increments Value before
                    // formatting, so the third of ten rows shows "3/10".
                    pbItem.Minimum = 0; pbItem.Value = 0; pbItem.Maximum = dt.Rows.Count;
                    bool isRepeat = false;
                    // Each case writes its own header and columns; a type with no case writes no
                    // cells, and the workbook is still saved.
                    switch (_SelectedQuestionType)
                    {
                        case QuestionType.QT_RADIO:
                        case QuestionType.QT_CHECK://选择题
                            // Single and multiple choice share one layout: number, stem, one
                            // column per option, then answer, difficulty, shield and node name.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                biExport.Text = string.Format("导出中{0}/{1}", i + 1, dt.Rows.Count);
                                pbItem.Text = string.Format("{0}/{1}", ++pbItem.Value, pbItem.Maximum);
                                isRepeat = false;
                                Guid qID = (Guid)dt.Rows[i]["qID"];
                                QuestionInfo qResult = new QuestionInfo();
                                List<ChangeQuestionAnswerInfo> aResult = new List<ChangeQuestionAnswerInfo>();
                                // Loads the question text and its options; the options are written
                                // in the order this list returns them.
                                questionMag.GetQuestion(qID, ref qResult, ref aResult);
                                string qContent = "", aContent = "", Num = "", stuRight = "", difficulty = "";
                                qContent = qResult.ContentText.Trim();
                                difficulty = dt.Rows[i]["difficultyCoefficient"].ToString().Trim();
                                string name = dt.Rows[i]["name"].ToString().Trim();
                                // The shield value is cast straight to bool here. The other export
                                // branches instead compare its text with "1" or "True".
                                string shield = (bool)dt.Rows[i]["shield"] ? "是" : "否";
                                // Only 0.6, 1 and 0.2 have their own words; every other value,
                                // including 0.4 and 0.8 from the difficulty menu, is written as 中.
                                if (difficulty.Equals("0.6"))
                                    difficulty = "中";
                                else if (difficulty.Equals("1"))
                                    difficulty = "易";
                                else if (difficulty.Equals("0.2"))
                                    difficulty = "难";
                                else difficulty = "中";
                                // j numbers options from 1. Num collects the numbers of correct
                                // options with a trailing comma, so options 2 and 4 give "2,4,",
                                // and every option text goes into aContent with '?' removed and
                                // '~' as separator.
                                int j = 0;
                                foreach (ChangeQuestionAnswerInfo a in aResult)
                                {
                                    j++;
                                    if (a.AIS_ISRIGHT == true)
                                    {
                                        Num = Num + j.ToString() + ",";
                                        aContent = aContent + a.AIS_CONTENT_TEXT.Replace("?", "") + "~";
                                    }
                                    else
                                    {
                                        aContent = aContent + a.AIS_CONTENT_TEXT.Replace("?", "") + "~";
                                    }
                                }
                                // Dropping the last '~' before splitting keeps an empty element
                                // off the end, so four options give four entries.
                                string[] aContents = aContent.Substring(0, aContent.Length - 1).Split('~');
                                // Index 0 is a filler so option number n maps to the nth letter:
                                // "2" gives B, and "1,3," gives AC through the loop below.
                                string[] options = new string[] { "数字对应选项", "A", "B", "C", "D", "E", "F" };
                                try
                                {
                                    // A length of 2 means exactly one single-digit correct option
                                    // such as "3,", handled without splitting.
                                    if (Num.Length == 2)
                                    {
                                        int.Parse(Num.Substring(0, Num.Length - 1));
                                        stuRight += options[int.Parse(Num.Substring(0, Num.Length - 1))];
                                    }
                                    else
                                    {
                                        string[] s = new string[Num.Substring(0, Num.Length - 1).Split(',').Length];
                                        s = Num.Substring(0, Num.Length - 1).Split(',');
                                        for (int k = 0; k < s.Length; k++) { stuRight += options[int.Parse(s[k])]; }

                                    }
                                }
                                catch
                                {
                                    // When no option is correct or a number has no letter, the
                                    // parse or index throws; the question number is added to
                                    // nulllist and the row is skipped, leaving sheet row i+2
                                    // empty.
                                    nulllist = nulllist + qResult.QuestionNumber.ToString() + ",";
                                    continue;
                                }
                                // Compares every pair of trimmed option texts; any identical pair,
                                // for example two options both reading "a", marks the row so its
                                // stem cell is filled red.
                                for (int j1 = 0; j1 < aContents.Length; j1++)
                                    for (int j2 = j1 + 1; j2 < aContents.Length; j2++)
                                        if (aContents[j1].Trim().Equals(aContents[j2].Trim())) isRepeat = true;
                                if (i == 0)
                                {
                                    xlSheet.Cells[1, 1].Value = "题号";
                                    xlSheet.Cells[1, 2].Value = "题干";
                                }
                                // Option letters are written on every row, so the header ends up
                                // covering the widest option count seen; a row with five options
                                // writes A to E in columns 3 to 7.
                                for (int k = 0; k < aContents.Length; k++) { xlSheet.Cells[1, k + 3].Value = ((char)(65 + k)).ToString(); }
                                // The answer, difficulty, shield and node headers are placed once,
                                // using the first row's option count.
                                if (i == 0)
                                {
                                    xlSheet.Cells[1, aContents.Length + 3].Value = "答案";
                                    xlSheet.Cells[1, aContents.Length + 4].Value = "难度";
                                    xlSheet.Cells[1, aContents.Length + 5].Value = "是否屏蔽";//新添加屏蔽选项
                                    xlSheet.Cells[1, aContents.Length + 6].Value = "节点名";//新添加节点
                                }
                                // The leading apostrophe makes Excel keep the value as text, so
                                // question numbers and stems are not turned into numbers or dates.
                                xlSheet.Cells[i + 2, 1].Value = "'" + qResult.QuestionNumber.ToString();
                                xlSheet.Cells[i + 2, 2].Value = "'" + qContent;
                                if (isRepeat)
                                    xlSheet.Cells[i + 2, 2].Interior.Color = xcu.Color.ToDouble(Color.Red);
                                for (int k = 0, m = 3; k < aContents.Length; k++, m++) { xlSheet.Cells[i + 2, m].Value = "'" + aContents[k].Trim(); }
                                // j equals the option count, so with four options the answer lands
                                // in column 7, difficulty in 8, shield in 9 and node name in 10.
                                xlSheet.Cells[i + 2, j + 3].Value = stuRight;
                                xlSheet.Cells[i + 2, j + 4].Value = difficulty;
                                xlSheet.Cells[i + 2, j + 5].Value = shield;//新添加屏蔽选项
                                xlSheet.Cells[i + 2, j + 6].Value = name;//新添加节点
                            }
                            break;
                        // Yes/no questions use a fixed six-column layout, so the header is written
                        // once before the loop.
                        case QuestionType.QT_YESNO: //问答题
                            xlSheet.Cells[1, 1].Value = "题号";
                            xlSheet.Cells[1, 2].Value = "题干";
                            xlSheet.Cells[1, 3].Value = "答案";
                            xlSheet.Cells[1, 4].Value = "难度";
                            xlSheet.Cells[1, 5].Value = "是否屏蔽";//新添加屏蔽选项
                            xlSheet.Cells[1, 6].Value = "节点名";//新添加节点
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                biExport.Text = string.Format("导出{0}/{1}", i + 1, dt.Rows.Count);
                                pbItem.Text = string.Format("{0}/{1}", ++pbItem.Value, pbItem.Maximum);
                                string[] content = new string[5];
                                content[0] = dt.Rows[i]["qNumber"].ToString();
                                content[1] = dt.Rows[i]["contentText"].ToString().Trim();
                                string name = dt.Rows[i]["name"].ToString().Trim();
                                // An answer equal to this fixed Guid text is written as N; any
                                // other answer is written as Y.
                                if (dt.Rows[i]["answer"].ToString().Equals("22222222-2222-2222-2222-222222222222"))
                                    content[2] = "N";
                                else
                                    content[2] = "Y";
                                string shield = (bool)dt.Rows[i]["shield"] ? "是" : "否";
                                string difficulty = dt.Rows[i]["difficultyCoefficient"].ToString();
                                if (difficulty.Equals("0.6"))
                                    difficulty = "中";
                                else if (difficulty.Equals("1"))
                                    difficulty = "易";
                                else if (difficulty.Equals("0.2"))
                                    difficulty = "难";
                                else difficulty = "中";
                                content[3] = difficulty;

                                // content[4] is never filled, so column 5 gets an empty value
                                // first and is then overwritten by the shield text.
                                for (int k = 0; k < content.Length; k++)
                                    xlSheet.Cells[i + 2, k + 1].Value = content[k];
                                xlSheet.Cells[i + 2, 5].Value = shield;//新添加屏蔽选项
                                xlSheet.Cells[i + 2, 6].Value = name;//新添加节点
                            }
                            break;
                        // Fill-in questions get one column per blank, padded to at least five,
                        // followed by difficulty, shield and node name.
                        case QuestionType.QT_FILL:
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                biExport.Text = string.Format("导出{0}/{1}", i + 1, dt.Rows.Count);
                                pbItem.Text = string.Format("{0}/{1}", ++pbItem.Value, pbItem.Maximum);
                                string[] content = new string[15];
                                content[0] = "'" + dt.Rows[i]["qNumber"].ToString();
                                content[1] = "'" + dt.Rows[i]["contentText"].ToString().Trim();
                                XmlDocument xml = new XmlDocument();
                                xml.LoadXml(dt.Rows[i]["answer"].ToString());
                                XmlNode root = xml.SelectSingleNode("FillAnswer");
                                int numFill = 0; //记录填空数量
                                for (int j = 1; j <= root.ChildNodes.Count; j++)
                                {
                                    try
                                    {

                                        // numFill is at least 5, so blank columns 3 to 7 always
                                        // exist; with three blanks, columns 6 and 7 stay empty and
                                        // difficulty goes to column 8.
                                        numFill = root.ChildNodes.Count; if (numFill <= 5) numFill = 5;
                                        content[j + 1] = "'";
                                        // Blank n is read from the AG_n_AG element; its accepted
                                        // answers are joined with '|' in reverse child order, and
                                        // the trailing '|' is cut off. A missing element leaves
                                        // the cell as an empty string, and any error for one blank
                                        // is swallowed so the other blanks are still written.
                                        XmlNode xnode = root.SelectSingleNode("AG_" + j.ToString() + "_AG");
                                        if (xnode != null)
                                            for (int k = xnode.ChildNodes.Count - 1; k >= 0; k--)
                                            {
                                                content[j + 1] += xnode.ChildNodes[k].Attributes["Content"].Value + "|";
                                            }
                                        content[j + 1] = content[j + 1].Substring(0, content[j + 1].Length - 1);
                                    }
                                    catch { }
                                }
                                // Shield is compared as text here: "1" or "True" in any letter
                                // case gives 是, anything else gives 否.
                                string shield = dt.Rows[i]["shield"].ToString().Trim();
                                shield = (shield == "1" || shield.Equals("True", StringComparison.OrdinalIgnoreCase)) ? "是" : "否";
                                string difficulty = dt.Rows[i]["difficultyCoefficient"].ToString().Trim();
                                string name = dt.Rows[i]["name"].ToString().Trim();
                                if (difficulty.Equals("0.6"))
                                    difficulty = "中";
                                else if (difficulty.Equals("1"))
                                    difficulty = "易";
                                else if (difficulty.Equals("0.2"))
                                    difficulty = "难";
                                else difficulty = "中";
                                // Array index numFill+2 is column numFill+3, which matches the
                                // difficulty header written below.
                                content[numFill + 2] = difficulty;
                                content[numFill + 3] = shield;
                                content[numFill + 4] = name;
                                // Headers use the first row's blank count; later rows with more
                                // than five blanks write past the labelled columns.
                                if (i == 0)
                                {
                                    xlSheet.Cells[1, 1].Value = "题号";
                                    xlSheet.Cells[1, 2].Value = "题干";
                                    for (int j = 1; j <= numFill; j++) { xlSheet.Cells[1, j + 2].Value = "空" + j.ToString(); }
                                    xlSheet.Cells[1, numFill + 3].Value = "难度";
                                    xlSheet.Cells[1, numFill + 4].Value = "是否屏蔽";//新添加屏蔽选项
                                    xlSheet.Cells[1, numFill + 5].Value = "节点名";//新添加节点
                                }
                                for (int j = 0; j < content.Length; j++)
                                    xlSheet.Cells[i + 2, j + 1].Value = content[j];
                            }
                            break;
                        // The answer is a list of custom elements whose option attribute is split
                        // on '●' and whose answer attribute is the correct choice; each one writes
                        // to the same sheet row i+2, so a later element replaces an earlier one's
                        // cells. This branch writes no header row and no shield or node columns.
                        case QuestionType.QT_E_XCTK://选择题
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                biExport.Text = string.Format("导出{0}/{1}", i + 1, dt.Rows.Count);
                                pbItem.Text = string.Format("{0}/{1}", ++pbItem.Value, pbItem.Maximum);
                                Guid qID = (Guid)dt.Rows[i]["qID"];
                                string qContent = "", aContent = "", Num = "", stuRight = "";
                                qContent = dt.Rows[i]["contentText"].ToString().Trim();
                                string difficulty = dt.Rows[i]["difficultyCoefficient"].ToString().Trim();
                                if (difficulty.Equals("0.6"))
                                    difficulty = "中";
                                else if (difficulty.Equals("1"))
                                    difficulty = "易";
                                else if (difficulty.Equals("0.2"))
                                    difficulty = "难";
                                else
                                    difficulty = "中";
                                XmlDocument xml = new XmlDocument();
                                xml.LoadXml(dt.Rows[i]["answer"].ToString());
                                XmlDocument xml1 = new XmlDocument();
                                foreach (XmlNode unit in xml.SelectSingleNode("list"))
                                {
                                    xml1.LoadXml(unit.OuterXml);
                                    string[] options = xml1.SelectSingleNode("custom").Attributes["option"].Value.Split('●');
                                    stuRight = xml1.SelectSingleNode("custom").Attributes["answer"].Value;
                                    xlSheet.Cells[i + 2, 1].Value = "'" + dt.Rows[i]["qNumber"].ToString();
                                    xlSheet.Cells[i + 2, 2].Value = "'" + qContent;
                                    for (int k = 0, m = 3; k < options.Length; k++, m++) { xlSheet.Cells[i + 2, m].Value = "'" + options[k].Trim(); }
                                    xlSheet.Cells[i + 2, options.Length + 3].Value = stuRight;
                                    xlSheet.Cells[i + 2, options.Length + 4].Value = difficulty;
                                }
                            }
                            break;
                        // Operation questions share one layout whose third column lists every
                        // check point from the GridCode answer.
                        case QuestionType.QT_NETWORK_OPERATION:
                        case QuestionType.QT_OFFICE_OPERCTIVE:
                        case QuestionType.QT_WORD_OPERCTIVE:
                        case QuestionType.QT_EXCEL_OPERCTIVE:
                        case QuestionType.QT_PPT_OPERCTIVE:
                        case QuestionType.QT_ACCESS_OPERCTIVE:
                        case QuestionType.QT_WPSWORD:
                        case QuestionType.QT_WPSEXCEL:
                        case QuestionType.QT_WPSPPT:
                            xlSheet.Cells[1, 1].Value = "题号";
                            xlSheet.Cells[1, 2].Value = "题干";
                            xlSheet.Cells[1, 3].Value = "考点列表";
                            xlSheet.Cells[1, 4].Value = "难度";
                            xlSheet.Cells[1, 5].Value = "是否屏蔽";//新添加屏蔽选项
                            xlSheet.Cells[1, 6].Value = "节点名";//新添加节点
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                biExport.Text = string.Format("导出{0}/{1}", i + 1, dt.Rows.Count);
                                pbItem.Text = string.Format("{0}/{1}", ++pbItem.Value, pbItem.Maximum);
                                string[] content = new string[6];
                                content[0] = "'" + dt.Rows[i]["qNumber"].ToString();
                                content[1] = dt.Rows[i]["contentText"].ToString();
                                string qAnswer = dt.Rows[i]["answer"].ToString();
                                string knowPoint = "";
                                // An empty answer skips parsing and leaves the check-point cell
                                // empty.
                                if (!qAnswer.Equals(""))
                                {
                                    XmlDocument xml = new XmlDocument();
                                    xml.LoadXml(qAnswer);
                                    foreach (XmlNode item in xml.SelectSingleNode("GridCode").ChildNodes)
                                    {                                        
                                        // Each check point becomes three lines, position, setting
                                        // and value, followed by a line of sixteen '#' characters
                                        // that separates it from the next.
                                        knowPoint += "【位置】：" + item.Attributes["Point"].Value + "\r\n";
                                        knowPoint += "【设置】：" + item.Attributes["AttDes"].Value + "\r\n";
                                        knowPoint += "【值】：" + item.Attributes["AttValue"].Value + "\r\n";
                                        knowPoint += new string('#', 16) + "\r\n";
                                    }
                                }
                                content[2] = knowPoint;
                                string difficulty = dt.Rows[i]["difficultyCoefficient"].ToString().Trim();
                                if (difficulty.Equals("0.6"))
                                    difficulty = "中";
                                else if (difficulty.Equals("1"))
                                    difficulty = "易";
                                else if (difficulty.Equals("0.2"))
                                    difficulty = "难";
                                else difficulty = "中";
                                content[3] = difficulty;
                                string shield = dt.Rows[i]["shield"].ToString().Trim();
                                shield = (shield == "1" || shield.Equals("True", StringComparison.OrdinalIgnoreCase)) ? "是" : "否";
                                content[4] = shield;
                                string name = dt.Rows[i]["name"].ToString().Trim();
                                content[5] = name;
                                for (int j = 0; j < content.Length; j++)
                                    xlSheet.Cells[i + 2, j + 1].Value = content[j];
                            }
                            break;
                        // Program questions store their answer as RTF; the plain text of that
                        // answer goes into the check-point column.
                        case QuestionType.QT_PROCEDURE_ERROR:
                        case QuestionType.QT_VBNET_PROCEDURE:
                        case QuestionType.QT_JAVAPROCEDURE:
                        case QuestionType.QT_PROGRAMING:
                        case QuestionType.QT_VBPROCEDURE:
                        case QuestionType.QT_CPPPROCEDURE:
                        case QuestionType.QT_PROCEDURE_FILL:
                            {
                                xlSheet.Cells[1, 1].Value = "题号";
                                xlSheet.Cells[1, 2].Value = "题干";
                                xlSheet.Cells[1, 3].Value = "考点列表";
                                xlSheet.Cells[1, 4].Value = "难度";
                                xlSheet.Cells[1, 5].Value = "是否屏蔽";//新添加屏蔽选项
                                xlSheet.Cells[1, 6].Value = "节点名";//新添加节点
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    biExport.Text = string.Format("导出{0}/{1}", i + 1, dt.Rows.Count);
                                    pbItem.Text = string.Format("{0}/{1}", ++pbItem.Value, pbItem.Maximum);
                                    string[] content = new string[6];
                                    content[0] = "'" + dt.Rows[i]["qNumber"].ToString();
                                    content[1] = dt.Rows[i]["contentText"].ToString();
                                    string qAnswer = dt.Rows[i]["answer"].ToString();
                                    string codes = "";
                                    try
                                    {
                                        // The Rtf setter throws when the text is not valid RTF,
                                        // and the catch then uses the raw answer text as it is.
                                        rtb.Rtf = qAnswer;
                                    }
                                    catch
                                    {
                                        rtb.Text = qAnswer;
                                    }
                                    codes = rtb.Text;
                                    content[2] = codes;
                                    string difficulty = dt.Rows[i]["difficultyCoefficient"].ToString().Trim();
                                    if (difficulty.Equals("0.6"))
                                        difficulty = "中";
                                    else if (difficulty.Equals("1"))
                                        difficulty = "易";
                                    else if (difficulty.Equals("0.2"))
                                        difficulty = "难";
                                    else difficulty = "中";
                                    content[3] = difficulty;
                                    string shield = dt.Rows[i]["shield"].ToString().Trim();
                                    shield = (shield == "1" || shield.Equals("True", StringComparison.OrdinalIgnoreCase)) ? "是" : "否";
                                    content[4] = shield;
                                    string name = dt.Rows[i]["name"].ToString().Trim();
                                    content[5] = name;
                                    for (int j = 0; j < content.Length; j++)
                                        xlSheet.Cells[i + 2, j + 1].Value = content[j];
                                }
                            }
                            break;
                        default: break;
                    }
                    // Joins the chosen folder with the generated name and adds the file extension
                    // for the Normal workbook format.
                    string fileName = xcu.File.Combine(selPath.SelectedPath, exp, NetOffice.ExcelApi.Tools.DocumentFormat.Normal);

                    // Saving, quitting and disposing in this order writes the file before the
                    // Excel process is shut down and its COM objects are released.
                    xlBook.SaveAs(fileName);
                    xls.Quit();
                    xls.Dispose();
                    loading.CloseProcessUI();
                    loading.Close();
                    MessageBox.Show("导出成功!位置：\r\n" + fileName, "成功提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Puts back the button text that the loops replaced with progress text.
                    biExport.Text = "导出";
                    pbItem.Minimum = 0;
                }
            }
            catch (System.Exception ex)
            {
                // Closes the progress window, shows the error text and returns; the finally block
                // still runs after this.
                loading.CloseProcessUI();
                loading.Close();
                MessageBox.Show("导出失败，原因：\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Runs on success, failure and Cancel, so the progress window never stays open.
                loading.CloseProcessUI(); loading.Close();
            }
        }
        #endregion
        #region 右键菜单
        #region 预览
        /// <summary>
        /// 预览区显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvQuestionList_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving the current cell can change the selection, so button state is recomputed on
            // every change.
            ToolboxState(false);
        }
        /// <summary>
        /// 预览区显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvQuestionList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Also wired to CellDoubleClick; the row comes from the event index because
            // SelectedRows may not yet reflect the row being entered.
            this.txtBrowseQC.Text = dgvQuestionList.Rows[e.RowIndex].Cells["contentText"].Value.ToString();
        }
        /// <summary>
        /// 无选中行时清空预览区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvQuestionList_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the preview only when leaving leaves no selected row, so moving between rows
            // keeps the text until RowEnter replaces it.
            if (dgvQuestionList.SelectedRows.Count == 0)
            {
                this.txtBrowseQC.Text = "";
            }
        }
        #endregion
        #region 其它
        /// <summary>
        /// 单元格重绘
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvQuestionList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws the 1-based row number into the row header, using the selection text color
            // when the row is selected and the normal header color otherwise.
            Color rowHeaderFontColor = dgvQuestionList.RowHeadersDefaultCellStyle.ForeColor;
            //如果被选中的行则选择颜色为选中行的顔色,否则使用配置的颜色
            if (dgvQuestionList.Rows[e.RowIndex].Selected)
            {
                rowHeaderFontColor = dgvQuestionList.RowHeadersDefaultCellStyle.SelectionForeColor;
            }
            else
            {
                rowHeaderFontColor = dgvQuestionList.RowHeadersDefaultCellStyle.ForeColor;
            }

            // The brush is created per painted row and disposed by the using block once the number
            // is drawn.
            using (SolidBrush b = new System.Drawing.SolidBrush(rowHeaderFontColor))
            {
                e.Graphics.DrawString(
                    //行索引
                  (e.RowIndex + 1).ToString(),
                  //字体
                  e.InheritedRowStyle.Font,
                  //顔色
                  b,
                  //绘制的x坐标
                  (float)(e.RowBounds.Location.X + 10),
                  //绘制的y坐标
                  (float)(e.RowBounds.Location.Y)
                  );
            }

            //更改头部长度
            //行总数实际长度
            int lsLength = 0;
            //行总数长度
            int rowTotalLength = 0;
            try
            {
                //行总数实际长度
                lsLength = dgvQuestionList.Rows.Count;
                //行总数长度
                if (lsLength > 0)
                {
                    // The header width grows by 10 pixels per digit beyond the first: 9 rows give
                    // 30, 10 give 40 and 250 give 50. It is set on every row paint, so it follows
                    // the current row count.
                    rowTotalLength = lsLength.ToString().Length;
                }

                //重新设置头部宽度
                lsLength = 30 + (rowTotalLength - 1) * 10;
                dgvQuestionList.RowHeadersWidth = lsLength;
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbSelectAll_Click_1(object sender, EventArgs e)
        {
            // Same as tsbSelectAll_Click: selects all rows without recomputing buttons.
            this.dgvQuestionList.SelectAll();
        }
        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbInvertSelect_Click_1(object sender, EventArgs e)
        {
            // Same inversion as tsbInvertSelect_Click.
            foreach (DataGridViewRow dr in this.dgvQuestionList.Rows)
            {
                dr.Selected = !dr.Selected;
            }
        }
        #endregion
        #endregion
        #endregion
        #region 工具条
        /// <summary>
        /// Forwards to the host, which exports all nodes.
        /// </summary>
        private void tsmiExportAllNodes_Click(object sender, EventArgs e)
        {
            if (this.ExportQuestion != null) this.ExportQuestion(sender, e);
        }
        /// <summary>
        /// Forwards to the host, which exports the selected node.
        /// </summary>
        private void tsmiExportSelectNode_Click(object sender, EventArgs e)
        {
            if (this.ExportSelectNodeQuestion != null) this.ExportSelectNodeQuestion(sender, e);
        }
        /// <summary>
        /// Only forwards the click; the host opens the create dialog.
        /// </summary>
        private void biCreateQuestion_Click(object sender, EventArgs e)
        {
            if (CreateQuestion != null) CreateQuestion(sender, e);
        }
        //Excel导入试题
        private void biImportExcel_Click(object sender, EventArgs e)
        {
            // Forwarded to the host, which runs the Excel import; the button's enabled state comes
            // from the type list and ToolboxState.
            if (ImportQuestion != null) ImportQuestion(sender, e);
        }
        //从无线端导入
        private void biImportFrom_Click(object sender, EventArgs e)
        {
            // Forwarded to the host, which runs the knowledge-base import.
            if (ImportQuestionFromKnow != null) ImportQuestionFromKnow(sender, e);
        }
        //节点导出
        private void biExportSelectNode_Click(object sender, EventArgs e)
        {
            // Same forwarding as tsmiExportSelectNode_Click; the button is enabled only when
            // ToolboxState finds rows of an exportable type.
            if (this.ExportSelectNodeQuestion != null) this.ExportSelectNodeQuestion(sender, e);
        }
        //所有节点导出
        private void biExportAllNodes_Click(object sender, EventArgs e)
        {
            // Same forwarding as tsmiExportAllNodes_Click.
            if (this.ExportQuestion != null) this.ExportQuestion(sender, e);
        }
        /// <summary>
        /// Starts editing from the last entry in SelectedRows, the same entry ToolboxState reads
        /// the owner from, and remembers its index so the next load reselects it.
        /// </summary>
        private void biEditQuestion_Click(object sender, EventArgs e)
        {
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                int rindex = dgvQuestionList.SelectedRows.Count - 1;
                m_SelectedQuestionIndex = dgvQuestionList.SelectedRows[rindex].Index;
                EditQuestionEventArgs qListEventArgs = new EditQuestionEventArgs();
                qListEventArgs.QuestionList = new Dictionary<int, QuestionMark>();
                qListEventArgs.QuestionList.Clear();
                // Every row is listed under a 1-based key, so the host's editor can move to
                // neighbouring questions; QuestionLocation below uses the same numbering.
                for (int i = 1; i <= dgvQuestionList.Rows.Count; i++)
                {
                    QuestionMark questionMark = new QuestionMark();
                    questionMark.QuestionID = new System.Guid(dgvQuestionList.Rows[i - 1].Cells["QID"].Value.ToString());
                    questionMark.QuestionNumber = dgvQuestionList.Rows[i - 1].Cells["qNumber"].Value.ToString();
                    questionMark.QuestionUser = dgvQuestionList.Rows[i - 1].Cells["cUser"].Value.ToString();
                    qListEventArgs.QuestionList.Add(i, questionMark);
                }
                qListEventArgs.QuestionLocation = dgvQuestionList.SelectedRows[rindex].Index + 1;
                qListEventArgs.QuestionID = new System.Guid(dgvQuestionList.SelectedRows[rindex].Cells["QID"].Value.ToString());
                qListEventArgs.QuestionNumber = dgvQuestionList.SelectedRows[rindex].Cells["qNumber"].Value.ToString();
                // Unlike tsbEditQuestion_Click, the owner of the edited row is passed on as well,
                // trimmed.
                qListEventArgs.QuestionUser = dgvQuestionList.SelectedRows[rindex].Cells["cUser"].Value.ToString().Trim();
                if (EditQuestion != null) EditQuestion(sender, qListEventArgs);
            }
        }
        /// <summary>
        /// 删除试题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biDeleteQuestion_Click(object sender, EventArgs e)
        {
            // Each selected row is deleted only when the user is admin or owns it; other rows are
            // skipped without a message.
            if (dgvQuestionList.SelectedRows.Count > 0 && System.Windows.Forms.MessageBox.Show("确认要删除所选试题?", "提示",
                System.Windows.Forms.MessageBoxButtons.OKCancel,
                System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                string cUser = "";
                foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
                {
                    cUser = dr.Cells["cUser"].Value.ToString().Trim();
                    if (_LoginerIsAdmin || currentUser.Equals(cUser))
                    {
                        qMag.DeleteQuestion((Guid)dr.Cells["QID"].Value);
                    }
                }
                // The grid is rebuilt from the database instead of removing rows, so skipped rows
                // stay and deleted ones vanish; this also re-enables the create button and runs
                // ToolboxState and the preview reset.
                this.SetSelectedClass(true, m_ClassID);
                ToolboxState(false);
                ReferQuestionCount();
                this.txtBrowseQC.Text = "";
            }
        }
        /// <summary>
        /// Lets the user pick a target node and copies the selected questions there under the
        /// current user; the grid is not reloaded because the copies belong to another node.
        /// </summary>
        private void biCopyQuestion_Click(object sender, EventArgs e)
        {
            //复制试题
            SelectQuestionClassForm qListForm = new SelectQuestionClassForm();
            qListForm.SelectedClassID = m_ClassID;
            qListForm.CurrentTeacher = _CurrentCreater;
            qListForm.AdminUser = isAdmin;
            qListForm.NodeCanDrag = false;
            qListForm.ExamDataConnectionString = _ExamDataConnectionString;
            qListForm.SelectedQuestionGroup = _SelectedQuestionGroup;
            qListForm.CustomQuestionGroup = _CustomQuestionGroup;
            qListForm.titleText = "选择复制到的新节点";
            qListForm.Notice = "批量复制试题理论上会造成题库中试题重复，请妥善使用复制功能!";
            if (qListForm.ShowDialog() == DialogResult.OK)
            {
                List<Guid> qids = new List<Guid>();
                DataGridViewRow dr;
                // Ids are collected from the end of SelectedRows to its start, so they reach
                // CopyQuestionDetail in reverse of that collection's order.
                for (int index = dgvQuestionList.SelectedRows.Count - 1; index >= 0; index--)
                {
                    dr = dgvQuestionList.SelectedRows[index];
                    qids.Add(new System.Guid(dr.Cells["qID"].Value.ToString()));
                }

                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.CopyQuestionDetail(qids, qListForm.SelectedClassID, qListForm.SelectedClassName, currentUser);
                ToolboxState(false);
                ReferQuestionCount();
                ToastNotification.Show(this, "当前选中试题已复制到：" + qListForm.SelectedClassName, (global::BriraVia.Properties.Resources.ToastTip),
                                     3000, eToastGlowColor.Green, eToastPosition.TopCenter);
            }
        }

        /// <summary>
        /// Moves the selected questions to a node chosen in the selector dialog, taking them out of
        /// this grid.
        /// </summary>
        private void biReplaceClass_Click(object sender, EventArgs e)
        {
            SelectQuestionClassForm qListForm = new SelectQuestionClassForm();
            qListForm.SelectedClassID = m_ClassID;
            qListForm.CurrentTeacher = _CurrentCreater;
            qListForm.AdminUser = isAdmin;
            qListForm.NodeCanDrag = false;
            qListForm.ExamDataConnectionString = _ExamDataConnectionString;
            qListForm.SelectedQuestionGroup = _SelectedQuestionGroup;
            qListForm.CustomQuestionGroup = _CustomQuestionGroup;
            qListForm.titleText = "选择移动到的新章节";
            if (qListForm.ShowDialog() == DialogResult.OK)
            {
                StringBuilder qIDs = new StringBuilder();
                foreach (DataGridViewRow qsRow in dgvQuestionList.SelectedRows)
                {
                    // Only ids whose text is longer than 30 characters are used, which a
                    // 36-character Guid string passes; each becomes a "qID='…' OR " term, and the
                    // builder is passed to UpdateQuestionClassID as it is.
                    if (qsRow.Cells["qID"].Value.ToString().Length > 30)
                    {
                        // Parsing into a Guid and back writes the id in the standard hyphenated
                        // form and throws a FormatException for text that is not a Guid.
                        qIDs.Append("qID='" + (new Guid(qsRow.Cells["qID"].Value.ToString())).ToString() + "' OR ");
                        dgvQuestionList.Rows.Remove(qsRow);
                    }
                }
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionClassID(qIDs, qListForm.SelectedClassID);
                ToolboxState(false);
                ReferQuestionCount();
            }
        }
        /// <summary>
        /// 设置试题为已经屏蔽的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bibLocked_Click(object sender, EventArgs e)
        {
            // Marks the selected questions as shielded in the database, then writes "屏蔽" into
            // their cells so ReferQuestionCount counts them without a reload.
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                System.Collections.Generic.List<System.Guid> qids = new List<Guid>();
                Guid qid = Guid.Empty;
                foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
                {
                    qid = new Guid(dr.Cells["QID"].Value.ToString());
                    qids.Add(qid);
                }
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionShield(qids, true);
                foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
                {
                    dr.Cells["shield"].Value = "屏蔽";
                }
                ToolboxState(false);
                ReferQuestionCount();
            }
        }
        /// <summary>
        /// 反转所有试题的屏蔽状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biLockUnSelected_Click(object sender, EventArgs e)
        {
            //判断列表是否为空
            if (dgvQuestionList.Rows.Count > 0)
            {
                // Works on every row, not only the selection: open rows become shielded and
                // shielded rows become open. Rows with any other shield text are not touched. With
                // 3 open and 2 shielded rows, the result is 3 shielded and 2 open.
                System.Collections.Generic.List<System.Guid> qidz = new List<Guid>();//被屏蔽试题id
                System.Collections.Generic.List<System.Guid> qidk = new List<Guid>();//开放状态id
                Guid qid = Guid.Empty;
                foreach (DataGridViewRow dr in dgvQuestionList.Rows)
                {
                    if (dr.Cells["shield"].Value.ToString() == "屏蔽")
                    {
                        qid = new Guid(dr.Cells["QID"].Value.ToString());
                        qidz.Add(qid);
                    }
                    else if (dr.Cells["shield"].Value.ToString() == "开放")
                    {
                        qid = new Guid(dr.Cells["QID"].Value.ToString());
                        qidk.Add(qid);
                    }
                }
                // The two database updates use lists gathered before any cell changes, so flipping
                // the cells afterwards cannot move a row into the wrong list.
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionShield(qidk, true);
                qMag.UpdateQuestionShield(qidz, false);
                foreach (DataGridViewRow dr in dgvQuestionList.Rows)
                {
                    if (dr.Cells["shield"].Value.ToString() == "屏蔽")
                    {
                        dr.Cells["shield"].Value = "开放";
                    }
                    else if (dr.Cells["shield"].Value.ToString() == "开放")
                    {
                        dr.Cells["shield"].Value = "屏蔽";
                    }
                }
                ToolboxState(false);
                ReferQuestionCount();
            }
        }
        /// <summary>
        /// 设置试题为未屏蔽的状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biUnlock_Click(object sender, EventArgs e)
        {
            // Opposite of bibLocked_Click: clears the shield flag in the database and writes "开放"
            // into the selected rows' cells.
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                System.Collections.Generic.List<System.Guid> qids = new List<Guid>();
                Guid qid = Guid.Empty;
                foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
                {
                    qid = new Guid(dr.Cells["QID"].Value.ToString());
                    qids.Add(qid);
                }
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionShield(qids, false);
                foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
                {
                    dr.Cells["shield"].Value = "开放";
                }
                ToolboxState(false);
                ReferQuestionCount();
            }
        }
        private void sbPreview_ValueChanged(object sender, EventArgs e)
        {
            // The preview panel and its splitter are shown or hidden together from the switch
            // value.
            epPreview.Visible = esBar.Visible = sbPreview.Value;
        }
        #endregion
        #region 右键菜单
        private void tsmiCopyContent_Click(object sender, EventArgs e)
        {
            // Copies the selected cells in the grid's clipboard format; with nothing selected the
            // content is null and the clipboard is left alone, though the toast still appears.
            DataObject selContent = this.dgvQuestionList.GetClipboardContent();
            if (selContent != null) Clipboard.SetDataObject(selContent);
            ToastNotification.Show(this, "选中试题已经复制到系统剪贴板，请在Excel文件中-选择性粘贴!", (global::BriraVia.Properties.Resources.ToastTip),
                                                 3000, eToastGlowColor.Green, eToastPosition.TopCenter);
        }
        #endregion

        #region 题目试题使用清零
        /// <summary>
        /// Resets the stored use count of the selected questions; the grid shows the new counts
        /// only after the host handles ReloadQuestionList.
        /// </summary>
        private void biuseCountZero_Click(object sender, EventArgs e)
        {
            int countRow = this.dgvQuestionList.SelectedRows.Count;
            if (dgvQuestionList.SelectedRows.Count > 0)
            {
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionUseCount(dgvQuestionList.SelectedRows);
                if (this.ReloadQuestionList != null) ReloadQuestionList(this, new EventArgs());
            }
        }
        #endregion
        #region 菜单事件

        private void biSelectAll_Click(object sender, EventArgs e)
        {
            // Selects every row without recomputing button state.
            this.dgvQuestionList.SelectAll();
        }
        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biUnSelect_Click(object sender, EventArgs e)
        {
            // Inverting the selection need not move the current cell, so ToolboxState is called
            // here explicitly.
            foreach (DataGridViewRow dr in this.dgvQuestionList.Rows)
            {
                dr.Selected = !dr.Selected;
            }
            ToolboxState(false);
        }

        /// <summary>
        /// Opens the query window modally with the same connection, group and type.
        /// </summary>
        private void biAdjust_Click(object sender, EventArgs e)
        {
            //试题查询
            TypeQuestionList frm = new TypeQuestionList();
            frm.ExamDataConnectionString = _ExamDataConnectionString;
            frm.SelectedQuestionGroup = _SelectedQuestionGroup;
            frm.CustomQuesionGroup = _CustomQuestionGroup;
            frm.SelectedQuestionType = _SelectedQuestionType;
            frm.ShowDialog();
        }
        #region 程序设计题评分各项比例修改
        /// <summary>
        /// Rewrites the scoring ratios of the selected program questions: each answer is loaded,
        /// parsed by CProgram and rebuilt as XML with the result, compile and code ratios, then
        /// saved. Nothing is done when the form's isAllPro flag is set or no row is selected.
        /// </summary>
        private void biProgramScale_Click(object sender, EventArgs e)
        {
            ProgramScaleFrm frm = new ProgramScaleFrm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                int result = frm.ProResult;
                int compile = frm.ProCompile;
                int code = frm.ProCode;
                try
                {
                    QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                    if (!frm.isAllPro && dgvQuestionList.SelectedRows.Count > 0)
                    {
                        Guid qID = Guid.Empty;
                        QuestionInfo qResult;
                        string strMData = "";
                        // Rows are saved one at a time, so if one fails the catch reports it and
                        // the rows already processed keep their new ratios.
                        foreach (DataGridViewRow dgvdr in dgvQuestionList.SelectedRows)
                        {
                            qResult = new QuestionInfo();
                            qID = new Guid(dgvdr.Cells["qID"].Value.ToString());
                            qMag.GetQuestion(qID, ref qResult);
                            strMData = qResult.Answer;
                            ProgramGrid.CLanguage.CProgram cpro = new ProgramGrid.CLanguage.CProgram();
                            cpro.BuilderProgramFormat(qResult.Answer);
                            // strMData is rebuilt from the parsed answer with the result,
                            // compile and code ratios before it is saved.
                            cpro.BuilderProgramFormatXML(out strMData, result, compile, code);
                            qMag.UpdateQuestionAnswer(qID, strMData);
                        }
                        MessageBox.Show(string.Format("选中试题评分各项比例修改为：结果（{0}）、编译（{1}）、代码（{2}）", result, compile, code));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("修改失败，原因：\r\n" + ex.Message);
                }
            }
        }
        #endregion

        /// <summary>
        /// Forwarded to the host, which is expected to collect a score, an option and a folder
        /// before calling ExportQuestionKaoDianList.
        /// </summary>
        private void biExportOffice_Click(object sender, EventArgs e)
        {
            if (ExportSelectQuestionKaoDian != null) ExportSelectQuestionKaoDian(sender, e);
        }
        /// <summary>
        /// Writes one xlsx listing the check points of each selected operation question, grouped by
        /// sub-question, and unpacks each question's stored files into a folder named after the
        /// question number. Files go into a subfolder of savepath named with the current yyyyMMdd
        /// date, created when missing.
        /// </summary>
        public void ExportQuestionKaoDianList(float qScore, bool useQ, string savepath)
        {
            #region 合并【按知识点】

            string Root = savepath;
            string tangboddn = @"\";
            DateTime currTime = DateTime.Now;
            savepath = Root + tangboddn + currTime.ToString("yyyyMMdd");
            if (!Directory.Exists(savepath))
            {
                Directory.CreateDirectory(savepath);
            }
            
            string excelName, sheetName;
            excelName = "试题库列表" + DateTime.Now.ToString("yyyyMMdd HHmmss");
            sheetName = "试题库列表" + DateTime.Now.ToString("yyyyMMdd HHmmss");

            // Font 0 is the workbook's default font, so changing it sets the default look for
            // every cell that uses it.
            IWorkbook wk = new XSSFWorkbook();
            ISheet sheet = wk.CreateSheet(sheetName);
            var font = wk.GetFontAt(0);
            font.FontName = "宋体";
            font.FontHeightInPoints = 12;
            ((XSSFFont)font).SetFamily(NPOI.SS.UserModel.FontFamily.MODERN);
            ((XSSFFont)font).SetScheme(FontScheme.NONE);
            QuestionInfo question = new QuestionInfo();
            List<QuestionFileInfo> qFiles = new List<QuestionFileInfo>();
            QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
            XmlDocument xdoc = new XmlDocument();
            Guid qid = Guid.Empty;
            int qCountNum = 1, currNum = 1, rStart = 1, rEnd = 1;
            ICellStyle style,style2;
            IRow row;
            ICell cell;
            // Both styles wrap text; style centres vertically for ordinary cells and style2
            // justifies vertically for the long stem cell.
            style = wk.CreateCellStyle();
            style.WrapText = true;
            style.VerticalAlignment = VerticalAlignment.Center;
            style.SetFont(font);
            style2 = wk.CreateCellStyle();
            style2.WrapText = true;
            style2.VerticalAlignment = VerticalAlignment.Justify;
            style2.SetFont(font);


            row = sheet.CreateRow(0);
            row.RowStyle = style;
            List<string> columNames = new List<string>();
            columNames.Add("试题号");
            columNames.Add("题目要求");
            columNames.Add("试题总分");
            columNames.Add("试题知识点");
            columNames.Add("小题序号");
            columNames.Add("覆盖知识点");
            columNames.Add("序号对应考察列表");
            columNames.Add("考察分数");
            columNames.Add("考察占百分比");
            columNames.Add("试题难度");
            columNames.Add("考察类型");
            columNames.Add("考试文件名");
            columNames.Add("结果文件名");
            // Header row 0 gets the thirteen column titles; question rows begin at row 1, which is
            // where rEnd starts.
            for (int i = 0; i < columNames.Count; i++)
            {
                cell = row.CreateCell(i, CellType.String);
                cell.SetCellValue(columNames[i]);
            }
            foreach (DataGridViewRow dr in dgvQuestionList.SelectedRows)
            {
                qid = new Guid(dr.Cells["QID"].Value.ToString());
                // Each selected row's question and files are loaded again from the database; the
                // answer must be GridCode XML whose SCode children carry the check points.
                qMag.GetQuestion(qid, ref question, ref qFiles);
                xdoc.LoadXml(question.Answer);

                float qScoreSum = 0;
                float scScore = 0;
                float scPPTCalc = 0;
                float scCalc = 0;
                XmlNode gd = xdoc.SelectSingleNode("GridCode");
                // With useQ the question's own Score attribute replaces qScore, and the new value
                // stays in qScore for later questions as well; otherwise the caller's score is
                // used for all of them.
                if (useQ) qScore = float.Parse(gd.Attributes["Score"].Value);
                XmlNodeList ls = gd.SelectNodes("SCode");
                // qScoreSum is the sum of all SourceProportion values and is the denominator for
                // every score share below.
                foreach (XmlNode xn in ls)
                {
                    scScore = float.Parse(xn.Attributes["SourceProportion"].Value);
                    qScoreSum += scScore;
                }
                Dictionary<string, List<OfficeKaoDianInfo>> group = new Dictionary<string, List<OfficeKaoDianInfo>>();
                XmlDocument cdoc = new XmlDocument();
                // Check points are grouped by their Sort attribute, with a fixed text used when
                // Sort is missing; each point's inner text is XML whose item element's first child
                // gives the exam file name.
                for (int i = 1; i <= ls.Count; i++)
                {
                    XmlNode currnd = ls[i - 1];
                    OfficeKaoDianInfo info = new OfficeKaoDianInfo();
                    if (currnd.Attributes["Sort"] != null)
                        info.sort = currnd.Attributes["Sort"].Value;
                    else info.sort = "未设置小题序号";
                    cdoc.LoadXml(currnd.InnerText);
                    info.examFilename = cdoc.SelectSingleNode("item").ChildNodes[0].InnerText;
                    info.kdAttDes = currnd.Attributes["AttDes"].Value;
                    info.kdAttValue = currnd.Attributes["AttValue"].Value;
                    info.kdPoint = currnd.Attributes["Point"].Value;
                    info.kdscore = float.Parse(currnd.Attributes["SourceProportion"].Value);
                    if (currnd.Attributes["Know"] != null)
                        info.kdKnow = currnd.Attributes["Know"].Value;
                    else info.kdKnow = "未设置知识点";
                    if (group.ContainsKey(info.sort))
                    {
                        group[info.sort].Add(info);
                    }
                    else
                    {
                        List<OfficeKaoDianInfo> myitems = new List<OfficeKaoDianInfo>();
                        myitems.Add(info);
                        group.Add(info.sort, myitems);
                    }
                }
                // Rows for this question start where the previous question ended; currNum keeps
                // that first row for the merges below.
                currNum = rEnd;
                rStart = currNum;
                int myNum= 1,rowsNum;
                float scScoreSum = 0;
                string nameFiles = "", strKD = "",strURA="";
                rowsNum = 0;
                // One sheet row per sub-question group. Number, stem, total score, knowledge,
                // difficulty and type are written only on the group's first row, since those
                // columns are merged across the question's rows afterwards.
                foreach(KeyValuePair<string,List<OfficeKaoDianInfo>> item in group)
                {
                    rowsNum++;
                    row = sheet.CreateRow(rStart);
                    row.RowStyle = style;
                    cell = row.CreateCell(0);
                    if (rowsNum == 1) cell.SetCellValue((double)question.QuestionNumber);
                    cell = row.CreateCell(1);
                    if (rowsNum == 1)
                    {
                        cell.SetCellValue(question.ContentText.Replace("\r\n\r\n","\r\n"));
                        cell.CellStyle = style2;
                    }
                    cell = row.CreateCell(2, CellType.Numeric);
                    if (rowsNum == 1) cell.SetCellValue((double)qScore);
                    cell = row.CreateCell(3);
                    if (rowsNum == 1)
                    {
                        cell.SetCellValue(question.Knowledge.Replace("\r\n\r\n", "\r\n"));
                        cell.CellStyle = style;
                    }
                    cell = row.CreateCell(4);
                    cell.SetCellValue(item.Key);
                    cell = row.CreateCell(5);
                    cell.SetCellValue(item.Value[0].kdKnow);
                    cell.CellStyle = style;
                    strURA = "";
                    scScoreSum = 0;
                    strKD = "";
                    myNum = 1;
                    // Each point's share is kdscore / qScoreSum * qScore. With qScore 10 and
                    // proportions 2, 3 and 5, a group holding 2 and 3 lists 2.00 and 3.00, and its
                    // totals below become 5.00 and 50.00%.
                    foreach(OfficeKaoDianInfo oid in item.Value)
                    {
                        strKD = oid.kdAttValue;
                        // A value written as ".5" is shown as "0.5". The replacement is skipped
                        // when the text already contains "0.5", so that value is not touched, and
                        // a ".5" after a digit ("1.5") stays as it is.
                        if (strKD.IndexOf("0.5") == -1 && strKD.IndexOf(".5") > -1) strKD = System.Text.RegularExpressions.Regex.Replace(oid.kdAttValue, @"(?<!\d)\.5", "0.5");
                        // After the loop this holds the file name of the group's last point, which
                        // fills the exam file column.
                        nameFiles = oid.examFilename;
                        if (myNum > 1)
                        {
                            strURA += "\n";
                        }
                        strURA += string.Format("考察点{0}【{1}：{2}，分值：{3}】", myNum, oid.kdAttDes, strKD.Replace("\r\n", ""), (oid.kdscore / qScoreSum * qScore).ToString("0.00"));
                        scScoreSum += oid.kdscore;
                        ++myNum;
                    }
                    cell = row.CreateCell(6);
                    cell.SetCellValue(strURA);
                    cell.CellStyle = style;
                    // The group's share of all proportions times the question score gives the
                    // examined score; both values are written as text, whatever type the cell was
                    // created with.
                    scPPTCalc = scScoreSum / qScoreSum;
                    scCalc = scPPTCalc * qScore;
                    cell = row.CreateCell(7, CellType.Numeric);
                    cell.SetCellValue(scCalc.ToString("0.00"));
                    cell = row.CreateCell(8, CellType.Numeric);
                    cell.SetCellValue((scPPTCalc*100).ToString("0.00") + "%");
                    cell = row.CreateCell(9);
                    if (rowsNum == 1) cell.SetCellValue(QuestionManager.GetDifficultyCoefficientText(question.DifficultyCoefficient));
                    cell = row.CreateCell(10);
                    if (rowsNum == 1) cell.SetCellValue(QuestionManager.GetContentTypeText((int)question.ContentType));
                    cell = row.CreateCell(11);
                    cell.SetCellValue(nameFiles);
                    string nameKS = "";
                    // Lists the question's input files separated by tabs; the same list is written
                    // on every group row of the question.
                    foreach (QuestionFileInfo qf in qFiles)
                    {
                        if (qf.FileType == FileCategory.FC_INPUTFILE)
                        {
                            nameKS = nameKS + qf.FileName + "\t";
                        }
                    }
                    cell = row.CreateCell(12);
                    cell.SetCellValue(nameKS);
                    rStart++;
                    rEnd++;
                }
                // Merging happens only when the question produced more than one row: starting at
                // row 1 with three groups gives rows 1 to 3 and rEnd 4, and columns 0 to 3, 9 and
                // 10 are merged over rows 1 to 3.
                if (rEnd - 1 > currNum)
                {
                    sheet.AddMergedRegion(new CellRangeAddress(currNum, rEnd - 1, 0, 0));
                    sheet.AddMergedRegion(new CellRangeAddress(currNum, rEnd - 1, 1, 1));
                    sheet.AddMergedRegion(new CellRangeAddress(currNum, rEnd - 1, 2, 2));
                    sheet.AddMergedRegion(new CellRangeAddress(currNum, rEnd - 1, 3, 3));
                    sheet.AddMergedRegion(new CellRangeAddress(currNum, rEnd - 1, 9, 9));
                    sheet.AddMergedRegion(new CellRangeAddress(currNum, rEnd - 1, 10, 10));
                }                
                // Every stored file of the question, not only input files, is decompressed into
                // the "<number>-素材" folder next to the workbook.
                foreach (QuestionFileInfo qf in qFiles)
                {
                    BFile_DeCom((savepath + @"\" + question.QuestionNumber + "-素材\\"), qf.FileName, qf.FileContent, false);//题目目标文件
                }
                qCountNum++;
            }
            // NPOI widths are in 1/256 of a character, so 12800 makes the stem and check-point
            // columns about 50 characters wide.
            sheet.SetColumnWidth(1, 12800);
            sheet.SetColumnWidth(6, 12800);
            string variableCommon = savepath + @"\" + excelName + ".xlsx";
            // The file name carries a timestamp down to seconds; OpenOrCreate writes over the
            // start of a file that already has that name.
            using (var fs = File.Open(variableCommon, FileMode.OpenOrCreate))
            {
                wk.Write(fs);
                wk.Close();
            }
            string fss = "批量导出完成！\r\n文件位置：" + variableCommon;
            ToastNotification.Show(this, fss, (global::BriraVia.Properties.Resources.ToastTip),
                 1000, eToastGlowColor.Green, eToastPosition.TopCenter);
            #endregion

        }
        /// <summary>
        /// Creates the target folder, decompresses the stored bytes and writes them as
        /// Path\fileName. When isDir is set, the written data is treated as a zip beside it that is
        /// extracted into Path and then deleted; ExportQuestionKaoDianList calls this with isDir
        /// false.
        /// </summary>
        public void BFile_DeCom(string Path, string fileName, byte[] fileContent, bool isDir)
        {
            CreateDir(Path);	//先创建目录
            byte[] binaryData = null;
            Encryption.Compress.ZipComress.DeCompressByteArray(ref fileContent, ref binaryData);
            File.WriteAllBytes(Path + @"\" + fileName, binaryData);

            binaryData = null;
            if (isDir)	//压缩档案为目录
            {
                Encryption.Compress.ZipComress.UNZipFile(Path, Path + @"\" + fileName + ".zip", "ZIP_PASSWORD");
                File.Delete(Path + @"\" + fileName + ".zip");
            }
            return;
        }
        /// <summary>
        /// CreateDirectory does nothing when the folder exists; any failure is rethrown with the
        /// path and a hint about disk and write rights, and the method returns true otherwise.
        /// </summary>
        private bool CreateDir(string Path)
        {
            try
            {
                System.IO.Directory.CreateDirectory(Path);
            }
            catch (Exception ex)
            {
                throw new Exception("消息：" + ex.Message + "\r\n" + "创建本地路径 " + Path + " 失败" + "\r\n\r\n" + "请确认磁盘分区存在并正确格式化且用户对磁盘有写入权限");
            }

            return true;
        }
        #endregion
        #region 试题分配
        /// <summary>
        /// Lets the admin pick a new owner in UserAssignFrm and writes it to every selected row
        /// through UpdateQuestionTeacher. ToolboxState keeps this button disabled without a
        /// selection, and the host reloads the grid through ReloadQuestionList.
        /// </summary>
        private void biAssign_Click(object sender, EventArgs e)
        {
            UserAssignFrm f = new UserAssignFrm();
            f.ConnectionString = _ExamInfoConnectionString;
            f.TeacherInfo = _ULSInfo;
            if (f.ShowDialog() == DialogResult.OK)
            {
                string qNewCreater = f.QuestionNewCreater;
                QuestionManager qMag = new QuestionManager(_ExamDataConnectionString);
                qMag.UpdateQuestionTeacher(dgvQuestionList.SelectedRows, qNewCreater, "正在分配试题所有者...", "qID");
                if (this.ReloadQuestionList != null) ReloadQuestionList(this, new EventArgs());
                MessageBox.Show("试题所有者分配已完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
