namespace BriraVia.Edit
{
    partial class ProgramFullAttribute
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramFullAttribute));
            this.pnlList = new System.Windows.Forms.Panel();
            this.avtAnswer = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tslProportion = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.tslProportionCount = new DevComponents.DotNetBar.LabelItem();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.cbHideMark = new DevComponents.DotNetBar.CheckBoxItem();
            this.imlIcon = new System.Windows.Forms.ImageList(this.components);
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.lsvSubAnswer = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.txtSubAnswer = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbAddSubAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbEditSubAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteSubAnswer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbConver = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tscbModel = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOKSubAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbCancelSubAnswer = new System.Windows.Forms.ToolStripButton();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avtAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.pnlEdit.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.avtAnswer);
            this.pnlList.Controls.Add(this.statusBar);
            this.pnlList.Controls.Add(this.metroToolbar1);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(812, 373);
            this.pnlList.TabIndex = 0;
            // 
            // avtAnswer
            // 
            this.avtAnswer.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.avtAnswer.BackColor = System.Drawing.Color.White;
            this.avtAnswer.BackgroundStyle.Class = "TreeBorderKey";
            this.avtAnswer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.avtAnswer.Columns.Add(this.columnHeader1);
            this.avtAnswer.Columns.Add(this.columnHeader2);
            this.avtAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.avtAnswer.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.avtAnswer.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.avtAnswer.Location = new System.Drawing.Point(0, 26);
            this.avtAnswer.Name = "avtAnswer";
            this.avtAnswer.NodesConnector = this.nodeConnector1;
            this.avtAnswer.NodeStyle = this.elementStyle1;
            this.avtAnswer.PathSeparator = ";";
            this.avtAnswer.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.HighlightCells;
            this.avtAnswer.Size = new System.Drawing.Size(812, 323);
            this.avtAnswer.Styles.Add(this.elementStyle1);
            this.avtAnswer.TabIndex = 1;
            this.avtAnswer.Click += new System.EventHandler(this.avtAnswer_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "填空/错误位置";
            this.columnHeader1.Width.Absolute = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "所占比例";
            this.columnHeader2.Width.Absolute = 220;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // statusBar
            // 
            this.statusBar.AntiAlias = true;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.statusBar.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusBar.IsMaximized = false;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.tslProportion,
            this.labelItem3,
            this.tslProportionCount});
            this.statusBar.Location = new System.Drawing.Point(0, 349);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(812, 24);
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.statusBar.TabIndex = 1;
            this.statusBar.TabStop = false;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "当前空比例：";
            // 
            // tslProportion
            // 
            this.tslProportion.Name = "tslProportion";
            this.tslProportion.Text = "0.00";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "比例计算：";
            // 
            // tslProportionCount
            // 
            this.tslProportionCount.Name = "tslProportionCount";
            this.tslProportionCount.Text = "0/0";
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4,
            this.cbHideMark});
            this.metroToolbar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(812, 26);
            this.metroToolbar1.TabIndex = 1;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Symbol = "\uF055";
            this.buttonItem1.SymbolColor = System.Drawing.Color.DarkBlue;
            this.buttonItem1.SymbolSize = 13F;
            this.buttonItem1.Text = "新建答案";
            this.buttonItem1.Click += new System.EventHandler(this.tsbCreateAnswer_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Symbol = "\uF040";
            this.buttonItem2.SymbolColor = System.Drawing.Color.DarkBlue;
            this.buttonItem2.SymbolSize = 13F;
            this.buttonItem2.Text = "编辑答案";
            this.buttonItem2.Click += new System.EventHandler(this.tsbEditAnswer_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Symbol = "\uF056";
            this.buttonItem3.SymbolColor = System.Drawing.Color.DarkBlue;
            this.buttonItem3.SymbolSize = 13F;
            this.buttonItem3.Text = "删除答案";
            this.buttonItem3.Click += new System.EventHandler(this.tsbDeleteAnswer_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Symbol = "\uF080";
            this.buttonItem4.SymbolColor = System.Drawing.Color.DarkBlue;
            this.buttonItem4.SymbolSize = 13F;
            this.buttonItem4.Text = "修改比例";
            this.buttonItem4.Click += new System.EventHandler(this.tsbEditScale_Click);
            // 
            // cbHideMark
            // 
            this.cbHideMark.Name = "cbHideMark";
            this.cbHideMark.Text = "隐藏题干中标记";
            // 
            // imlIcon
            // 
            this.imlIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcon.ImageStream")));
            this.imlIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcon.Images.SetKeyName(0, "AnswerGroup");
            this.imlIcon.Images.SetKeyName(1, "Answer");
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lsvSubAnswer);
            this.pnlEdit.Controls.Add(this.txtSubAnswer);
            this.pnlEdit.Controls.Add(this.toolStrip2);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(812, 373);
            this.pnlEdit.TabIndex = 1;
            this.pnlEdit.Visible = false;
            // 
            // lsvSubAnswer
            // 
            this.lsvSubAnswer.BackColor = System.Drawing.Color.White;
            this.lsvSubAnswer.Border.Class = "ListViewBorder";
            this.lsvSubAnswer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lsvSubAnswer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lsvSubAnswer.DisabledBackColor = System.Drawing.Color.Empty;
            this.lsvSubAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvSubAnswer.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvSubAnswer.ForeColor = System.Drawing.Color.Black;
            this.lsvSubAnswer.FullRowSelect = true;
            this.lsvSubAnswer.GridLines = true;
            this.lsvSubAnswer.Location = new System.Drawing.Point(0, 48);
            this.lsvSubAnswer.MultiSelect = false;
            this.lsvSubAnswer.Name = "lsvSubAnswer";
            this.lsvSubAnswer.Size = new System.Drawing.Size(812, 325);
            this.lsvSubAnswer.TabIndex = 2;
            this.lsvSubAnswer.UseCompatibleStateImageBehavior = false;
            this.lsvSubAnswer.View = System.Windows.Forms.View.Details;
            this.lsvSubAnswer.SelectedIndexChanged += new System.EventHandler(this.lsvSubAnswer_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "答案内容";
            this.columnHeader3.Width = 500;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "匹配模式";
            this.columnHeader4.Width = 100;
            // 
            // txtSubAnswer
            // 
            this.txtSubAnswer.BackColor = System.Drawing.Color.White;
            this.txtSubAnswer.Border.Class = "TextBoxBorder";
            this.txtSubAnswer.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSubAnswer.DisabledBackColor = System.Drawing.Color.White;
            this.txtSubAnswer.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSubAnswer.ForeColor = System.Drawing.Color.Black;
            this.txtSubAnswer.Location = new System.Drawing.Point(0, 27);
            this.txtSubAnswer.Name = "txtSubAnswer";
            this.txtSubAnswer.Size = new System.Drawing.Size(812, 21);
            this.txtSubAnswer.TabIndex = 1;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddSubAnswer,
            this.tsbEditSubAnswer,
            this.tsbDeleteSubAnswer,
            this.toolStripSeparator3,
            this.tsbConver,
            this.toolStripLabel2,
            this.tscbModel,
            this.toolStripSeparator2,
            this.tsbOKSubAnswer,
            this.tsbCancelSubAnswer});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(812, 27);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbAddSubAnswer
            // 
            this.tsbAddSubAnswer.Image = global::BriraVia.Properties.Resources.新建;
            this.tsbAddSubAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddSubAnswer.Name = "tsbAddSubAnswer";
            this.tsbAddSubAnswer.Size = new System.Drawing.Size(99, 24);
            this.tsbAddSubAnswer.Text = "添加子答案";
            this.tsbAddSubAnswer.Click += new System.EventHandler(this.tsbAddSubAnswer_Click);
            // 
            // tsbEditSubAnswer
            // 
            this.tsbEditSubAnswer.Image = global::BriraVia.Properties.Resources.修改;
            this.tsbEditSubAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditSubAnswer.Name = "tsbEditSubAnswer";
            this.tsbEditSubAnswer.Size = new System.Drawing.Size(99, 24);
            this.tsbEditSubAnswer.Text = "修改子答案";
            this.tsbEditSubAnswer.Click += new System.EventHandler(this.tsbEditSubAnswer_Click);
            // 
            // tsbDeleteSubAnswer
            // 
            this.tsbDeleteSubAnswer.Image = global::BriraVia.Properties.Resources.删除;
            this.tsbDeleteSubAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteSubAnswer.Name = "tsbDeleteSubAnswer";
            this.tsbDeleteSubAnswer.Size = new System.Drawing.Size(99, 24);
            this.tsbDeleteSubAnswer.Text = "删除子答案";
            this.tsbDeleteSubAnswer.Click += new System.EventHandler(this.tsbDeleteSubAnswer_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbConver
            // 
            this.tsbConver.Image = global::BriraVia.Properties.Resources.huanwei;
            this.tsbConver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConver.Name = "tsbConver";
            this.tsbConver.Size = new System.Drawing.Size(85, 24);
            this.tsbConver.Text = "换位标记";
            this.tsbConver.ToolTipText = "示例：sum=※sum※+※array[i]※;\r\n※包括的字符串前后可互换";
            this.tsbConver.Click += new System.EventHandler(this.tsbConver_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(79, 24);
            this.toolStripLabel2.Text = "匹配模式：";
            // 
            // tscbModel
            // 
            this.tscbModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbModel.Items.AddRange(new object[] {
            "包含",
            "绝对"});
            this.tscbModel.Name = "tscbModel";
            this.tscbModel.Size = new System.Drawing.Size(121, 27);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbOKSubAnswer
            // 
            this.tsbOKSubAnswer.Image = global::BriraVia.Properties.Resources.保存;
            this.tsbOKSubAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOKSubAnswer.Name = "tsbOKSubAnswer";
            this.tsbOKSubAnswer.Size = new System.Drawing.Size(57, 24);
            this.tsbOKSubAnswer.Text = "确认";
            this.tsbOKSubAnswer.Click += new System.EventHandler(this.tsbOKSubAnswer_Click);
            // 
            // tsbCancelSubAnswer
            // 
            this.tsbCancelSubAnswer.Image = global::BriraVia.Properties.Resources.取消;
            this.tsbCancelSubAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCancelSubAnswer.Name = "tsbCancelSubAnswer";
            this.tsbCancelSubAnswer.Size = new System.Drawing.Size(57, 24);
            this.tsbCancelSubAnswer.Text = "返回";
            this.tsbCancelSubAnswer.Click += new System.EventHandler(this.tsbCancelSubAnswer_Click);
            // 
            // ProgramFullAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlEdit);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ProgramFullAttribute";
            this.Size = new System.Drawing.Size(812, 373);
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.avtAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Panel pnlEdit;
        private DevComponents.DotNetBar.Controls.ListViewEx lsvSubAnswer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubAnswer;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsbAddSubAnswer;
        private System.Windows.Forms.ToolStripButton tsbEditSubAnswer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbOKSubAnswer;
        private System.Windows.Forms.ToolStripButton tsbCancelSubAnswer;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ImageList imlIcon;
        private System.Windows.Forms.ToolStripButton tsbDeleteSubAnswer;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripComboBox tscbModel;
        private DevComponents.AdvTree.AdvTree avtAnswer;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripButton tsbConver;
        private DevComponents.DotNetBar.Bar statusBar;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.CheckBoxItem cbHideMark;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem tslProportion;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem tslProportionCount;
    }
}
