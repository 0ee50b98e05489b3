namespace ExamManager.MonitorM
{
    partial class MonitorCompoundSearchFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void SetupTokenEditor(DevComponents.DotNetBar.Controls.TokenEditor editor, string editorName, int x, int y, int tabIndex)
        {
            editor.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            editor.BackgroundStyle.Class = "DateTimeInputBackground";
            editor.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            editor.CheckBoxesVisible = true;
            editor.DropDownButtonVisible = true;
            editor.DropDownHeight = 180;
            editor.ForeColor = System.Drawing.Color.Black;
            editor.Location = new System.Drawing.Point(x, y);
            editor.MaxHeightLines = 20;
            editor.Name = editorName;
            editor.Separators.Add(";");
            editor.Separators.Add(",");
            editor.Size = new System.Drawing.Size(183, 22);
            editor.TabIndex = tabIndex;
            editor.TextSeparator = "○";
        }

        private static void SetupLabel(DevComponents.DotNetBar.LabelX label, string labelName, int x, int y, int width, int tabIndex, string text)
        {
            label.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            label.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            label.ForeColor = System.Drawing.Color.Black;
            label.Location = new System.Drawing.Point(x, y);
            label.Name = labelName;
            label.Size = new System.Drawing.Size(width, 21);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlignment = System.Drawing.StringAlignment.Far;
        }

        private void InitializeComponent()
        {
            this.studentNumber = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.name = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.label11 = new DevComponents.DotNetBar.LabelX();
            this.college = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.faculty = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.Class = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.gradeno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.acayear = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.examsem = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.roomno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cteacher = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.courseno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.coursename = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.campus = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.ClientIP = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.ClientName = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.Sequence = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.Remark = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.ParperNum = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.SuspendLayout();

            SetupTokenEditor(this.studentNumber, "studentNumber", 90, 32, 0);
            SetupLabel(this.labelX1, "labelX1", 30, 32, 55, 1, "学号=");

            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.Location = new System.Drawing.Point(690, 330);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(77, 27);
            this.btnFind.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "确认";
            this.btnFind.Click += new System.EventHandler(this.BtnFind_Click);

            SetupLabel(this.labelX2, "labelX2", 302, 32, 55, 4, "姓名=");
            SetupTokenEditor(this.name, "name", 362, 32, 3);
            SetupLabel(this.label11, "label11", 30, 83, 55, 6, "学院=");
            SetupTokenEditor(this.college, "college", 90, 82, 5);
            SetupLabel(this.labelX4, "labelX4", 302, 83, 55, 8, "专业=");
            SetupTokenEditor(this.faculty, "faculty", 362, 82, 7);
            SetupLabel(this.labelX5, "labelX5", 30, 133, 55, 10, "班级=");
            SetupTokenEditor(this.Class, "Class", 90, 132, 9);
            SetupLabel(this.labelX6, "labelX6", 302, 133, 55, 12, "年级=");
            SetupTokenEditor(this.gradeno, "gradeno", 362, 132, 11);
            SetupLabel(this.labelX7, "labelX7", 30, 183, 55, 14, "学年=");
            SetupTokenEditor(this.acayear, "acayear", 90, 182, 13);
            SetupLabel(this.labelX8, "labelX8", 302, 183, 55, 16, "学期=");
            SetupTokenEditor(this.examsem, "examsem", 362, 182, 15);
            SetupLabel(this.labelX9, "labelX9", 302, 283, 55, 18, "机房=");
            SetupTokenEditor(this.roomno, "roomno", 362, 282, 17);
            SetupLabel(this.labelX3, "labelX3", 289, 233, 68, 20, "任课教师=");
            SetupTokenEditor(this.cteacher, "cteacher", 362, 232, 19);
            SetupLabel(this.labelX10, "labelX10", 30, 283, 55, 22, "课序号=");
            SetupTokenEditor(this.courseno, "courseno", 90, 282, 21);
            SetupLabel(this.labelX11, "labelX11", 30, 233, 55, 24, "课程名=");
            SetupTokenEditor(this.coursename, "coursename", 90, 232, 23);
            SetupLabel(this.labelX12, "labelX12", 39, 333, 45, 26, "校区=");
            SetupTokenEditor(this.campus, "campus", 91, 332, 25);
            SetupLabel(this.labelX13, "labelX13", 552, 83, 69, 28, "机器IP=");
            SetupTokenEditor(this.ClientIP, "ClientIP", 628, 82, 27);
            SetupLabel(this.labelX14, "labelX14", 552, 133, 69, 30, "机器名称=");
            SetupTokenEditor(this.ClientName, "ClientName", 628, 132, 29);
            SetupLabel(this.labelX15, "labelX15", 552, 183, 69, 32, "场次=");
            SetupTokenEditor(this.Sequence, "Sequence", 628, 182, 31);
            SetupLabel(this.labelX16, "labelX16", 552, 233, 69, 34, "备注=");
            SetupTokenEditor(this.Remark, "Remark", 628, 232, 33);
            SetupLabel(this.labelX17, "labelX17", 554, 32, 69, 36, "试卷号=");
            SetupTokenEditor(this.ParperNum, "ParperNum", 630, 32, 35);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 399);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.ParperNum);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.Remark);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.Sequence);
            this.Controls.Add(this.labelX14);
            this.Controls.Add(this.ClientName);
            this.Controls.Add(this.labelX13);
            this.Controls.Add(this.ClientIP);
            this.Controls.Add(this.labelX12);
            this.Controls.Add(this.campus);
            this.Controls.Add(this.labelX11);
            this.Controls.Add(this.coursename);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.courseno);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cteacher);
            this.Controls.Add(this.labelX9);
            this.Controls.Add(this.roomno);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.examsem);
            this.Controls.Add(this.labelX7);
            this.Controls.Add(this.acayear);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.gradeno);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.Class);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.faculty);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.college);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.name);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.studentNumber);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MonitorCompoundSearchFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "多条件查询";
            this.Load += new System.EventHandler(this.CompoundSearchFrm_Load);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.TokenEditor studentNumber;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.Controls.TokenEditor name;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX label11;
        private DevComponents.DotNetBar.Controls.TokenEditor college;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TokenEditor faculty;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TokenEditor Class;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TokenEditor gradeno;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TokenEditor acayear;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TokenEditor examsem;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TokenEditor roomno;
        private DevComponents.DotNetBar.Controls.TokenEditor cteacher;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TokenEditor courseno;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TokenEditor coursename;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TokenEditor campus;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TokenEditor ClientIP;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TokenEditor ClientName;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TokenEditor Sequence;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TokenEditor Remark;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TokenEditor ParperNum;
    }
}
