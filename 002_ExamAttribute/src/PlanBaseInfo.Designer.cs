namespace ExamAttribute
{
    partial class PlanBaseInfo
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.backG = new DevComponents.DotNetBar.PanelEx();
            this.lblPlanName = new System.Windows.Forms.Label();
            this.tbPlanName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPlanMode = new System.Windows.Forms.Label();
            this.cboPlanMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCourse = new System.Windows.Forms.Label();
            this.cboCourse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblPlanState = new System.Windows.Forms.Label();
            this.sbPlanState = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.cbPrivate = new System.Windows.Forms.CheckBox();
            this.cbPublic = new System.Windows.Forms.CheckBox();
            this.lblCreater = new System.Windows.Forms.Label();
            this.lblCreaterValue = new System.Windows.Forms.Label();
            this.lblCreateTime = new System.Windows.Forms.Label();
            this.lblCreateTimeValue = new System.Windows.Forms.Label();
            this.lblLastEditTime = new System.Windows.Forms.Label();
            this.lblLastEditTimeValue = new System.Windows.Forms.Label();
            this.backG.SuspendLayout();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.lblLastEditTimeValue);
            this.backG.Controls.Add(this.lblLastEditTime);
            this.backG.Controls.Add(this.lblCreateTimeValue);
            this.backG.Controls.Add(this.lblCreateTime);
            this.backG.Controls.Add(this.lblCreaterValue);
            this.backG.Controls.Add(this.lblCreater);
            this.backG.Controls.Add(this.cbPublic);
            this.backG.Controls.Add(this.cbPrivate);
            this.backG.Controls.Add(this.sbPlanState);
            this.backG.Controls.Add(this.lblPlanState);
            this.backG.Controls.Add(this.cboCourse);
            this.backG.Controls.Add(this.lblCourse);
            this.backG.Controls.Add(this.cboPlanMode);
            this.backG.Controls.Add(this.lblPlanMode);
            this.backG.Controls.Add(this.tbPlanName);
            this.backG.Controls.Add(this.lblPlanName);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(845, 432);
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.TabIndex = 0;
            // 
            // lblPlanName
            // 
            this.lblPlanName.AutoSize = true;
            this.lblPlanName.Location = new System.Drawing.Point(40, 40);
            this.lblPlanName.Name = "lblPlanName";
            this.lblPlanName.Size = new System.Drawing.Size(79, 20);
            this.lblPlanName.TabIndex = 1;
            this.lblPlanName.Text = "方案名称：";
            // 
            // tbPlanName
            // 
            this.tbPlanName.Border.Class = "TextBoxBorder";
            this.tbPlanName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbPlanName.MaxLength = 50;
            this.tbPlanName.WatermarkText = "请输入方案名称";
            this.tbPlanName.Location = new System.Drawing.Point(140, 37);
            this.tbPlanName.Name = "tbPlanName";
            this.tbPlanName.Size = new System.Drawing.Size(420, 26);
            this.tbPlanName.TabIndex = 2;
            // 
            // lblPlanMode
            // 
            this.lblPlanMode.AutoSize = true;
            this.lblPlanMode.Location = new System.Drawing.Point(40, 90);
            this.lblPlanMode.Name = "lblPlanMode";
            this.lblPlanMode.Size = new System.Drawing.Size(79, 20);
            this.lblPlanMode.TabIndex = 3;
            this.lblPlanMode.Text = "方案模式：";
            // 
            // cboPlanMode
            // 
            this.cboPlanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPlanMode.Items.AddRange(new object[] {
            "练习模式",
            "考试模式",
            "作业模式",
            "实验模式"});
            this.cboPlanMode.Location = new System.Drawing.Point(140, 87);
            this.cboPlanMode.Name = "cboPlanMode";
            this.cboPlanMode.Size = new System.Drawing.Size(200, 26);
            this.cboPlanMode.TabIndex = 4;
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Location = new System.Drawing.Point(40, 140);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(79, 20);
            this.lblCourse.TabIndex = 5;
            this.lblCourse.Text = "所属课程：";
            // 
            // cboCourse
            // 
            this.cboCourse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourse.Location = new System.Drawing.Point(140, 137);
            this.cboCourse.Name = "cboCourse";
            this.cboCourse.Size = new System.Drawing.Size(200, 26);
            this.cboCourse.TabIndex = 6;
            // 
            // lblPlanState
            // 
            this.lblPlanState.AutoSize = true;
            this.lblPlanState.Location = new System.Drawing.Point(40, 190);
            this.lblPlanState.Name = "lblPlanState";
            this.lblPlanState.Size = new System.Drawing.Size(79, 20);
            this.lblPlanState.TabIndex = 7;
            this.lblPlanState.Text = "方案状态：";
            // 
            // sbPlanState
            // 
            this.sbPlanState.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbPlanState.OnText = "启动";
            this.sbPlanState.OffText = "停止";
            this.sbPlanState.Location = new System.Drawing.Point(140, 186);
            this.sbPlanState.Name = "sbPlanState";
            this.sbPlanState.Size = new System.Drawing.Size(100, 26);
            this.sbPlanState.TabIndex = 8;
            // 
            // cbPrivate
            // 
            this.cbPrivate.AutoSize = true;
            this.cbPrivate.Location = new System.Drawing.Point(140, 236);
            this.cbPrivate.Name = "cbPrivate";
            this.cbPrivate.Size = new System.Drawing.Size(200, 24);
            this.cbPrivate.TabIndex = 9;
            this.cbPrivate.Text = "共享方案";
            this.cbPrivate.UseVisualStyleBackColor = true;
            // 
            // cbPublic
            // 
            this.cbPublic.AutoSize = true;
            this.cbPublic.Location = new System.Drawing.Point(140, 276);
            this.cbPublic.Name = "cbPublic";
            this.cbPublic.Size = new System.Drawing.Size(200, 24);
            this.cbPublic.TabIndex = 10;
            this.cbPublic.Text = "允许学生做练习";
            this.cbPublic.UseVisualStyleBackColor = true;
            // 
            // lblCreater
            // 
            this.lblCreater.AutoSize = true;
            this.lblCreater.Location = new System.Drawing.Point(440, 190);
            this.lblCreater.Name = "lblCreater";
            this.lblCreater.Size = new System.Drawing.Size(65, 20);
            this.lblCreater.TabIndex = 11;
            this.lblCreater.Text = "创建者：";
            // 
            // lblCreaterValue
            // 
            this.lblCreaterValue.AutoSize = true;
            this.lblCreaterValue.Location = new System.Drawing.Point(520, 190);
            this.lblCreaterValue.Name = "lblCreaterValue";
            this.lblCreaterValue.Size = new System.Drawing.Size(0, 20);
            this.lblCreaterValue.TabIndex = 12;
            this.lblCreaterValue.Text = "";
            // 
            // lblCreateTime
            // 
            this.lblCreateTime.AutoSize = true;
            this.lblCreateTime.Location = new System.Drawing.Point(440, 236);
            this.lblCreateTime.Name = "lblCreateTime";
            this.lblCreateTime.Size = new System.Drawing.Size(79, 20);
            this.lblCreateTime.TabIndex = 13;
            this.lblCreateTime.Text = "创建时间：";
            // 
            // lblCreateTimeValue
            // 
            this.lblCreateTimeValue.AutoSize = true;
            this.lblCreateTimeValue.Location = new System.Drawing.Point(520, 236);
            this.lblCreateTimeValue.Name = "lblCreateTimeValue";
            this.lblCreateTimeValue.Size = new System.Drawing.Size(0, 20);
            this.lblCreateTimeValue.TabIndex = 14;
            this.lblCreateTimeValue.Text = "";
            // 
            // lblLastEditTime
            // 
            this.lblLastEditTime.AutoSize = true;
            this.lblLastEditTime.Location = new System.Drawing.Point(440, 276);
            this.lblLastEditTime.Name = "lblLastEditTime";
            this.lblLastEditTime.Size = new System.Drawing.Size(79, 20);
            this.lblLastEditTime.TabIndex = 15;
            this.lblLastEditTime.Text = "最后修改：";
            // 
            // lblLastEditTimeValue
            // 
            this.lblLastEditTimeValue.AutoSize = true;
            this.lblLastEditTimeValue.Location = new System.Drawing.Point(520, 276);
            this.lblLastEditTimeValue.Name = "lblLastEditTimeValue";
            this.lblLastEditTimeValue.Size = new System.Drawing.Size(0, 20);
            this.lblLastEditTimeValue.TabIndex = 16;
            this.lblLastEditTimeValue.Text = "";
            // 
            // PlanBaseInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanBaseInfo";
            this.Size = new System.Drawing.Size(845, 432);
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.Label lblPlanName;
        private DevComponents.DotNetBar.Controls.TextBoxX tbPlanName;
        private System.Windows.Forms.Label lblPlanMode;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboPlanMode;
        private System.Windows.Forms.Label lblCourse;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCourse;
        private System.Windows.Forms.Label lblPlanState;
        private DevComponents.DotNetBar.Controls.SwitchButton sbPlanState;
        private System.Windows.Forms.CheckBox cbPrivate;
        private System.Windows.Forms.CheckBox cbPublic;
        private System.Windows.Forms.Label lblCreater;
        private System.Windows.Forms.Label lblCreaterValue;
        private System.Windows.Forms.Label lblCreateTime;
        private System.Windows.Forms.Label lblCreateTimeValue;
        private System.Windows.Forms.Label lblLastEditTime;
        private System.Windows.Forms.Label lblLastEditTimeValue;
    }
}
