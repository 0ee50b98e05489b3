/*
 * Add/edit dialog for one major under a faculty. Load shows the owning faculty's name and fills
 * the inputs from MajorInfo when editing, or proposes the next sort number when adding. Save
 * checks the two required names, copies the inputs into the record and adds or updates it through
 * FacultyMajor. Only a save that returns without throwing raises the matching success event and
 * closes with OK; otherwise a message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ExamManager.StudentM;
using TeacherManager;

namespace ExamManager.UserM
{
    /// <summary>
    /// 系/组信息窗体: adds a major under the faculty FacultyID (Major_Add) or edits one
    /// (Major_Update); on success raises AddMajorSuccess / EditMajorSuccess with the saved major.
    /// </summary>
    public class MajorInfoFrm : OfficeForm
    {
        /// <summary>
        /// Kept as a field so AddMajor and UpdateMajor can take it by ref; a property cannot be
        /// passed by ref.
        /// </summary>
        private Major m_Major;
        private LabelX lblFaculty;
        private LabelX lblShortName;
        private LabelX lblNameFor;
        private LabelX lblSortNum;
        private LabelX lblExplain;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShortName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameFor;
        private DevComponents.Editors.IntegerInput iiSortNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExplain;
        private ButtonX btnSave;
        private ButtonX btnCancel;

        public MajorInfoFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public EditState InfoEditState { get; set; }
        /// <summary>
        /// 学院下现有的系/组数 (a new major is numbered after them)
        /// </summary>
        public int CurrentCount { get; set; }
        /// <summary>
        /// 所属学院 (for an add)
        /// </summary>
        public Guid FacultyID { get; set; }
        /// <summary>
        /// 所属学院名称
        /// </summary>
        public string FacultyName { get; set; }
        /// <summary>
        /// 系/组信息: set before an edit; holds what the form collected once saved
        /// </summary>
        public Major MajorInfo
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        public event AddMajorSuccessHandler AddMajorSuccess;
        public event EditMajorSuccessHandler EditMajorSuccess;

        private void MajorInfoFrm_Load(object sender, EventArgs e)
        {
            // FacultyName is only a caption in both modes and is never written to the record.
            lblFaculty.Text = "所属学院：" + FacultyName;
            // An edit needs MajorInfo set first. An add proposes CurrentCount + 1 as the sort
            // number; for example, 3 existing majors give 4.
            if (InfoEditState == EditState.Edit)
            {
                this.Text = "修改系/组";
                txtShortName.Text = m_Major.ShortName;
                txtNameFor.Text = m_Major.NameFor;
                iiSortNum.Value = m_Major.SortNum;
                txtExplain.Text = m_Major.Explain;
            }
            else
            {
                this.Text = "添加系/组";
                iiSortNum.Value = CurrentCount + 1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only names count as empty; the note may stay blank.
            if (txtShortName.Text.Trim().Equals("") || txtNameFor.Text.Trim().Equals(""))
            {
                MessageBox.Show("系/组简称和名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Inputs are copied before the save attempt, so a failed save still leaves them in
            // MajorInfo.
            m_Major.ShortName = txtShortName.Text.Trim();
            m_Major.NameFor = txtNameFor.Text.Trim();
            m_Major.SortNum = iiSortNum.Value;
            m_Major.Explain = txtExplain.Text.Trim();
            try
            {
                FacultyMajor tFM = new FacultyMajor(Program._Confige.InfoConnString);
                if (InfoEditState == EditState.Add)
                {
                    // Every add attempt gets a fresh ID, and the owning faculty comes from
                    // FacultyID, which the caller sets.
                    m_Major.ID = Guid.NewGuid();
                    m_Major.FacultyID = FacultyID;
                    tFM.AddMajor(ref m_Major);
                    AddMajorSuccess?.Invoke(this, new AddMajorSuccessEvent { SuccessMajorInfo = m_Major });
                }
                else
                {
                    // An edit never touches FacultyID, so the major stays under the faculty it
                    // already had. The ID kept from MajorInfo identifies the record to update.
                    tFM.UpdateMajor(ref m_Major);
                    EditMajorSuccess?.Invoke(this, new EditMajorSuccessEvent { SuccessMajorInfo = m_Major });
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存系/组失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Sort numbers are limited to 0–32767, the note to 200 characters, and Enter triggers Save
        /// through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFaculty = new LabelX();
            this.lblShortName = new LabelX();
            this.lblNameFor = new LabelX();
            this.lblSortNum = new LabelX();
            this.lblExplain = new LabelX();
            this.txtShortName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameFor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.iiSortNum = new DevComponents.Editors.IntegerInput();
            this.txtExplain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblFaculty.Location = new System.Drawing.Point(20, 14);
            this.lblFaculty.Name = "lblFaculty";
            this.lblFaculty.Size = new System.Drawing.Size(344, 24);
            this.lblShortName.Location = new System.Drawing.Point(20, 52);
            this.lblShortName.Size = new System.Drawing.Size(80, 24);
            this.lblShortName.Text = "简称：";
            this.lblNameFor.Location = new System.Drawing.Point(20, 86);
            this.lblNameFor.Size = new System.Drawing.Size(80, 24);
            this.lblNameFor.Text = "名称：";
            this.lblSortNum.Location = new System.Drawing.Point(20, 120);
            this.lblSortNum.Size = new System.Drawing.Size(80, 24);
            this.lblSortNum.Text = "顺序号：";
            this.lblExplain.Location = new System.Drawing.Point(20, 154);
            this.lblExplain.Size = new System.Drawing.Size(80, 24);
            this.lblExplain.Text = "附加信息：";
            // 
            // inputs
            // 
            this.txtShortName.Location = new System.Drawing.Point(104, 50);
            this.txtShortName.MaxLength = 50;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(260, 26);
            this.txtShortName.TabIndex = 0;
            this.txtNameFor.Location = new System.Drawing.Point(104, 84);
            this.txtNameFor.MaxLength = 100;
            this.txtNameFor.Name = "txtNameFor";
            this.txtNameFor.Size = new System.Drawing.Size(260, 26);
            this.txtNameFor.TabIndex = 1;
            this.iiSortNum.Location = new System.Drawing.Point(104, 118);
            this.iiSortNum.MaxValue = 32767;
            this.iiSortNum.MinValue = 0;
            this.iiSortNum.Name = "iiSortNum";
            this.iiSortNum.ShowUpDown = true;
            this.iiSortNum.Size = new System.Drawing.Size(100, 26);
            this.iiSortNum.TabIndex = 2;
            this.txtExplain.Location = new System.Drawing.Point(104, 152);
            this.txtExplain.MaxLength = 200;
            this.txtExplain.Multiline = true;
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(260, 60);
            this.txtExplain.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(196, 228);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(284, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // MajorInfoFrm
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(390, 272);
            this.Controls.AddRange(new Control[] { this.lblFaculty, this.lblShortName, this.lblNameFor, this.lblSortNum, this.lblExplain,
                this.txtShortName, this.txtNameFor, this.iiSortNum, this.txtExplain, this.btnSave, this.btnCancel });
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MajorInfoFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系/组信息";
            this.Load += new EventHandler(this.MajorInfoFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
