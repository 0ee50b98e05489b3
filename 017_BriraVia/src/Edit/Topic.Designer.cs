namespace BriraVia.Edit
{
    partial class Topic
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer1 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Topic));
            this.cmsEditMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tssMid = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.pnlContent = new System.Windows.Forms.Panel();
            this.KeyBoardPanel = new DevComponents.DotNetBar.Keyboard.KeyboardControl();
            this.rtbSource = new AxRichTextLib.AxRichTextBox();
            this.pAnswerOption = new System.Windows.Forms.Panel();
            this.chkIsUpper = new System.Windows.Forms.CheckBox();
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.chkIsSpace = new System.Windows.Forms.CheckBox();
            this.panelTopTool = new System.Windows.Forms.Panel();
            this.FormatToolBar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.biInsertPicture = new DevComponents.DotNetBar.ButtonItem();
            this.biEquation = new DevComponents.DotNetBar.ButtonItem();
            this.biInsertFillTag = new DevComponents.DotNetBar.ButtonItem();
            this.biBold = new DevComponents.DotNetBar.ButtonItem();
            this.biItalic = new DevComponents.DotNetBar.ButtonItem();
            this.biUnderline = new DevComponents.DotNetBar.ButtonItem();
            this.biOffsetDown = new DevComponents.DotNetBar.ButtonItem();
            this.biOffsetUp = new DevComponents.DotNetBar.ButtonItem();
            this.biLeftAlignment = new DevComponents.DotNetBar.ButtonItem();
            this.biCenterAlignment = new DevComponents.DotNetBar.ButtonItem();
            this.biRightAlignment = new DevComponents.DotNetBar.ButtonItem();
            this.cbiFontName = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbiFontSize = new DevComponents.DotNetBar.ComboBoxItem();
            this.biFontColor = new DevComponents.DotNetBar.ButtonItem();
            this.biSetDefault = new DevComponents.DotNetBar.ButtonItem();
            this.biPath = new DevComponents.DotNetBar.ButtonItem();
            this.biKeyBoard = new DevComponents.DotNetBar.ButtonItem();
            this.cldColor = new System.Windows.Forms.ColorDialog();
            this.ftdFonts = new System.Windows.Forms.FontDialog();
            this.biSpace1 = new DevComponents.DotNetBar.ButtonItem();
            this.biSpace2 = new DevComponents.DotNetBar.ButtonItem();
            this.biEnter = new DevComponents.DotNetBar.ButtonItem();
            this.slWarning = new RALVIRIACommonControl.SplitLine();
            this.cmsEditMenu.SuspendLayout();
            this.pnlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rtbSource)).BeginInit();
            this.pAnswerOption.SuspendLayout();
            this.panelTopTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEditMenu
            // 
            this.cmsEditMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCut,
            this.tsmiCopy,
            this.tsmiPaste,
            this.tssMid,
            this.tsmiSelectAll});
            this.cmsEditMenu.Name = "cmsEditMenu";
            this.cmsEditMenu.Size = new System.Drawing.Size(117, 98);
            // 
            // tsmiCut
            // 
            this.tsmiCut.Name = "tsmiCut";
            this.tsmiCut.Size = new System.Drawing.Size(116, 22);
            this.tsmiCut.Text = "剪切(&T)";
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(116, 22);
            this.tsmiCopy.Text = "复制(&C)";
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.Size = new System.Drawing.Size(116, 22);
            this.tsmiPaste.Text = "粘贴(&P)";
            // 
            // tssMid
            // 
            this.tssMid.Name = "tssMid";
            this.tssMid.Size = new System.Drawing.Size(113, 6);
            // 
            // tsmiSelectAll
            // 
            this.tsmiSelectAll.Name = "tsmiSelectAll";
            this.tsmiSelectAll.Size = new System.Drawing.Size(116, 22);
            this.tsmiSelectAll.Text = "全选(&A)";
            // 
            // ofdFile
            // 
            this.ofdFile.FileName = "openFileDialog1";
            // 
            // pnlContent
            // 
            this.pnlContent.AutoScroll = true;
            this.pnlContent.BackColor = System.Drawing.Color.White;
            this.pnlContent.Controls.Add(this.KeyBoardPanel);
            this.pnlContent.Controls.Add(this.rtbSource);
            this.pnlContent.Controls.Add(this.pAnswerOption);
            this.pnlContent.Controls.Add(this.panelTopTool);
            this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContent.Location = new System.Drawing.Point(0, 0);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(999, 454);
            this.pnlContent.TabIndex = 3;
            // 
            // KeyBoardPanel
            // 
            this.KeyBoardPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(28)))), ((int)(((byte)(33)))));
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(47)))), ((int)(((byte)(55)))));
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(68)))), ((int)(((byte)(76)))));
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(161)))), ((int)(((byte)(81)))));
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.Green;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.White;
            this.KeyBoardPanel.ColorTable = virtualKeyboardColorTable1;
            this.KeyBoardPanel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyBoardPanel.Location = new System.Drawing.Point(563, 260);
            this.KeyBoardPanel.Name = "KeyBoardPanel";
            flatStyleRenderer1.ColorTable = virtualKeyboardColorTable1;
            flatStyleRenderer1.ForceAntiAlias = false;
            this.KeyBoardPanel.Renderer = flatStyleRenderer1;
            this.KeyBoardPanel.Size = new System.Drawing.Size(436, 191);
            this.KeyBoardPanel.TabIndex = 8;
            this.KeyBoardPanel.Text = "输入键盘";
            this.KeyBoardPanel.Visible = false;
            // 
            // rtbSource
            // 
            this.rtbSource.ContextMenuStrip = this.cmsEditMenu;
            this.rtbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSource.Location = new System.Drawing.Point(0, 53);
            this.rtbSource.Name = "rtbSource";
            this.rtbSource.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("rtbSource.OcxState")));
            this.rtbSource.Size = new System.Drawing.Size(999, 401);
            this.rtbSource.TabIndex = 4;
            this.rtbSource.KeyDownEvent += new AxRichTextLib.DRichTextEvents_KeyDownEventHandler(this.rtbSource_KeyDownEvent);
            this.rtbSource.SelChange += new System.EventHandler(this.rtbSource_SelectionChanged);
            // 
            // pAnswerOption
            // 
            this.pAnswerOption.BackColor = System.Drawing.Color.AliceBlue;
            this.pAnswerOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAnswerOption.Controls.Add(this.chkIsUpper);
            this.pAnswerOption.Controls.Add(this.chkSelected);
            this.pAnswerOption.Controls.Add(this.chkIsSpace);
            this.pAnswerOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.pAnswerOption.Location = new System.Drawing.Point(0, 28);
            this.pAnswerOption.Name = "pAnswerOption";
            this.pAnswerOption.Size = new System.Drawing.Size(999, 25);
            this.pAnswerOption.TabIndex = 7;
            this.pAnswerOption.Visible = false;
            // 
            // chkIsUpper
            // 
            this.chkIsUpper.AutoSize = true;
            this.chkIsUpper.BackColor = System.Drawing.Color.Transparent;
            this.chkIsUpper.Location = new System.Drawing.Point(163, 5);
            this.chkIsUpper.Name = "chkIsUpper";
            this.chkIsUpper.Size = new System.Drawing.Size(108, 16);
            this.chkIsUpper.TabIndex = 6;
            this.chkIsUpper.Text = "区分大小写";
            this.chkIsUpper.UseVisualStyleBackColor = false;
            // 
            // chkSelected
            // 
            this.chkSelected.AutoSize = true;
            this.chkSelected.BackColor = System.Drawing.Color.Transparent;
            this.chkSelected.Location = new System.Drawing.Point(8, 5);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(132, 16);
            this.chkSelected.TabIndex = 3;
            this.chkSelected.Text = "勾选后可删除此答案";
            this.chkSelected.UseVisualStyleBackColor = false;
            // 
            // chkIsSpace
            // 
            this.chkIsSpace.AutoSize = true;
            this.chkIsSpace.BackColor = System.Drawing.Color.Transparent;
            this.chkIsSpace.Location = new System.Drawing.Point(277, 5);
            this.chkIsSpace.Name = "chkIsSpace";
            this.chkIsSpace.Size = new System.Drawing.Size(120, 16);
            this.chkIsSpace.TabIndex = 5;
            this.chkIsSpace.Text = "忽略中间空格";
            this.chkIsSpace.UseVisualStyleBackColor = false;
            // 
            // panelTopTool
            // 
            this.panelTopTool.BackColor = System.Drawing.Color.Transparent;
            this.panelTopTool.Controls.Add(this.FormatToolBar);
            this.panelTopTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopTool.Location = new System.Drawing.Point(0, 0);
            this.panelTopTool.Name = "panelTopTool";
            this.panelTopTool.Size = new System.Drawing.Size(999, 28);
            this.panelTopTool.TabIndex = 4;
            // 
            // FormatToolBar
            // 
            this.FormatToolBar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.FormatToolBar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.FormatToolBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FormatToolBar.ContainerControlProcessDialogKey = true;
            this.FormatToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.FormatToolBar.DragDropSupport = true;
            this.FormatToolBar.ExpandButtonVisible = false;
            this.FormatToolBar.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormatToolBar.ForeColor = System.Drawing.Color.Black;
            this.FormatToolBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biImport,
            this.biInsertPicture,
            this.biEquation,
            this.biInsertFillTag,
            this.biBold,
            this.biItalic,
            this.biUnderline,
            this.biOffsetDown,
            this.biOffsetUp,
            this.biEnter,
            this.biSpace1,
            this.biSpace2,
            this.biLeftAlignment,
            this.biCenterAlignment,
            this.biRightAlignment,
            this.cbiFontName,
            this.cbiFontSize,
            this.biFontColor,
            this.biSetDefault,
            this.biPath,
            this.biKeyBoard});
            this.FormatToolBar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.FormatToolBar.Location = new System.Drawing.Point(0, 0);
            this.FormatToolBar.Name = "FormatToolBar";
            this.FormatToolBar.Size = new System.Drawing.Size(999, 30);
            this.FormatToolBar.TabIndex = 8;
            // 
            // biImport
            // 
            this.biImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImport.Name = "biImport";
            this.biImport.Symbol = "\uF0ED";
            this.biImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImport.SymbolSize = 12F;
            this.biImport.Tooltip = "导入文本内容";
            this.biImport.Click += new System.EventHandler(this.biImport_Click);
            // 
            // biInsertPicture
            // 
            this.biInsertPicture.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biInsertPicture.Name = "biInsertPicture";
            this.biInsertPicture.Symbol = "\uF03E";
            this.biInsertPicture.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biInsertPicture.SymbolSize = 12F;
            this.biInsertPicture.Tooltip = "插入图片";
            this.biInsertPicture.Click += new System.EventHandler(this.biInsertPicture_Click);
            // 
            // biEquation
            // 
            this.biEquation.AutoCollapseOnClick = false;
            this.biEquation.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEquation.Name = "biEquation";
            this.biEquation.Symbol = "57930";
            this.biEquation.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEquation.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biEquation.SymbolSize = 15F;
            this.biEquation.Tooltip = "公式";
            this.biEquation.Click += new System.EventHandler(this.biEquation_Click);
            // 
            // biInsertFillTag
            // 
            this.biInsertFillTag.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biInsertFillTag.Name = "biInsertFillTag";
            this.biInsertFillTag.Symbol = "\uF121";
            this.biInsertFillTag.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biInsertFillTag.SymbolSize = 15F;
            this.biInsertFillTag.Tooltip = "插入填空标记";
            this.biInsertFillTag.Visible = false;
            this.biInsertFillTag.Click += new System.EventHandler(this.biInsertFillTag_Click);
            // 
            // biBold
            // 
            this.biBold.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biBold.Name = "biBold";
            this.biBold.Symbol = "57912";
            this.biBold.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biBold.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biBold.SymbolSize = 15F;
            this.biBold.Tooltip = "粗体";
            this.biBold.Click += new System.EventHandler(this.biBold_Click);
            // 
            // biItalic
            // 
            this.biItalic.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biItalic.Name = "biItalic";
            this.biItalic.Symbol = "57919";
            this.biItalic.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biItalic.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biItalic.SymbolSize = 15F;
            this.biItalic.Tag = "";
            this.biItalic.Tooltip = "倾斜";
            this.biItalic.Click += new System.EventHandler(this.biItalic_Click);
            // 
            // biUnderline
            // 
            this.biUnderline.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biUnderline.Name = "biUnderline";
            this.biUnderline.Symbol = "57929";
            this.biUnderline.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biUnderline.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biUnderline.SymbolSize = 15F;
            this.biUnderline.Tooltip = "下划线";
            this.biUnderline.Click += new System.EventHandler(this.biUnderline_Click);
            // 
            // biOffsetDown
            // 
            this.biOffsetDown.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biOffsetDown.Name = "biOffsetDown";
            this.biOffsetDown.Symbol = "\uF12C";
            this.biOffsetDown.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biOffsetDown.SymbolSize = 15F;
            this.biOffsetDown.Tooltip = "下标";
            this.biOffsetDown.Click += new System.EventHandler(this.biOffsetDown_Click);
            // 
            // biOffsetUp
            // 
            this.biOffsetUp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biOffsetUp.Name = "biOffsetUp";
            this.biOffsetUp.Symbol = "\uF12B";
            this.biOffsetUp.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biOffsetUp.SymbolSize = 15F;
            this.biOffsetUp.Tooltip = "上标";
            this.biOffsetUp.Click += new System.EventHandler(this.biOffsetUp_Click);
            // 
            // biLeftAlignment
            // 
            this.biLeftAlignment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biLeftAlignment.Name = "biLeftAlignment";
            this.biLeftAlignment.Symbol = "\uF036";
            this.biLeftAlignment.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biLeftAlignment.SymbolSize = 13F;
            this.biLeftAlignment.Tooltip = "左对齐";
            this.biLeftAlignment.Click += new System.EventHandler(this.biLeftAlignment_Click);
            // 
            // biCenterAlignment
            // 
            this.biCenterAlignment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCenterAlignment.Name = "biCenterAlignment";
            this.biCenterAlignment.Symbol = "\uF037";
            this.biCenterAlignment.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCenterAlignment.SymbolSize = 13F;
            this.biCenterAlignment.Tooltip = "居中对齐";
            this.biCenterAlignment.Click += new System.EventHandler(this.biCenterAlignment_Click);
            // 
            // biRightAlignment
            // 
            this.biRightAlignment.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biRightAlignment.Name = "biRightAlignment";
            this.biRightAlignment.Symbol = "\uF038";
            this.biRightAlignment.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biRightAlignment.SymbolSize = 13F;
            this.biRightAlignment.Tooltip = "右对齐";
            this.biRightAlignment.Click += new System.EventHandler(this.biRightAlignment_Click);
            // 
            // cbiFontName
            // 
            this.cbiFontName.ComboWidth = 100;
            this.cbiFontName.DropDownHeight = 106;
            this.cbiFontName.DropDownWidth = 100;
            this.cbiFontName.ItemHeight = 21;
            this.cbiFontName.Name = "cbiFontName";
            this.cbiFontName.Tooltip = "字体";
            this.cbiFontName.SelectedIndexChanged += new System.EventHandler(this.cbiFontName_SelectedIndexChanged);
            // 
            // cbiFontSize
            // 
            this.cbiFontSize.DropDownHeight = 106;
            this.cbiFontSize.ItemHeight = 21;
            this.cbiFontSize.Name = "cbiFontSize";
            this.cbiFontSize.Tooltip = "字号";
            this.cbiFontSize.SelectedIndexChanged += new System.EventHandler(this.cbiFontSize_SelectedIndexChanged);
            // 
            // biFontColor
            // 
            this.biFontColor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFontColor.Name = "biFontColor";
            this.biFontColor.Symbol = "57914";
            this.biFontColor.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biFontColor.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biFontColor.SymbolSize = 15F;
            this.biFontColor.Tooltip = "颜色";
            this.biFontColor.Click += new System.EventHandler(this.biFontColor_Click);
            // 
            // biSetDefault
            // 
            this.biSetDefault.FontBold = true;
            this.biSetDefault.FontUnderline = true;
            this.biSetDefault.Name = "biSetDefault";
            this.biSetDefault.Text = "默认";
            this.biSetDefault.Tooltip = "宋体四号";
            this.biSetDefault.Click += new System.EventHandler(this.biSetDefault_Click);
            // 
            // biPath
            // 
            this.biPath.FontBold = true;
            this.biPath.FontUnderline = true;
            this.biPath.Name = "biPath";
            this.biPath.Text = "试题目录";
            this.biPath.Tooltip = "插入目录";
            this.biPath.Visible = false;
            this.biPath.Click += new System.EventHandler(this.biPath_Click);
            // 
            // biKeyBoard
            // 
            this.biKeyBoard.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biKeyBoard.Name = "biKeyBoard";
            this.biKeyBoard.Symbol = "\uF11C";
            this.biKeyBoard.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biKeyBoard.SymbolSize = 14F;
            this.biKeyBoard.Tooltip = "打开键盘";
            this.biKeyBoard.Click += new System.EventHandler(this.biKeyBoard_Click);
            // 
            // biSpace1
            // 
            this.biSpace1.Name = "biSpace1";
            this.biSpace1.Text = "合并空格";
            this.biSpace1.Tooltip = "合并两个连续空格为一个";
            this.biSpace1.Click += new System.EventHandler(this.biSpace1_Click);
            // 
            // biSpace2
            // 
            this.biSpace2.Name = "biSpace2";
            this.biSpace2.Text = "清除空格";
            this.biSpace2.Tooltip = "清除空格";
            this.biSpace2.Click += new System.EventHandler(this.biSpace2_Click);
            // 
            // biEnter
            // 
            this.biEnter.Name = "biEnter";
            this.biEnter.Text = "合并换行";
            this.biEnter.Tooltip = "合并换行";
            this.biEnter.Click += new System.EventHandler(this.biEnter_Click);
            // 
            // slWarning
            // 
            this.slWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.slWarning.BackColor = System.Drawing.Color.Transparent;
            this.slWarning.DarkColor = System.Drawing.Color.Firebrick;
            this.slWarning.LightColor = System.Drawing.Color.LightCoral;
            this.slWarning.LineOrient = RALVIRIACommonControl.LineOrientation.Vertical;
            this.slWarning.Location = new System.Drawing.Point(686, 26);
            this.slWarning.Name = "slWarning";
            this.slWarning.Size = new System.Drawing.Size(2, 431);
            this.slWarning.TabIndex = 6;
            this.slWarning.Visible = false;
            // 
            // Topic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.slWarning);
            this.Controls.Add(this.pnlContent);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Topic";
            this.Size = new System.Drawing.Size(999, 454);
            this.Enter += new System.EventHandler(this.Topic_Enter);
            this.Leave += new System.EventHandler(this.Topic_Leave);
            this.cmsEditMenu.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rtbSource)).EndInit();
            this.pAnswerOption.ResumeLayout(false);
            this.pAnswerOption.PerformLayout();
            this.panelTopTool.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog ofdFile;
        private System.Windows.Forms.Panel pnlContent;
        private System.Windows.Forms.ColorDialog cldColor;
        private System.Windows.Forms.FontDialog ftdFonts;
        private System.Windows.Forms.ContextMenuStrip cmsEditMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiCut;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripSeparator tssMid;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private AxRichTextLib.AxRichTextBox rtbSource;
        private RALVIRIACommonControl.SplitLine slWarning;
        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.Panel panelTopTool;
        private System.Windows.Forms.Panel pAnswerOption;
        private System.Windows.Forms.CheckBox chkIsUpper;
        private System.Windows.Forms.CheckBox chkIsSpace;
        private DevComponents.DotNetBar.Metro.MetroToolbar FormatToolBar;
        private DevComponents.DotNetBar.ButtonItem biImport;
        private DevComponents.DotNetBar.ButtonItem biInsertPicture;
        private DevComponents.DotNetBar.ButtonItem biEquation;
        private DevComponents.DotNetBar.ButtonItem biInsertFillTag;
        private DevComponents.DotNetBar.ButtonItem biBold;
        private DevComponents.DotNetBar.ButtonItem biItalic;
        private DevComponents.DotNetBar.ButtonItem biUnderline;
        private DevComponents.DotNetBar.ButtonItem biOffsetDown;
        private DevComponents.DotNetBar.ButtonItem biOffsetUp;
        private DevComponents.DotNetBar.ButtonItem biLeftAlignment;
        private DevComponents.DotNetBar.ComboBoxItem cbiFontName;
        private DevComponents.DotNetBar.ComboBoxItem cbiFontSize;
        private DevComponents.DotNetBar.ButtonItem biSetDefault;
        private DevComponents.DotNetBar.ButtonItem biPath;
        private DevComponents.DotNetBar.ButtonItem biCenterAlignment;
        private DevComponents.DotNetBar.ButtonItem biRightAlignment;
        private DevComponents.DotNetBar.ButtonItem biFontColor;
        private DevComponents.DotNetBar.ButtonItem biKeyBoard;
        private DevComponents.DotNetBar.Keyboard.KeyboardControl KeyBoardPanel;
        private DevComponents.DotNetBar.ButtonItem biSpace1;
        private DevComponents.DotNetBar.ButtonItem biSpace2;
        private DevComponents.DotNetBar.ButtonItem biEnter;
    }
}
