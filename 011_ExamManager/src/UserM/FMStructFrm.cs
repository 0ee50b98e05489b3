/*
 * Dialog that moves a teacher to another faculty or major. On load it builds a two-level tree from
 * GlobalData and FacultyData: faculties at the root, their majors below, each node tagged with its
 * record. Move reads the selected node's depth to set the teacher's rank and group, saves through
 * MoveUser and closes with OK. A failure shows a message and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using TeacherManager;

namespace ExamManager.UserM
{
    /// <summary>
    /// 转移教师窗体: shows the faculty/major tree and moves UserInfo to the chosen faculty (rank 2)
    /// or major (rank 3) through UserLoginManager.MoveUser; OK once moved.
    /// </summary>
    public class FMStructFrm : OfficeForm
    {
        /// <summary>
        /// A backing field, so btnMove_Click can set Rank and GroupID in place; the caller reads
        /// the moved record back through UserInfo.
        /// </summary>
        private UserLoginStruct m_User;
        private LabelX lblUser;
        private AdvTree FMStruct;
        private ButtonX btnMove;
        private ButtonX btnCancel;

        public FMStructFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 学院 (by ID)
        /// </summary>
        public Dictionary<Guid, Faculty> FacultyData { get; set; }
        /// <summary>
        /// 各学院的系/组 (by faculty ID)
        /// </summary>
        public Dictionary<Guid, List<Major>> GlobalData { get; set; }
        /// <summary>
        /// 要转移的教师; after a move it holds the new rank and group
        /// </summary>
        public UserLoginStruct UserInfo
        {
            get { return m_User; }
            set { m_User = value; }
        }

        private void FMStructFrm_Load(object sender, EventArgs e)
        {
            lblUser.Text = String.Format("将教师 {0}({1}) 转移到：", m_User.Name, m_User.LoginName);
            // GlobalData decides which faculties appear, in its enumeration order. Each key must
            // also exist in FacultyData, or the indexer throws KeyNotFoundException. Both
            // dictionaries must be set before the form loads.
            foreach (KeyValuePair<Guid, List<Major>> KV in GlobalData)
            {
                Faculty tF = FacultyData[KV.Key];
                Node fNode = new Node();
                fNode.Text = tF.ShortName;
                fNode.Tag = tF;
                foreach (Major item in KV.Value)
                {
                    Node mNode = new Node();
                    mNode.Text = item.ShortName;
                    mNode.Tag = item;
                    fNode.Nodes.Add(mNode);
                }
                FMStruct.Nodes.Add(fNode);
            }
            FMStruct.ExpandAll();
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            if (FMStruct.SelectedNode == null)
            {
                MessageBox.Show("请选择目标学院或系/组", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The tree has only two levels. A node with no parent is therefore a faculty (rank 2),
            // and any child is a major (rank 3); the Tag cast relies on this.
            if (FMStruct.SelectedNode.Parent == null)
            {
                m_User.Rank = 2;
                m_User.GroupID = ((Faculty)FMStruct.SelectedNode.Tag).ID;
            }
            else
            {
                m_User.Rank = 3;
                m_User.GroupID = ((Major)FMStruct.SelectedNode.Tag).ID;
            }
            // If MoveUser throws, m_User still holds the rank and group set above while the dialog
            // stays open.
            try
            {
                new UserLoginManager(Program._Confige.InfoConnString).MoveUser(m_User);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("转移教师失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Load is wired here. There is no AcceptButton, so Enter does not trigger Move.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUser = new LabelX();
            this.FMStruct = new AdvTree();
            this.btnMove = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(16, 10);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(330, 24);
            // 
            // FMStruct
            // 
            this.FMStruct.Location = new System.Drawing.Point(16, 40);
            this.FMStruct.Name = "FMStruct";
            this.FMStruct.Size = new System.Drawing.Size(330, 300);
            this.FMStruct.TabIndex = 0;
            // 
            // btnMove
            // 
            this.btnMove.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnMove.Location = new System.Drawing.Point(178, 352);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(80, 28);
            this.btnMove.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnMove.TabIndex = 1;
            this.btnMove.Text = "移动(&M)";
            this.btnMove.Click += new EventHandler(this.btnMove_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnCancel.Location = new System.Drawing.Point(266, 352);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FMStructFrm
            // 
            this.ClientSize = new System.Drawing.Size(362, 394);
            this.Controls.AddRange(new Control[] { this.lblUser, this.FMStruct, this.btnMove, this.btnCancel });
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FMStructFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "转移教师";
            this.Load += new EventHandler(this.FMStructFrm_Load);
            this.ResumeLayout(false);
        }
    }
}
