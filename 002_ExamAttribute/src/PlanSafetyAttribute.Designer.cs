namespace ExamAttribute
{
    partial class PlanSafetyAttribute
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
            this.cbCloseShare = new System.Windows.Forms.CheckBox();
            this.cbCloseUSB = new System.Windows.Forms.CheckBox();
            this.cbHideRenWuLan = new System.Windows.Forms.CheckBox();
            this.cbShowStuInfo = new System.Windows.Forms.CheckBox();
            this.cbChangeSaveFile = new System.Windows.Forms.CheckBox();
            this.cbTickSaveFile = new System.Windows.Forms.CheckBox();
            this.cbCloseSoft = new System.Windows.Forms.CheckBox();
            this.tbCloseSoft = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAddCloseSoft = new DevComponents.DotNetBar.ButtonX();
            this.btnDelCloseSoft = new DevComponents.DotNetBar.ButtonX();
            this.lvCloseSoft = new System.Windows.Forms.ListView();
            this.chCloseSoft = new System.Windows.Forms.ColumnHeader();
            this.cbOKSoft = new System.Windows.Forms.CheckBox();
            this.tbOKSoft = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAddOKSoft = new DevComponents.DotNetBar.ButtonX();
            this.btnDelOKSoft = new DevComponents.DotNetBar.ButtonX();
            this.lvOKSoft = new System.Windows.Forms.ListView();
            this.chOKSoft = new System.Windows.Forms.ColumnHeader();
            this.backG.SuspendLayout();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.lvOKSoft);
            this.backG.Controls.Add(this.btnDelOKSoft);
            this.backG.Controls.Add(this.btnAddOKSoft);
            this.backG.Controls.Add(this.tbOKSoft);
            this.backG.Controls.Add(this.cbOKSoft);
            this.backG.Controls.Add(this.lvCloseSoft);
            this.backG.Controls.Add(this.btnDelCloseSoft);
            this.backG.Controls.Add(this.btnAddCloseSoft);
            this.backG.Controls.Add(this.tbCloseSoft);
            this.backG.Controls.Add(this.cbCloseSoft);
            this.backG.Controls.Add(this.cbTickSaveFile);
            this.backG.Controls.Add(this.cbChangeSaveFile);
            this.backG.Controls.Add(this.cbShowStuInfo);
            this.backG.Controls.Add(this.cbHideRenWuLan);
            this.backG.Controls.Add(this.cbCloseUSB);
            this.backG.Controls.Add(this.cbCloseShare);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(965, 576);
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.TabIndex = 0;
            // 
            // cbCloseShare
            // 
            this.cbCloseShare.AutoSize = true;
            this.cbCloseShare.Location = new System.Drawing.Point(30, 20);
            this.cbCloseShare.Name = "cbCloseShare";
            this.cbCloseShare.Size = new System.Drawing.Size(0, 24);
            this.cbCloseShare.TabIndex = 1;
            this.cbCloseShare.Text = "关闭共享";
            this.cbCloseShare.UseVisualStyleBackColor = true;
            // 
            // cbCloseUSB
            // 
            this.cbCloseUSB.AutoSize = true;
            this.cbCloseUSB.Location = new System.Drawing.Point(200, 20);
            this.cbCloseUSB.Name = "cbCloseUSB";
            this.cbCloseUSB.Size = new System.Drawing.Size(0, 24);
            this.cbCloseUSB.TabIndex = 2;
            this.cbCloseUSB.Text = "禁用USB存储";
            this.cbCloseUSB.UseVisualStyleBackColor = true;
            // 
            // cbHideRenWuLan
            // 
            this.cbHideRenWuLan.AutoSize = true;
            this.cbHideRenWuLan.Location = new System.Drawing.Point(370, 20);
            this.cbHideRenWuLan.Name = "cbHideRenWuLan";
            this.cbHideRenWuLan.Size = new System.Drawing.Size(0, 24);
            this.cbHideRenWuLan.TabIndex = 3;
            this.cbHideRenWuLan.Text = "隐藏任务栏";
            this.cbHideRenWuLan.UseVisualStyleBackColor = true;
            // 
            // cbShowStuInfo
            // 
            this.cbShowStuInfo.AutoSize = true;
            this.cbShowStuInfo.Location = new System.Drawing.Point(540, 20);
            this.cbShowStuInfo.Name = "cbShowStuInfo";
            this.cbShowStuInfo.Size = new System.Drawing.Size(0, 24);
            this.cbShowStuInfo.TabIndex = 4;
            this.cbShowStuInfo.Text = "显示考生信息";
            this.cbShowStuInfo.UseVisualStyleBackColor = true;
            // 
            // cbChangeSaveFile
            // 
            this.cbChangeSaveFile.AutoSize = true;
            this.cbChangeSaveFile.Location = new System.Drawing.Point(30, 55);
            this.cbChangeSaveFile.Name = "cbChangeSaveFile";
            this.cbChangeSaveFile.Size = new System.Drawing.Size(0, 24);
            this.cbChangeSaveFile.TabIndex = 5;
            this.cbChangeSaveFile.Text = "检查考生文件内容修改";
            this.cbChangeSaveFile.UseVisualStyleBackColor = true;
            // 
            // cbTickSaveFile
            // 
            this.cbTickSaveFile.AutoSize = true;
            this.cbTickSaveFile.Location = new System.Drawing.Point(370, 55);
            this.cbTickSaveFile.Name = "cbTickSaveFile";
            this.cbTickSaveFile.Size = new System.Drawing.Size(0, 24);
            this.cbTickSaveFile.TabIndex = 6;
            this.cbTickSaveFile.Text = "定时保存考生文件";
            this.cbTickSaveFile.UseVisualStyleBackColor = true;
            // 
            // cbCloseSoft
            // 
            this.cbCloseSoft.AutoSize = true;
            this.cbCloseSoft.Location = new System.Drawing.Point(30, 95);
            this.cbCloseSoft.Name = "cbCloseSoft";
            this.cbCloseSoft.Size = new System.Drawing.Size(0, 24);
            this.cbCloseSoft.TabIndex = 7;
            this.cbCloseSoft.Text = "考试时关闭以下程序[黑名单]";
            this.cbCloseSoft.UseVisualStyleBackColor = true;
            // 
            // tbCloseSoft
            // 
            this.tbCloseSoft.Border.Class = "TextBoxBorder";
            this.tbCloseSoft.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbCloseSoft.WatermarkText = "程序名称";
            this.tbCloseSoft.Location = new System.Drawing.Point(30, 125);
            this.tbCloseSoft.Name = "tbCloseSoft";
            this.tbCloseSoft.Size = new System.Drawing.Size(200, 26);
            this.tbCloseSoft.TabIndex = 8;
            // 
            // btnAddCloseSoft
            // 
            this.btnAddCloseSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddCloseSoft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddCloseSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddCloseSoft.Location = new System.Drawing.Point(240, 124);
            this.btnAddCloseSoft.Name = "btnAddCloseSoft";
            this.btnAddCloseSoft.Size = new System.Drawing.Size(60, 28);
            this.btnAddCloseSoft.TabIndex = 9;
            this.btnAddCloseSoft.Text = "添加";
            this.btnAddCloseSoft.Click += new System.EventHandler(this.btnAddCloseSoft_Click);
            // 
            // btnDelCloseSoft
            // 
            this.btnDelCloseSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelCloseSoft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelCloseSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelCloseSoft.Location = new System.Drawing.Point(305, 124);
            this.btnDelCloseSoft.Name = "btnDelCloseSoft";
            this.btnDelCloseSoft.Size = new System.Drawing.Size(60, 28);
            this.btnDelCloseSoft.TabIndex = 10;
            this.btnDelCloseSoft.Text = "删除";
            this.btnDelCloseSoft.Click += new System.EventHandler(this.btnDelCloseSoft_Click);
            // 
            // lvCloseSoft
            // 
            this.lvCloseSoft.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCloseSoft});
            this.lvCloseSoft.FullRowSelect = true;
            this.lvCloseSoft.HideSelection = false;
            this.lvCloseSoft.UseCompatibleStateImageBehavior = false;
            this.lvCloseSoft.View = System.Windows.Forms.View.Details;
            this.lvCloseSoft.Location = new System.Drawing.Point(30, 160);
            this.lvCloseSoft.Name = "lvCloseSoft";
            this.lvCloseSoft.Size = new System.Drawing.Size(400, 300);
            this.lvCloseSoft.TabIndex = 11;
            // 
            // chCloseSoft
            // 
            this.chCloseSoft.Text = "程序名称";
            this.chCloseSoft.Width = 380;
            // 
            // cbOKSoft
            // 
            this.cbOKSoft.AutoSize = true;
            this.cbOKSoft.Location = new System.Drawing.Point(470, 95);
            this.cbOKSoft.Name = "cbOKSoft";
            this.cbOKSoft.Size = new System.Drawing.Size(0, 24);
            this.cbOKSoft.TabIndex = 12;
            this.cbOKSoft.Text = "只允许运行以下程序[白名单]";
            this.cbOKSoft.UseVisualStyleBackColor = true;
            // 
            // tbOKSoft
            // 
            this.tbOKSoft.Border.Class = "TextBoxBorder";
            this.tbOKSoft.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbOKSoft.WatermarkText = "程序名称";
            this.tbOKSoft.Location = new System.Drawing.Point(470, 125);
            this.tbOKSoft.Name = "tbOKSoft";
            this.tbOKSoft.Size = new System.Drawing.Size(200, 26);
            this.tbOKSoft.TabIndex = 13;
            // 
            // btnAddOKSoft
            // 
            this.btnAddOKSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddOKSoft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddOKSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddOKSoft.Location = new System.Drawing.Point(680, 124);
            this.btnAddOKSoft.Name = "btnAddOKSoft";
            this.btnAddOKSoft.Size = new System.Drawing.Size(60, 28);
            this.btnAddOKSoft.TabIndex = 14;
            this.btnAddOKSoft.Text = "添加";
            this.btnAddOKSoft.Click += new System.EventHandler(this.btnAddOKSoft_Click);
            // 
            // btnDelOKSoft
            // 
            this.btnDelOKSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelOKSoft.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelOKSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelOKSoft.Location = new System.Drawing.Point(745, 124);
            this.btnDelOKSoft.Name = "btnDelOKSoft";
            this.btnDelOKSoft.Size = new System.Drawing.Size(60, 28);
            this.btnDelOKSoft.TabIndex = 15;
            this.btnDelOKSoft.Text = "删除";
            this.btnDelOKSoft.Click += new System.EventHandler(this.btnDelOKSoft_Click);
            // 
            // lvOKSoft
            // 
            this.lvOKSoft.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chOKSoft});
            this.lvOKSoft.FullRowSelect = true;
            this.lvOKSoft.HideSelection = false;
            this.lvOKSoft.UseCompatibleStateImageBehavior = false;
            this.lvOKSoft.View = System.Windows.Forms.View.Details;
            this.lvOKSoft.Location = new System.Drawing.Point(470, 160);
            this.lvOKSoft.Name = "lvOKSoft";
            this.lvOKSoft.Size = new System.Drawing.Size(400, 300);
            this.lvOKSoft.TabIndex = 16;
            // 
            // chOKSoft
            // 
            this.chOKSoft.Text = "程序名称";
            this.chOKSoft.Width = 380;
            // 
            // PlanSafetyAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanSafetyAttribute";
            this.Size = new System.Drawing.Size(965, 576);
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.CheckBox cbCloseShare;
        private System.Windows.Forms.CheckBox cbCloseUSB;
        private System.Windows.Forms.CheckBox cbHideRenWuLan;
        private System.Windows.Forms.CheckBox cbShowStuInfo;
        private System.Windows.Forms.CheckBox cbChangeSaveFile;
        private System.Windows.Forms.CheckBox cbTickSaveFile;
        private System.Windows.Forms.CheckBox cbCloseSoft;
        private DevComponents.DotNetBar.Controls.TextBoxX tbCloseSoft;
        private DevComponents.DotNetBar.ButtonX btnAddCloseSoft;
        private DevComponents.DotNetBar.ButtonX btnDelCloseSoft;
        private System.Windows.Forms.ListView lvCloseSoft;
        private System.Windows.Forms.ColumnHeader chCloseSoft;
        private System.Windows.Forms.CheckBox cbOKSoft;
        private DevComponents.DotNetBar.Controls.TextBoxX tbOKSoft;
        private DevComponents.DotNetBar.ButtonX btnAddOKSoft;
        private DevComponents.DotNetBar.ButtonX btnDelOKSoft;
        private System.Windows.Forms.ListView lvOKSoft;
        private System.Windows.Forms.ColumnHeader chOKSoft;
    }
}
