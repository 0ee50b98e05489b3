/*
 * Modal picker for one class node in a QuestionTree, used as the target when copying or moving
 * questions. The setter-only properties pass their values straight to the tree, so set them after
 * construction and before showing the dialog. The tree is loaded only in the Shown handler, from
 * SelectedQuestionGroup and SelectedClassID. OK stores the chosen node's ID and text and closes
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using Question;

namespace BriraVia
{
    /// <summary>
    /// 在试题分类树上选择一个分类（复制、移动试题的目标节点）
    /// </summary>
    public class SelectQuestionClassForm : MetroForm
    {
        private QuestionTree qtClass;
        private LabelX lblNotice;
        private ButtonX btnOK;
        private ButtonX btnCancel;
        /// <summary>
        /// Stays empty unless OK succeeds, so it is still "" after Cancel.
        /// </summary>
        private string _SelectedClassName = "";

        public SelectQuestionClassForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的分类ID，打开前为当前分类（树展开到该分类）
        /// </summary>
        public Guid SelectedClassID { get; set; }

        /// <summary>
        /// 选中的分类名称
        /// </summary>
        public string SelectedClassName
        {
            get { return _SelectedClassName; }
        }

        public Guid CurrentTeacher { set { qtClass.CurrentTeacher = value; } }
        public bool AdminUser { set { qtClass.AdminUser = value; } }
        public bool NodeCanDrag { set { qtClass.NodeCanDrag = value; } }
        public string ExamDataConnectionString { set { qtClass.ExamDataConnectionString = value; } }
        /// <summary>
        /// Unlike its neighbours, this value is kept on the form and is used only when the tree is
        /// loaded in Shown.
        /// </summary>
        public QuestionGroupType SelectedQuestionGroup { get; set; }
        public short CustomQuestionGroup { set { qtClass.CustomQuestionGroup = value; } }
        public string titleText { set { Text = value; } }
        /// <summary>
        /// A null or empty notice hides the label, so only a real message takes up the red line.
        /// </summary>
        public string Notice { set { lblNotice.Text = value; lblNotice.Visible = !string.IsNullOrEmpty(value); } }

        private void SelectQuestionClassForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // Guid.Empty means there is no current class, so the whole group is loaded.
                // Otherwise the overload with the ID is used so the tree opens at that class.
                if (SelectedClassID.Equals(Guid.Empty))
                    qtClass.FullBaseClass(SelectedQuestionGroup);
                else
                    qtClass.FullBaseClass(SelectedQuestionGroup, SelectedClassID);
            }
            catch (Exception ex)
            {
                // A load failure only reports the error. The dialog stays open with whatever the
                // tree holds.
                MessageBox.Show("读取试题分类失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty SelectedID means no node is chosen. Returning here leaves DialogResult
            // unset, so the dialog stays open.
            if (qtClass.SelectedID.Equals(Guid.Empty))
            {
                MessageBox.Show("请选择一个分类", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SelectedClassID = qtClass.SelectedID;
            _SelectedClassName = qtClass.NodeTV.SelectedNode.Text;
            // btnOK has no preset DialogResult, so the form closes only here, after the check
            // above has passed.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            qtClass = new QuestionTree();
            lblNotice = new LabelX();
            btnOK = new ButtonX();
            btnCancel = new ButtonX();
            SuspendLayout();
            // qtClass
            qtClass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            qtClass.Location = new Point(12, 12);
            qtClass.Size = new Size(396, 380);
            qtClass.Name = "qtClass";
            qtClass.ShowToolbox = false;
            qtClass.ShowExpertEdit = false;
            // lblNotice
            lblNotice.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblNotice.ForeColor = Color.Firebrick;
            lblNotice.Location = new Point(12, 396);
            lblNotice.Size = new Size(396, 36);
            lblNotice.Name = "lblNotice";
            lblNotice.Visible = false;
            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(242, 438);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(328, 438);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            // SelectQuestionClassForm
            CancelButton = btnCancel;
            ClientSize = new Size(420, 476);
            Controls.Add(qtClass);
            Controls.Add(lblNotice);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("微软雅黑", 9F);
            Name = "SelectQuestionClassForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择分类";
            Shown += new EventHandler(SelectQuestionClassForm_Shown);
            ResumeLayout(false);
        }
    }
}
