/*
 * Add/edit dialog for one faculty record. Load fills the inputs from FacultyInfo when editing, or
 * proposes the next sort number when adding. Save checks the two required names, copies every
 * input into the record, then adds or updates it through FacultyMajor. Only a save that returns
 * without throwing raises the matching success event and closes with OK; otherwise a message is
 * shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ExamManager.StudentM;
using TeacherManager;

namespace ExamManager.UserM
{
    /// <summary>
    /// 学院信息窗体: adds a faculty (Faculty_Add) or edits one (Faculty_Update); on success raises
    /// AddFacultySuccess / EditFacultySuccess with the saved faculty and closes.
    /// </summary>
    public class FacultyInfoFrm : OfficeForm
    {
        /// <summary>
        /// Kept as a field because AddFaculty and UpdateFaculty take it by ref, and C# cannot pass
        /// a property by ref.
        /// </summary>
        private Faculty m_Faculty;
        private LabelX lblShortName;
        private LabelX lblNameFor;
        private LabelX lblSortNum;
        private LabelX lblTele;
        private LabelX lblLocation;
        private LabelX lblExplain;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShortName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNameFor;
        private DevComponents.Editors.IntegerInput iiSortNum;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTele;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLocation;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExplain;
        private ButtonX btnSave;
        private ButtonX btnCancel;

        public FacultyInfoFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public EditState InfoEditState { get; set; }
        /// <summary>
        /// 当前学院数 (a new faculty is numbered after them)
        /// </summary>
        public int CurrentCount { get; set; }
        /// <summary>
        /// 学院信息: set before an edit; holds what the form collected once saved
        /// </summary>
        public Faculty FacultyInfo
        {
            get { return m_Faculty; }
            set { m_Faculty = value; }
        }

        public event AddFacultySuccessHandler AddFacultySuccess;
        public event EditFacultySuccessHandler EditFacultySuccess;

        private void FacultyInfoFrm_Load(object sender, EventArgs e)
        {
            // An edit needs FacultyInfo set first. An add leaves the text boxes empty and proposes
            // CurrentCount + 1 as the sort number; for example, 5 existing faculties give 6.
            if (InfoEditState == EditState.Edit)
            {
                this.Text = "修改学院";
                txtShortName.Text = m_Faculty.ShortName;
                txtNameFor.Text = m_Faculty.NameFor;
                iiSortNum.Value = m_Faculty.SortNum;
                txtTele.Text = m_Faculty.Tele;
                txtLocation.Text = m_Faculty.Location;
                txtExplain.Text = m_Faculty.Explain;
            }
            else
            {
                this.Text = "添加学院";
                iiSortNum.Value = CurrentCount + 1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only names count as empty; the other fields may stay blank.
            if (txtShortName.Text.Trim().Equals("") || txtNameFor.Text.Trim().Equals(""))
            {
                MessageBox.Show("学院简称和名称不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Inputs are copied before the save attempt, so after a failed save FacultyInfo
            // already holds the entered values.
            m_Faculty.ShortName = txtShortName.Text.Trim();
            m_Faculty.NameFor = txtNameFor.Text.Trim();
            m_Faculty.SortNum = iiSortNum.Value;
            m_Faculty.Tele = txtTele.Text.Trim();
            m_Faculty.Location = txtLocation.Text.Trim();
            m_Faculty.Explain = txtExplain.Text.Trim();
            try
            {
                FacultyMajor tFM = new FacultyMajor(Program._Confige.InfoConnString);
                if (InfoEditState == EditState.Add)
                {
                    // Each add attempt gets a fresh ID, so a retry after a failure does not reuse
                    // the previous one.
                    m_Faculty.ID = Guid.NewGuid();
                    // Passed by ref, so anything AddFaculty writes back reaches both the event and
                    // FacultyInfo.
                    tFM.AddFaculty(ref m_Faculty);
                    AddFacultySuccess?.Invoke(this, new AddFacultySuccessEvent { SuccessFacultyInfo = m_Faculty });
                }
                else
                {
                    // The update keeps the ID from FacultyInfo, which identifies the faculty to
                    // change.
                    tFM.UpdateFaculty(ref m_Faculty);
                    EditFacultySuccess?.Invoke(this, new EditFacultySuccessEvent { SuccessFacultyInfo = m_Faculty });
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存学院失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            this.lblShortName = new LabelX();
            this.lblNameFor = new LabelX();
            this.lblSortNum = new LabelX();
            this.lblTele = new LabelX();
            this.lblLocation = new LabelX();
            this.lblExplain = new LabelX();
            this.txtShortName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNameFor = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.iiSortNum = new DevComponents.Editors.IntegerInput();
            this.txtTele = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtLocation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtExplain = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSave = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblShortName.Location = new System.Drawing.Point(20, 18);
            this.lblShortName.Size = new System.Drawing.Size(80, 24);
            this.lblShortName.Text = "简称：";
            this.lblNameFor.Location = new System.Drawing.Point(20, 52);
            this.lblNameFor.Size = new System.Drawing.Size(80, 24);
            this.lblNameFor.Text = "名称：";
            this.lblSortNum.Location = new System.Drawing.Point(20, 86);
            this.lblSortNum.Size = new System.Drawing.Size(80, 24);
            this.lblSortNum.Text = "顺序号：";
            this.lblTele.Location = new System.Drawing.Point(20, 120);
            this.lblTele.Size = new System.Drawing.Size(80, 24);
            this.lblTele.Text = "办公电话：";
            this.lblLocation.Location = new System.Drawing.Point(20, 154);
            this.lblLocation.Size = new System.Drawing.Size(80, 24);
            this.lblLocation.Text = "办公地址：";
            this.lblExplain.Location = new System.Drawing.Point(20, 188);
            this.lblExplain.Size = new System.Drawing.Size(80, 24);
            this.lblExplain.Text = "附加信息：";
            // 
            // inputs
            // 
            this.txtShortName.Location = new System.Drawing.Point(104, 16);
            this.txtShortName.MaxLength = 50;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(260, 26);
            this.txtShortName.TabIndex = 0;
            this.txtNameFor.Location = new System.Drawing.Point(104, 50);
            this.txtNameFor.MaxLength = 100;
            this.txtNameFor.Name = "txtNameFor";
            this.txtNameFor.Size = new System.Drawing.Size(260, 26);
            this.txtNameFor.TabIndex = 1;
            this.iiSortNum.Location = new System.Drawing.Point(104, 84);
            this.iiSortNum.MaxValue = 32767;
            this.iiSortNum.MinValue = 0;
            this.iiSortNum.Name = "iiSortNum";
            this.iiSortNum.ShowUpDown = true;
            this.iiSortNum.Size = new System.Drawing.Size(100, 26);
            this.iiSortNum.TabIndex = 2;
            this.txtTele.Location = new System.Drawing.Point(104, 118);
            this.txtTele.MaxLength = 50;
            this.txtTele.Name = "txtTele";
            this.txtTele.Size = new System.Drawing.Size(260, 26);
            this.txtTele.TabIndex = 3;
            this.txtLocation.Location = new System.Drawing.Point(104, 152);
            this.txtLocation.MaxLength = 100;
            this.txtLocation.Name = "txtLocation";
            this.txtLocation.Size = new System.Drawing.Size(260, 26);
            this.txtLocation.TabIndex = 4;
            this.txtExplain.Location = new System.Drawing.Point(104, 186);
            this.txtExplain.MaxLength = 200;
            this.txtExplain.Multiline = true;
            this.txtExplain.Name = "txtExplain";
            this.txtExplain.Size = new System.Drawing.Size(260, 60);
            this.txtExplain.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(196, 262);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(284, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FacultyInfoFrm
            // 
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(390, 306);
            this.Controls.AddRange(new Control[] { this.lblShortName, this.lblNameFor, this.lblSortNum, this.lblTele, this.lblLocation, this.lblExplain,
                this.txtShortName, this.txtNameFor, this.iiSortNum, this.txtTele, this.txtLocation, this.txtExplain, this.btnSave, this.btnCancel });
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FacultyInfoFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "学院信息";
            this.Load += new EventHandler(this.FacultyInfoFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
