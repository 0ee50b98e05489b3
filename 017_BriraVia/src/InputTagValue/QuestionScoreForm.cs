/*
 * Modal dialog that collects three values for export: a target folder, one score to apply to every
 * question (0 to 200, step 1, default 30), and a checkbox that switches to the scores already set
 * on each question. Callers read QuestionScore, useQuestionScore and savePath after it closes with
 * OK.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.IO;

namespace BriraVia.InputTagValue;

public class QuestionScoreForm : OfficeForm
{
	private IContainer components;

	private PanelEx panelEx1;

	private ButtonX btnCancel;

	private ButtonX btnOK;

	private DoubleInput diScore;

	private TextBoxX txtFilePath;

	private CheckBoxX cbUseQuestionScore;

	private LabelX labelX1;

	private LabelX labelX2;

	public double QuestionScore => diScore.Value;

	public bool useQuestionScore => cbUseQuestionScore.Checked;

	public string savePath { get => txtFilePath.Text; set => txtFilePath.Text = value; }

	public QuestionScoreForm()
	{
		InitializeComponent();
	}

    /// <summary>
    /// The dialog closes with OK only when the path names an existing folder. An empty or missing
    /// path leaves DialogResult unset, so the form stays open with no message.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
	{
        if (Directory.Exists(txtFilePath.Text)) 
        {
			base.DialogResult = DialogResult.OK;

		}
        
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		base.DialogResult = DialogResult.Cancel;
	}

	private void DoubleValueForm_Shown(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Checking the box greys out the uniform score, but QuestionScore still returns whatever value
	/// the input holds.
	/// </summary>
	private void cbUseQuestionScore_CheckedChanged(object sender, EventArgs e)
	{
		diScore.Enabled = !cbUseQuestionScore.Checked;
	}

	/// <summary>
	/// Copies the chosen folder into the path box; cancelling the browser keeps the previous text.
	/// </summary>
	private void txtFilePath_ButtonCustomClick(object sender, EventArgs e)
	{
        FolderBrowserDialog fbd = new FolderBrowserDialog();

		fbd.ShowNewFolderButton = true;
		fbd.RootFolder = Environment.SpecialFolder.Desktop;
		fbd.Description = "选择文件保存位置";
		if (fbd.ShowDialog() == DialogResult.OK)
		{
			txtFilePath.Text = fbd.SelectedPath;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
        panelEx1 = new PanelEx();
        labelX2 = new LabelX();
        labelX1 = new LabelX();
        cbUseQuestionScore = new CheckBoxX();
        diScore = new DoubleInput();
        txtFilePath = new TextBoxX();
        btnCancel = new ButtonX();
        btnOK = new ButtonX();
        panelEx1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)diScore).BeginInit();
        SuspendLayout();
        // panelEx1
        panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        panelEx1.Controls.Add(labelX2);
        panelEx1.Controls.Add(labelX1);
        panelEx1.Controls.Add(cbUseQuestionScore);
        panelEx1.Controls.Add(diScore);
        panelEx1.Controls.Add(txtFilePath);
        panelEx1.Controls.Add(btnCancel);
        panelEx1.Controls.Add(btnOK);
        panelEx1.DisabledBackColor = Color.Empty;
        panelEx1.Dock = DockStyle.Fill;
        panelEx1.Location = new Point(0, 0);
        panelEx1.Name = "panelEx1";
        panelEx1.Size = new Size(498, 213);
        panelEx1.Style.Alignment = StringAlignment.Center;
        panelEx1.Style.BackColor1.Color = Color.White;
        panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
        panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        panelEx1.Style.GradientAngle = 90;
        panelEx1.TabIndex = 0;
        // labelX2
        labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        labelX2.Location = new Point(6, 22);
        labelX2.Name = "labelX2";
        labelX2.Size = new Size(80, 23);
        labelX2.TabIndex = 7;
        labelX2.Text = "保存位置：";
        // labelX1
        labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        labelX1.Location = new Point(90, 125);
        labelX1.Name = "labelX1";
        labelX1.Size = new Size(80, 23);
        labelX1.TabIndex = 6;
        labelX1.Text = "统一分数：";
        // cbUseQuestionScore
        cbUseQuestionScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        cbUseQuestionScore.Location = new Point(90, 75);
        cbUseQuestionScore.Name = "cbUseQuestionScore";
        cbUseQuestionScore.Size = new Size(163, 23);
        cbUseQuestionScore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
        cbUseQuestionScore.TabIndex = 5;
        cbUseQuestionScore.Text = "使用试题中设置分数";
        cbUseQuestionScore.CheckedChanged += new EventHandler(cbUseQuestionScore_CheckedChanged);
        // diScore
        diScore.BackgroundStyle.Class = "DateTimeInputBackground";
        diScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        diScore.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
        diScore.Increment = 1D;
        diScore.Location = new Point(177, 125);
        diScore.MaxValue = 200;
        diScore.MinValue = 0;
        diScore.Name = "diScore";
        diScore.ShowUpDown = true;
        diScore.Size = new Size(80, 26);
        diScore.TabIndex = 4;
        diScore.Value = 30D;
        // txtFilePath
        txtFilePath.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right));
        txtFilePath.BackColor = Color.White;
        txtFilePath.Border.Class = "TextBoxBorder";
        txtFilePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
        txtFilePath.ButtonCustom.Symbol = "\uF1C3";
        txtFilePath.ButtonCustom.SymbolColor = Color.DarkBlue;
        txtFilePath.ButtonCustom.Text = "选择位置";
        txtFilePath.ButtonCustom.Visible = true;
        txtFilePath.DisabledBackColor = Color.White;
        txtFilePath.ForeColor = Color.Black;
        txtFilePath.Location = new Point(90, 22);
        txtFilePath.Name = "txtFilePath";
        txtFilePath.Size = new Size(396, 26);
        txtFilePath.TabIndex = 3;
        txtFilePath.ButtonCustomClick += new EventHandler(txtFilePath_ButtonCustomClick);
        // btnCancel
        btnCancel.AccessibleRole = AccessibleRole.PushButton;
        btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        btnCancel.Location = new Point(419, 182);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(75, 23);
        btnCancel.TabIndex = 2;
        btnCancel.Text = "取消(&C)";
        btnCancel.Click += new EventHandler(btnCancel_Click);
        // btnOK
        btnOK.AccessibleRole = AccessibleRole.PushButton;
        btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
        btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
        btnOK.Location = new Point(338, 182);
        btnOK.Name = "btnOK";
        btnOK.Size = new Size(75, 23);
        btnOK.TabIndex = 1;
        btnOK.Text = "确定(&O)";
        btnOK.Click += new EventHandler(btnOK_Click);
        // QuestionScoreForm
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(498, 213);
        ControlBox = false;
        Controls.Add(panelEx1);
        DoubleBuffered = true;
        Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Name = "QuestionScoreForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "设置统一试题分数（导出Office考察点分数）";
        Shown += new EventHandler(DoubleValueForm_Shown);
        panelEx1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)diScore).EndInit();
        ResumeLayout(false);

    }
}
