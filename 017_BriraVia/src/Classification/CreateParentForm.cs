/*
 * A fixed-size dialog that asks for a category name and sets the Private checkbox. The caller
 * presets or reads both through the properties around ShowDialog. OK closes with DialogResult.OK
 * only once a non-blank name is given, while Cancel or Escape close with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BriraVia.Classification
{
    /// <summary>
    /// 新建（或改名）顶层分类：分类名称和是否私有
    /// </summary>
    public class CreateParentForm : OfficeForm
    {
        /// <summary>
        /// Protected and created hidden; nothing in this class fills or shows it.
        /// </summary>
        protected LabelX lblParent;
        private LabelX lblName;
        private TextBoxX txtName;
        private CheckBoxX chkPrivate;
        private ButtonX btnOK;
        private ButtonX btnCancel;

        public CreateParentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 分类名称
        /// </summary>
        public string ClassName
        {
            get { return txtName.Text.Trim(); }
            set { txtName.Text = value; }
        }

        /// <summary>
        /// 公开分类: stored as the class's isPrivate, where true (1) opens it to every teacher
        /// </summary>
        public bool Private
        {
            get { return chkPrivate.Checked; }
            set { chkPrivate.Checked = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Checked on the trimmed text, so a name of only spaces counts as empty and the dialog
            // stays open.
            if (ClassName.Length == 0)
            {
                MessageBox.Show("请输入分类名称", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblParent = new LabelX();
            lblName = new LabelX();
            txtName = new TextBoxX();
            chkPrivate = new CheckBoxX();
            btnOK = new ButtonX();
            btnCancel = new ButtonX();
            SuspendLayout();
            // lblParent
            lblParent.Location = new Point(12, 12);
            lblParent.Size = new Size(336, 23);
            lblParent.Name = "lblParent";
            lblParent.Visible = false;
            // lblName
            lblName.Location = new Point(12, 44);
            lblName.Size = new Size(72, 23);
            lblName.Name = "lblName";
            lblName.Text = "分类名称：";
            // txtName
            txtName.Location = new Point(88, 44);
            txtName.Size = new Size(260, 23);
            txtName.Name = "txtName";
            txtName.TabIndex = 0;
            // chkPrivate
            chkPrivate.Location = new Point(88, 76);
            chkPrivate.Size = new Size(200, 23);
            chkPrivate.Name = "chkPrivate";
            chkPrivate.TabIndex = 1;
            chkPrivate.Text = "公开分类（所有教师可见）";
            // btnOK
            btnOK.Location = new Point(182, 112);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 2;
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(268, 112);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消";
            // CreateParentForm
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(360, 152);
            Controls.Add(lblParent);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(chkPrivate);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateParentForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "新建顶层分类";
            ResumeLayout(false);
        }
    }
}
