namespace BriraVia.Edit
{
    partial class Answer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Answer));
            this.imlAnswer = new System.Windows.Forms.ImageList(this.components);
            this.pnlAnswerPanel = new System.Windows.Forms.Panel();
            this.metroTopTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biCreateAnswer = new DevComponents.DotNetBar.ButtonItem();
            this.biDeleteAnswer = new DevComponents.DotNetBar.ButtonItem();
            this.biCreateRadio = new DevComponents.DotNetBar.ButtonItem();
            this.biCreateChecked = new DevComponents.DotNetBar.ButtonItem();
            this.biCreateFill = new DevComponents.DotNetBar.ButtonItem();
            this.biCreateSQAnswer = new DevComponents.DotNetBar.ButtonItem();
            this.tbiwentiSortRange = new DevComponents.DotNetBar.TextBoxItem();
            this.biApplySortRange = new DevComponents.DotNetBar.ButtonItem();
            this.biPaste = new DevComponents.DotNetBar.ButtonItem();
            this.biClear = new DevComponents.DotNetBar.ButtonItem();
            this.biMRadio = new DevComponents.DotNetBar.ButtonItem();
            this.biMToF = new DevComponents.DotNetBar.ButtonItem();
            this.biMBlank = new DevComponents.DotNetBar.ButtonItem();
            this.biMSArea = new DevComponents.DotNetBar.ButtonItem();
            this.biAutoHeight = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // imlAnswer
            // 
            this.imlAnswer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlAnswer.ImageStream")));
            this.imlAnswer.TransparentColor = System.Drawing.Color.Transparent;
            this.imlAnswer.Images.SetKeyName(0, RIGHTKEY);
            this.imlAnswer.Images.SetKeyName(1, ERRORKEY);
            // 
            // pnlAnswerPanel
            // 
            this.pnlAnswerPanel.AutoScroll = true;
            this.pnlAnswerPanel.BackColor = System.Drawing.Color.White;
            this.pnlAnswerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswerPanel.Location = new System.Drawing.Point(0, 30);
            this.pnlAnswerPanel.Name = "pnlAnswerPanel";
            this.pnlAnswerPanel.Size = new System.Drawing.Size(1363, 394);
            this.pnlAnswerPanel.TabIndex = 3;
            // 
            // metroTopTool
            // 
            this.metroTopTool.BackColor = System.Drawing.Color.White;
            this.metroTopTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroTopTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTopTool.ContainerControlProcessDialogKey = true;
            this.metroTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroTopTool.DragDropSupport = true;
            this.metroTopTool.ExpandButtonVisible = false;
            this.metroTopTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroTopTool.ForeColor = System.Drawing.Color.Black;
            this.metroTopTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biCreateAnswer,
            this.biDeleteAnswer,
            this.biCreateRadio,
            this.biCreateChecked,
            this.biCreateFill,
            this.biCreateSQAnswer,
            this.tbiwentiSortRange,
            this.biApplySortRange,
            this.biPaste,
            this.biAutoHeight,
            this.biClear,
            this.biMRadio,
            this.biMToF,
            this.biMBlank,
            this.biMSArea});
            this.metroTopTool.KeyTipsFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.metroTopTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.metroTopTool.Location = new System.Drawing.Point(0, 0);
            this.metroTopTool.Name = "metroTopTool";
            this.metroTopTool.Size = new System.Drawing.Size(1363, 30);
            this.metroTopTool.TabIndex = 0;
            // 
            // biCreateAnswer
            // 
            this.biCreateAnswer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateAnswer.Name = "biCreateAnswer";
            this.biCreateAnswer.Symbol = "57672";
            this.biCreateAnswer.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateAnswer.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biCreateAnswer.SymbolSize = 12F;
            this.biCreateAnswer.Text = "新建答案";
            this.biCreateAnswer.Tooltip = "新建答案";
            this.biCreateAnswer.Click += new System.EventHandler(this.biCreateAnswer_Click);
            // 
            // biDeleteAnswer
            // 
            this.biDeleteAnswer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDeleteAnswer.Name = "biDeleteAnswer";
            this.biDeleteAnswer.Symbol = "\uf014";
            this.biDeleteAnswer.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDeleteAnswer.SymbolSize = 12F;
            this.biDeleteAnswer.Text = "删除答案";
            this.biDeleteAnswer.Tooltip = "删除答案";
            this.biDeleteAnswer.Click += new System.EventHandler(this.biDeleteAnswer_Click);
            // 
            // biCreateRadio
            // 
            this.biCreateRadio.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateRadio.Name = "biCreateRadio";
            this.biCreateRadio.Symbol = "\uf192";
            this.biCreateRadio.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateRadio.SymbolSize = 12F;
            this.biCreateRadio.Text = "单选";
            this.biCreateRadio.Tooltip = "单选题";
            this.biCreateRadio.Visible = false;
            this.biCreateRadio.Click += new System.EventHandler(this.biCreateRadio_Click);
            // 
            // biCreateChecked
            // 
            this.biCreateChecked.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateChecked.Name = "biCreateChecked";
            this.biCreateChecked.Symbol = "\uf046";
            this.biCreateChecked.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateChecked.SymbolSize = 12F;
            this.biCreateChecked.Text = "多选";
            this.biCreateChecked.Visible = false;
            this.biCreateChecked.Click += new System.EventHandler(this.biCreateChecked_Click);
            // 
            // biCreateFill
            // 
            this.biCreateFill.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateFill.Name = "biCreateFill";
            this.biCreateFill.Symbol = "\uf120";
            this.biCreateFill.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateFill.SymbolSize = 12F;
            this.biCreateFill.Text = "填空";
            this.biCreateFill.Visible = false;
            this.biCreateFill.Click += new System.EventHandler(this.biCreateFill_Click);
            // 
            // biCreateSQAnswer
            // 
            this.biCreateSQAnswer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateSQAnswer.Name = "biCreateSQAnswer";
            this.biCreateSQAnswer.Symbol = "\uf0c9";
            this.biCreateSQAnswer.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateSQAnswer.SymbolSize = 12F;
            this.biCreateSQAnswer.Text = "简答";
            this.biCreateSQAnswer.Visible = false;
            this.biCreateSQAnswer.Click += new System.EventHandler(this.biCreateSQAnswer_Click);
            // 
            // tbiwentiSortRange
            // 
            this.tbiwentiSortRange.Name = "tbiwentiSortRange";
            this.tbiwentiSortRange.Visible = false;
            this.tbiwentiSortRange.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // biApplySortRange
            // 
            this.biApplySortRange.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biApplySortRange.Name = "biApplySortRange";
            this.biApplySortRange.Symbol = "\uf0cb";
            this.biApplySortRange.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biApplySortRange.SymbolSize = 12F;
            this.biApplySortRange.Text = "题号";
            this.biApplySortRange.Tooltip = "设置小题题号";
            this.biApplySortRange.Visible = false;
            this.biApplySortRange.Click += new System.EventHandler(this.biApplySortRange_Click);
            // 
            // biPaste
            // 
            this.biPaste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaste.Name = "biPaste";
            this.biPaste.Symbol = "\uf0ea";
            this.biPaste.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaste.SymbolSize = 12F;
            this.biPaste.Text = "粘贴";
            this.biPaste.Tooltip = "快捷粘贴";
            this.biPaste.Visible = false;
            this.biPaste.Click += new System.EventHandler(this.biPaste_Click);
            // 
            // biClear
            // 
            this.biClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biClear.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biClear.Name = "biClear";
            this.biClear.Symbol = "\uf1b8";
            this.biClear.SymbolColor = System.Drawing.Color.Brown;
            this.biClear.SymbolSize = 12F;
            this.biClear.Text = "清空";
            this.biClear.Visible = false;
            this.biClear.Click += new System.EventHandler(this.biClear_Click);
            // 
            // biMRadio
            // 
            this.biMRadio.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biMRadio.Name = "biMRadio";
            this.biMRadio.Symbol = "\uf192";
            this.biMRadio.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biMRadio.SymbolSize = 12F;
            this.biMRadio.Text = "单项选择";
            this.biMRadio.Tooltip = "添加单选小题";
            this.biMRadio.Visible = false;
            this.biMRadio.Click += new System.EventHandler(this.biMRadio_Click);
            // 
            // biMToF
            // 
            this.biMToF.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biMToF.Name = "biMToF";
            this.biMToF.Symbol = "\uf14a";
            this.biMToF.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biMToF.SymbolSize = 13F;
            this.biMToF.Text = "判断题";
            this.biMToF.Tooltip = "添加判断小题";
            this.biMToF.Visible = false;
            this.biMToF.Click += new System.EventHandler(this.biMToF_Click);
            // 
            // biMBlank
            // 
            this.biMBlank.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biMBlank.Name = "biMBlank";
            this.biMBlank.Symbol = "\uf120";
            this.biMBlank.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biMBlank.SymbolSize = 13F;
            this.biMBlank.Text = "填空题";
            this.biMBlank.Tooltip = "添加填空小题";
            this.biMBlank.Visible = false;
            this.biMBlank.Click += new System.EventHandler(this.biMBlank_Click);
            // 
            // biMSArea
            // 
            this.biMSArea.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biMSArea.Name = "biMSArea";
            this.biMSArea.Symbol = "\uf030";
            this.biMSArea.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biMSArea.SymbolSize = 12F;
            this.biMSArea.Text = "答题框";
            this.biMSArea.Visible = false;
            this.biMSArea.Click += new System.EventHandler(this.biMSArea_Click);
            // 
            // biAutoHeight
            // 
            this.biAutoHeight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAutoHeight.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biAutoHeight.Name = "biAutoHeight";
            this.biAutoHeight.Symbol = "57945";
            this.biAutoHeight.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAutoHeight.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biAutoHeight.SymbolSize = 15F;
            this.biAutoHeight.Text = "自定调整高度";
            this.biAutoHeight.Click += new System.EventHandler(this.biAutoHeight_Click);
            // 
            // Answer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlAnswerPanel);
            this.Controls.Add(this.metroTopTool);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Answer";
            this.Size = new System.Drawing.Size(1363, 424);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ImageList imlAnswer;
        private System.Windows.Forms.Panel pnlAnswerPanel;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroTopTool;
        private DevComponents.DotNetBar.ButtonItem biCreateAnswer;
        private DevComponents.DotNetBar.ButtonItem biDeleteAnswer;
        private DevComponents.DotNetBar.ButtonItem biCreateRadio;
        private DevComponents.DotNetBar.ButtonItem biCreateChecked;
        private DevComponents.DotNetBar.ButtonItem biCreateFill;
        private DevComponents.DotNetBar.ButtonItem biCreateSQAnswer;
        private DevComponents.DotNetBar.ButtonItem biApplySortRange;
        private DevComponents.DotNetBar.ButtonItem biPaste;
        private DevComponents.DotNetBar.ButtonItem biClear;
        private DevComponents.DotNetBar.TextBoxItem tbiwentiSortRange;
        private DevComponents.DotNetBar.ButtonItem biMRadio;
        private DevComponents.DotNetBar.ButtonItem biMToF;
        private DevComponents.DotNetBar.ButtonItem biMBlank;
        private DevComponents.DotNetBar.ButtonItem biMSArea;
        private DevComponents.DotNetBar.ButtonItem biAutoHeight;
    }
}
