/*
 * Lets a user pick an Excel file of questions of one type, preview its rows in a grid with
 * incomplete rows shaded red, and import them through QuestionManager while its events drive a
 * progress bar and a log list. The caller sets the question type, group type, custom group and
 * class ID through write-only properties before the form is shown. The type setter reads the
 * stored group type, so the group should be set first. Shown reveals the list tab. Editing the
 * path reloads the preview. Start import builds one QuestionInfo of shared attributes and hands
 * it, with the grid's DataTable, to ImportQuestion. m_CloseValue starts as Cancel, turns OK only
 * when an import reports an empty completion message, and becomes the DialogResult on any close.
 * Template buttons copy files out of Template\QT under the startup folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevComponents.DotNetBar;
using System.IO;
using Question;
using System.Drawing;
namespace ExamManager.QuestionM
{
    /// <summary>
    /// Question import dialog. Its state is the caller-supplied selection fields plus the grid's
    /// DataTable; no import runs until the start button is clicked.
    /// </summary>
    public class ImportQuestionForm : DevComponents.DotNetBar.OfficeForm
    {
        public ImportQuestionForm()
        {
            InitializeComponent();
            // Closing before a completed import therefore returns Cancel; only qm_InportOver
            // raises this to OK.
            m_CloseValue = System.Windows.Forms.DialogResult.Cancel;
            // Forces index 0 so the cast of SelectedIndex to QuestionContentType in
            // btnStartImport_Click never sees -1.
            this.cboContentType.SelectedIndex = 0;
        }
        #region "变量和字段"

        /// <summary>
        /// Drives the sample picture, the title, which grid columns are checked, the template file
        /// offered, and the Type of every imported question.
        /// </summary>
        private Question.QuestionType _SelectedQuestionType;
        private Question.QuestionGroupType _SelectedQuestionGroupType;
        /// <summary>
        /// Copied unchanged into the CustomGroup of the shared QuestionInfo at import time.
        /// </summary>
        private Int16 _SelectedCustomQuestionGroup;

        private Guid _QuestionClassID;

        /// <summary>
        /// Copied into DialogResult by the FormClosing handler, so every way of closing the form
        /// returns this value.
        /// </summary>
        private System.Windows.Forms.DialogResult m_CloseValue;
        #endregion
        #region "属性"

        /// <summary>
        /// Write-only. Besides storing the type, it refreshes the sample image and the window and
        /// button captions, so it must be set before the form is shown to take effect there.
        /// </summary>
        public Question.QuestionType SelectedQuestionType
        {
            set
            {
                _SelectedQuestionType = value;

                // Types with no case here leave whatever image picMo already holds.
                switch (value)
                {
                    case  QuestionType.QT_CHECK://多选
                        this.picMo.Image = Properties.Resources.MB_Check;
                        break;
                    case  QuestionType.QT_FILL://填空
                        this.picMo.Image = Properties.Resources.MB_Fill;
                        break;
                    case  QuestionType.QT_RADIO://单选
                        this.picMo.Image = Properties.Resources.MB_Option;
                        break;
                    case  QuestionType.QT_YESNO://判断
                        this.picMo.Image = Properties.Resources.MB_YN;
                        break;
                    case  QuestionType.QT_PEIDUICHECK:
                    case  QuestionType.QT_PEIDUIRADIO://配对
                        this.picMo.Image = Properties.Resources.MB_Peidui;
                        break;
                    case  QuestionType.QT_CUSTOM_OPERCTIVE: //个性化
                        this.picMo.Image = Properties.Resources.MB_CustomOperate;
                        break;
                    case  QuestionType.QT_TYPING:
                        this.picMo.Image = Properties.Resources.MB_Typing;
                        break;
                    case  QuestionType.QT_OFFICE_OPERCTIVE:
                    case  QuestionType.QT_WORD_OPERCTIVE:
                    case  QuestionType.QT_PPT_OPERCTIVE:
                    case  QuestionType.QT_EXCEL_OPERCTIVE:
                    case  QuestionType.QT_ACCESS_OPERCTIVE://Office操作题
                        this.picMo.Image = Properties.Resources.MB_Office;
                        break;
                    default:
                        break;

                }

                string ss = "";
                // Only the generic Office type takes a prefix from the group. For example, with
                // QGT_OFFICE_EXCEL stored the caption becomes "Excel" followed by the type's name.
                // Any other group gives an empty prefix, so a group set after this setter is not
                // reflected.
                if (_SelectedQuestionType == Question.QuestionType.QT_OFFICE_OPERCTIVE)
                {
                    string sType = "";
                    switch (_SelectedQuestionGroupType)
                    {
                        case QuestionGroupType.QGT_OFFICE_WORD: sType = "Word"; break;
                        case QuestionGroupType.QGT_OFFICE_EXCEL: sType = "Excel"; break;
                        case QuestionGroupType.QGT_OFFICE_POWERPOINT: sType = "PowerPoint"; break;
                        case QuestionGroupType.QGT_OFFICE_ACCESS: sType = "Acess"; break;
                        default:
                            break;
                    }
                    ss = sType + Question.QuestionTypeManager.GetQuestionTypeName(_SelectedQuestionType);
                }
                else
                {
                    ss = Question.QuestionTypeManager.GetQuestionTypeName(_SelectedQuestionType);
                }
                // The window title, the template button text and its tooltip all use the same
                // composed name ss.
                this.Text = "试题导入 - 【 " + ss + " 】";
                this.btnCurrentQType.Text = ss + " 模板";
                this.btnCurrentQType.Tooltip = ss + "导入模板";
            }
        }



        public Question.QuestionGroupType SelectedQuestionGroupType
        {
            set
            {
                _SelectedQuestionGroupType = value;
            }
        }

        public Int16 SelectedCustomQuestionGroup
        {
            set
            {
                this._SelectedCustomQuestionGroup = value;
            }
        }


        /// <summary>
        /// Becomes ClassID on every question created by the next import.
        /// </summary>
        public Guid SelectedQuestionClassID
        {
            set
            {
                _QuestionClassID = value;
            }
        }
        #endregion

        #region "方法"
        /// <summary>
        /// 显示卡片
        /// </summary>
        private void ShowTab(string tabName)
        {
            // Hides every tab except the named one and tabPic, which stays visible in all cases.
            // For example, passing tbiImporting.Name leaves the progress tab and the sample tab
            // visible and hides the file-list tab.
            foreach (TabItem tab in this.tbcTask.Tabs)
            {
                if (tab.Name.Equals(tabName) || tab.Name.Equals("tabPic"))
                {
                    tab.Visible = true;
                }
                else
                {
                    tab.Visible = false;
                }
            }
        }

        private System.Windows.Forms.OpenFileDialog ofdFilePath;
        private System.ComponentModel.IContainer components;
        private PanelEx pnlFilePath;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilePath;
        private DevComponents.DotNetBar.LabelX labelX1;
        private PanelEx panelEx2;
        private TabControl tbcTask;
        private TabControlPanel tabControlPanel1;
        private TabItem tbiQuestionList;
        private TabControlPanel tabControlPanel2;
        private TabItem tbiImporting;
        private TabItem tbiFindQuestion;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvQuestionList;
        private ButtonX btnStartImport;
        private DevComponents.DotNetBar.Controls.ProgressBarX prbInportTask;
        private TabControlPanel tabControlPanel6;
        private TabControlPanel tabControlPanel8;
        private BriraVia.Edit.FillAnswer fillAnswer2;
        private BriraVia.Edit.FillAnswer fillAnswer1;
        private ExpandablePanel expandablePanel3;
        private RALVIRIACommonControl.BloomClass blClass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblETime;
        private System.Windows.Forms.CheckBox chkShield;
        private System.Windows.Forms.Label lblCTime;
        private System.Windows.Forms.Label lblCUser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private PanelEx pnlOver;
        private ButtonX btnOK;
        private ButtonX btnClear;
        private System.Windows.Forms.ListView lvwInportingInfo;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.GroupBox gFillChar;
        private System.Windows.Forms.ComboBox cboChar;
        private System.Windows.Forms.ComboBox cboContentType;
        private System.Windows.Forms.Label label8;
        private TabControlPanel tabControlPanel3;
        private TabItem tabPic;
        private System.Windows.Forms.PictureBox picMo;
        private ButtonX btnAllQType;
        private ButtonX btnCurrentQType;

        /// <summary>
        /// Designer layout. Besides building controls, it wires every event handler this form uses:
        /// the path box button and text change, grid RowsAdded, start, continue, finish, both
        /// template buttons, FormClosing and Shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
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
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.tbcTask.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010BackstageBlue;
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
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabPic;
            // 
            // btnCurrentQType
            // 
            this.btnCurrentQType.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCurrentQType.BackColor = System.Drawing.Color.Transparent;
            this.btnCurrentQType.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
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
            this.btnAllQType.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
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
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            this.expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel3.Style.GradientAngle = 90;
            this.expandablePanel3.TabIndex = 2;
            this.expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.Etched;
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
            this.btnStartImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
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
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
            this.tabControlPanel6.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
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
        #endregion


        private void ImportQuestionForm_Shown(object sender, System.EventArgs e)
        {
            // Starts on the file-list tab; the sample tab stays visible because ShowTab always
            // keeps tabPic.
            ShowTab(this.tbiQuestionList.Name);

            // The creator label text is later copied into Creater of the shared QuestionInfo. The
            // two time labels are display only; the import stamps its own DateTime.Now values.
            lblCUser.Text = Program._ULSInfo.Name;
            this.lblCTime.Text = System.DateTime.Now.ToString("yyyy年MM月dd日 hh:mm:ss");
            this.lblETime.Text = System.DateTime.Now.ToString("yyyy年MM月dd日 hh:mm:ss");

            // The separator group is needed only for fill questions; its value becomes the shared
            // Answer at import.
            if (_SelectedQuestionType == QuestionType.QT_FILL)
            {
                this.gFillChar.Visible = true;
            }
            else
            {
                this.gFillChar.Visible = false;
            }
            // Same type-to-image mapping as the SelectedQuestionType setter; when adding a
            // question type, keep both switches in step.
            switch (_SelectedQuestionType)
            {
                case QuestionType.QT_RADIO:
                    this.picMo.Image = Properties.Resources.MB_Option;
                    break;
                case QuestionType.QT_CHECK:
                    this.picMo.Image  = Properties.Resources.MB_Check;
                    break;
                case QuestionType.QT_YESNO:
                    this.picMo.Image = Properties.Resources.MB_YN;
                    break;
                case QuestionType.QT_OFFICE_OPERCTIVE:
                case QuestionType.QT_PPT_OPERCTIVE:
                case QuestionType.QT_WORD_OPERCTIVE:
                case QuestionType.QT_EXCEL_OPERCTIVE:
                case QuestionType.QT_ACCESS_OPERCTIVE:
                    this.picMo.Image = Properties.Resources. MB_Office;
                    break;
                case QuestionType.QT_TYPING:
                    this.picMo.Image = Properties.Resources.MB_Typing;
                    break;
                case QuestionType.QT_FILL:
                    this.picMo.Image = Properties.Resources.MB_Fill;
                    break;
                case QuestionType.QT_CUSTOM_OPERCTIVE:
                    this.picMo.Image = Properties.Resources.MB_CustomOperate;
                    break;
                case QuestionType.QT_PEIDUICHECK:
                case QuestionType.QT_PEIDUIRADIO:
                    this.picMo.Image = Properties.Resources.MB_Peidui ;
                    break;

            }

        }

        /// <summary>
        /// 开始导入试题（如果可以导入，则先解析导入数据，然后导入数据）
        /// </summary>
        private void btnStartImport_Click(object sender, System.EventArgs e)
        {

            // Zero rows means no file was loaded, the load failed before binding, or the grid was
            // cleared by the continue button.
            if (dgvQuestionList.Rows.Count == 0)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, "没有从文件中读取任何试题信息,导入过程无法开始!",
                                ExamManager.Properties.Resources.ToastTip, 6000,
                                eToastGlowColor.Green, eToastPosition.MiddleCenter);
                return;
            }

            // The same fill type that shows the separator box in the Shown handler; only it needs
            // a separator.
            if (_SelectedQuestionType == QuestionType.QT_FILL)
            {
                if (this.cboChar.Text == "")
                {
                    DevComponents.DotNetBar.ToastNotification.Show(this, "必须选择或输入“填空或程序填空 单个空多答案分隔符号[一空包括多个答案情况使用]”!",
                                    ExamManager.Properties.Resources.ToastTip, 6000,
                                    eToastGlowColor.Green, eToastPosition.MiddleCenter);
                    return;
                }
            }
            try
            {
                // Resets the progress bar and hides the finish panel, because qm_InportOver shows
                // it again only on a successful finish. The path panel is locked so the bound
                // table cannot be replaced while importing.
                prbInportTask.Value = 0;
                pnlOver.Visible = false;
                ShowTab(this.tbiImporting.Name);
                pnlFilePath.Enabled = false;
                // One QuestionInfo carrying the attributes shared by all rows: creator, shield
                // flag, group, custom group, type, times, Bloom indexes, class, content type, and
                // fixed knowledge and analysis text.
                Question.QuestionInfo parentQuestion = new Question.QuestionInfo();
                parentQuestion.Creater = lblCUser.Text;
                parentQuestion.Shield = chkShield.Checked;
                parentQuestion.Group = this._SelectedQuestionGroupType;
                parentQuestion.CustomGroup = _SelectedCustomQuestionGroup;
                parentQuestion.Type = _SelectedQuestionType;
                parentQuestion.CreateTime = DateTime.Now;
                parentQuestion.EditTime = DateTime.Now;
                parentQuestion.QuestionDNA = "";
                parentQuestion.BloomClass = this.blClass.BloomClassIndex;
                parentQuestion.BloomMain = this.blClass.BloomMainIndex;
                parentQuestion.ClassID = this._QuestionClassID;
                // Indices 0 to 2 of the three content-type entries are cast straight to the enum,
                // so the list order must match the enum values.
                parentQuestion.ContentType = (QuestionContentType)((Int16)this.cboContentType.SelectedIndex);
                parentQuestion.Knowledge = "无";
                parentQuestion.Ana = "";

                // The directory holding the chosen Excel file, passed to ImportQuestion as its
                // third argument.
                string floder = Path.GetDirectoryName(txtFilePath.Text);
                // The DataTable bound in txtFilePath_TextChanged; the grid shows this same table.
                DataTable questionList = (DataTable)dgvQuestionList.DataSource;

                // A new manager is created and subscribed on every click, so handlers from earlier
                // runs are not attached to this one.
                QuestionManager qm = new QuestionManager(Program._Confige.QuesConnString);
                qm.BeforInport += new BeforInportQuestionEventHandle(qm_BeforInport);
                qm.InportingQuestion += new InportingQuestionEventHandle(qm_InportingQuestion);
                qm.InportOver +=new InportQuestionOverEventHandle(qm_InportOver);

                qm.FindDNAQuestion += new FindDNAQuestionEventHandle(qm_FindDNAQuestion);
                if (_SelectedQuestionType == QuestionType.QT_FILL)
                {
                    // For fill questions the shared Answer holds only the first character of the
                    // chosen separator, not an answer. For example, "★" gives "★".
                    parentQuestion.Answer = this.cboChar.Text.Trim().Substring(0, 1);

                }

                // Passed by ref, so the manager may replace the table the grid is bound to.
                qm.ImportQuestion(ref questionList, parentQuestion, floder);
                
            }
            catch (Exception ex)
            {

                DevComponents.DotNetBar.ToastNotification.Show(this, "导入过程中出现错误\r\n" + ex.Message,
                                 ExamManager.Properties.Resources.ToastTip, 6000,
                                 eToastGlowColor.Red, eToastPosition.MiddleCenter);
            }

            // Brings the importing tab to the front after the run or its error toast; any failure
            // while selecting is ignored.
            try
            {
                tbcTask.SelectedTab = tbiImporting;
            }
            catch { }

        }

        void qm_FindDNAQuestion(object sender, FindDNAQuestionEvent e)
        {
        }

        /// <summary>
        /// Only an empty Info counts as success. In that case the message is shown, the finish and
        /// continue buttons appear, and the close value becomes OK. A non-empty Info leaves pnlOver
        /// hidden and m_CloseValue unchanged.
        /// </summary>
        void qm_InportOver(object sender, InportQuestionOverEvent e)
        {
            if (e.Info.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("试题导入完成", "提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                pnlOver.Visible = true;
                m_CloseValue = System.Windows.Forms.DialogResult.OK;

            }
        }

        /// <summary>
        /// Called once per question. With Maximum 20 and index 3, the bar reads "正在导入 20 道试题中的第 3
        /// 道". An empty InportingInfo is logged as success; any other text is logged in red as the
        /// reason.
        /// </summary>
        void qm_InportingQuestion(object sender, InportingQuestionEvent e)
        {
            prbInportTask.Value = e.InportingQuestionIndex;
            prbInportTask.Text = "正在导入 " + prbInportTask.Maximum.ToString() + " 道试题中的第 " + e.InportingQuestionIndex.ToString() + " 道";
            System.Windows.Forms.ListViewItem lvi = new System.Windows.Forms.ListViewItem();
            lvi.Text = "第 " + e.InportingQuestionIndex.ToString() + " 道题 ";
            if (e.InportingInfo.Equals(""))
            {
                lvi.Text += "导入成功";
            }
            else
            {
                lvi.Text += e.InportingInfo;
                lvi.ForeColor = System.Drawing.Color.Red;
            }
            this.lvwInportingInfo.Items.Add(lvi);
        }

        /// <summary>
        /// Sets Maximum from the total before any per-question event, so later Value updates are
        /// measured against that count.
        /// </summary>
        void qm_BeforInport(object sender, BeforeInportQuestionEvent e)
        {
            prbInportTask.Maximum = e.QuestionCount;
            prbInportTask.Text = "正在导入 " + e.QuestionCount.ToString() + " 道试题中的第 0";

        }
        /// <summary>
        /// 选择需要导入的Excel数据文件(如果选择成功，则加载数据以供预览)
        /// </summary>
        private void txtFilePath_ButtonCustomClick(object sender, System.EventArgs e)
        {
            // Setting txtFilePath.Text below raises TextChanged, which does the actual loading.
            // Cancelling the dialog leaves the current file and grid untouched.
            ofdFilePath.Title = "请选择包含试题的Excel文件";
            ofdFilePath.Filter = "Excle文件|*.xls;*.xlsx";
            if (ofdFilePath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtFilePath.Text = ofdFilePath.FileName;
            }
        }

        /// <summary>
        /// Re-enables start on every edit; only a failed load below disables it again. A path that
        /// does not exist, such as the empty text set by btnClear_Click, leaves the grid as it is.
        /// </summary>
        private void txtFilePath_TextChanged(object sender, System.EventArgs e)
        {
            this.btnStartImport.Enabled = true;
            if (System.IO.File.Exists(this.txtFilePath.Text) == true)
            {
                try
                {
                    // Unbinds first so a failed read does not leave the previous file's rows
                    // looking current.
                    this.dgvQuestionList.DataSource = null;
                    DataTable dt = new QuestionManager(Program._Confige.QuesConnString).
                        ReadXlsQuestionInfo(this.txtFilePath.Text, _SelectedQuestionType, (short)0);
                    this.dgvQuestionList.DataSource = dt;
                    int i=0;
                    // Sorting is disabled so rows stay in file order, matching the numbers
                    // RowsAdded writes into the row headers.
                    for (i = 0; i < dgvQuestionList.Columns.Count; i++)
                    {
                        dgvQuestionList.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                    }

                    // Validation only shades rows; shaded rows are still passed to the import.
                    Color bgColor = Color.Red;

                    // Types with no case here, such as QT_PEIDUICHECK and QT_PEIDUIRADIO, get no row
                    // highlighting.
                    switch (_SelectedQuestionType)
                    {
                        // A row turns red at the first empty value among stem, option A, option B
                        // and answer. Options after B are not checked.
                        case Question.QuestionType.QT_RADIO:
                        case Question.QuestionType.QT_CHECK:
                            foreach (System.Windows.Forms.DataGridViewRow dr in this.dgvQuestionList.Rows)
                            {
                                if(dr.Cells["题干"].Value.ToString().Trim()=="")
                                {
                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else if(dr.Cells["A"].Value.ToString().Trim()=="")
                                {
                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else if (dr.Cells["B"].Value.ToString().Trim() == "")
                                {

                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else  if (dr.Cells["答案"].Value.ToString().Trim() == "")
                                {
                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }

                            }

                            break;
                        // These types need only a stem and an answer.
                        case Question.QuestionType.QT_YESNO:
                        case Question.QuestionType.QT_TYPING:
                        case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                            foreach (System.Windows.Forms.DataGridViewRow dr in this.dgvQuestionList.Rows)
                            {
                                if (dr.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else if (dr.Cells["答案"].Value.ToString().Trim() == "")
                                {

                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }          

                            }
                            break;
                        // Fill rows need a stem and a first blank, column "空1".
                        case Question.QuestionType.QT_FILL:
                            foreach (System.Windows.Forms.DataGridViewRow dr in this.dgvQuestionList.Rows)
                            {
                                if (dr.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else if (dr.Cells["空1"].Value.ToString().Trim() == "")
                                {

                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }

                            }
                            break;
                        // Office rows need a stem, an exam file and a result file.
                        case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                        case Question.QuestionType.QT_WORD_OPERCTIVE:
                        case Question.QuestionType.QT_PPT_OPERCTIVE:
                        case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                        case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                            foreach (System.Windows.Forms.DataGridViewRow dr in this.dgvQuestionList.Rows)
                            {
                                if (dr.Cells["题干"].Value.ToString().Trim() == "")
                                {
                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else if (dr.Cells["考试文件"].Value.ToString().Trim() == "")
                                {

                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }
                                else if (dr.Cells["结果文件"].Value.ToString().Trim() == "")
                                {

                                    dr.DefaultCellStyle.BackColor = bgColor;
                                }

                            }
                            break;
                    }

                    // Runs after binding and shading, so a table with the wrong first column stays
                    // visible. Throwing here goes to the catch, which disables start. A missing
                    // column looked up by name above also ends in that catch.
                    if (dgvQuestionList.Columns[0].Name != "题干")
                    {
                        throw new Exception("表格中列名称错误,首列名称必须是“题干”！");
                    }
                }
                catch (Exception err)
                {
                    this.btnStartImport.Enabled = false;
                    System.Windows.Forms.MessageBox.Show(err.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// pnlOver, which holds this button, is shown only after a successful import. FormClosing
        /// then sets DialogResult again from m_CloseValue, which is OK by that point.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns to the file-selection state. Clearing the path raises TextChanged, but
        /// File.Exists on an empty path is false, so nothing reloads. m_CloseValue keeps OK from
        /// any earlier successful import.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            this.dgvQuestionList.DataSource = null;
            this.pnlFilePath.Enabled = true;
            this.txtFilePath.Text = "";
            ShowTab(this.tbiQuestionList.Name);
            this.pnlOver.Visible = false;
            this.lvwInportingInfo.Items.Clear();
        }

        private void ImportQuestionForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.DialogResult = m_CloseValue;
        }

        /// <summary>
        /// Numbers the header cells from 1. For example, if 3 rows are added at index 2, they get
        /// "3", "4" and "5", and every later row is renumbered from "6" onward so the numbers stay
        /// continuous.
        /// </summary>
        private void dgvQuestionList_RowsAdded(object sender, System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                dgvQuestionList.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dgvQuestionList.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }

            for (int i = e.RowIndex + e.RowCount; i < this.dgvQuestionList.Rows.Count; i++)
            {
                dgvQuestionList.Rows[i].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dgvQuestionList.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }

        }

        private void btnCurrentQType_Click(object sender, EventArgs e)
        {
            string sName = "";

            // Maps the type to a template file name under Template\QT. An unlisted type leaves
            // sName empty, so the copy below looks for ".xls" and fails into the catch message.
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_CHECK:
                    sName = "多选题导入模板";
                    break;
                case Question.QuestionType.QT_FILL:
                    sName = "填空题导入模板";
                    break;
                case Question.QuestionType.QT_RADIO:
                    sName = "单选题导入模板";
                    break;
                case Question.QuestionType.QT_YESNO:
                    sName = "判断题导入模板";
                    break;
                case Question.QuestionType.QT_PEIDUICHECK:
                case Question.QuestionType.QT_PEIDUIRADIO:
                    sName = "配对题导入模板";
                    break;
                case Question.QuestionType.QT_TYPING:
                case Question.QuestionType.QT_CUSTOM_OPERCTIVE:
                    sName = "简答类导入模板";
                    break;
                case Question.QuestionType.QT_OFFICE_OPERCTIVE:
                case Question.QuestionType.QT_WORD_OPERCTIVE:
                case Question.QuestionType.QT_PPT_OPERCTIVE:
                case Question.QuestionType.QT_EXCEL_OPERCTIVE:
                case Question.QuestionType.QT_ACCESS_OPERCTIVE:
                    sName = "Office操作题导入模板";
                    break;
            }
            string sTitle = Question.QuestionTypeManager.GetQuestionTypeName(_SelectedQuestionType);


            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog1.Filter = "Excel表格|*.xls";
                saveFileDialog1.Title = "请选择模板需要保存到的位置";
                // The default name is the type name plus a 24-hour timestamp to the second, which
                // makes repeated downloads unlikely to collide.
                saveFileDialog1.FileName = sTitle + "题导入模板" + DateTime.Now.ToString("yyyyMMddHHmmss");
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // The two-argument File.Copy does not overwrite, so an existing target
                        // file ends in the catch message.
                        System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + "\\Template\\QT\\" + sName + ".xls",saveFileDialog1.FileName );
                       if( System.Windows.Forms.MessageBox.Show("是否继续打开下载的文件："+ saveFileDialog1.FileName , "继续",
                           System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                           System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                       {
                           // Opens the copied file with the program associated with .xls files.
                           System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                       }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("下载失败，请在安装目录下Template文件夹下子文件夹QT手动复制模板;\r\n原因：" + ex.Message);
                    }
                }
        }

        private void btnAllQType_Click(object sender, EventArgs e)
        {
         
            System.Windows.Forms.FolderBrowserDialog saveFileDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            saveFileDialog1.ShowNewFolderButton = true;
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // If the template folder is missing, nothing is copied and no message is
                    // shown.
                    if (System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + "\\Template\\QT"))
                    {
                        CopyDir(System.Windows.Forms.Application.StartupPath + "\\Template\\QT", saveFileDialog1.SelectedPath);

                        if (System.Windows.Forms.MessageBox.Show("是否继续打开下载的目录：" + saveFileDialog1.SelectedPath, "继续",
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                            System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                           System.Diagnostics. Process.Start(saveFileDialog1.SelectedPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("下载失败，请在安装目录下Template文件夹下子文件夹QT手动复制多个模板;\r\n原因：" + ex.Message);
                }
            }

        }
        /// <summary>
        /// 复制文件夹及文件 
        /// </summary>
        /// <param name="fromDir">原文件路径</param>
        /// <param name="toDir">目标文件路径</param>
        public static void CopyDir(string fromDir, string toDir)
        {
            if (!Directory.Exists(fromDir))
                return;
            if (!string.IsNullOrEmpty(toDir) && !Directory.Exists(toDir))
                Directory.CreateDirectory(toDir);

            string[] files = Directory.GetFiles(fromDir);
            foreach (string formFileName in files)
            {
                string fileName = Path.GetFileName(formFileName);
                string toFileName = Path.Combine(toDir, fileName);
                File.Copy(formFileName, toFileName);
            }

            string[] fromDirs = Directory.GetDirectories(fromDir);
            foreach (string fromDirName in fromDirs)
            {
                string dirName = Path.GetFileName(fromDirName);
                string toDirName = Path.Combine(toDir, dirName);
                CopyDir(fromDirName, toDirName);
            }
        }

        /// <summary>
        /// Disposes the designer container that owns the tab items created with this.components,
        /// then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
