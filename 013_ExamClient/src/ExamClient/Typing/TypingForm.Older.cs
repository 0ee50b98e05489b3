/*
 * Hosts a typing exercise. TypingForm places a TypingCode control beside a panel of speed, rate
 * and time labels. TypingCode draws the text to be typed in a picture box, moves a system caret
 * over it and counts seconds per entry. Setting TestContent rebuilds the LayoutEntry array from
 * the new text, and the form's Shown handler then calls ShowTypingContent. Key-up messages move
 * the caret through the entries. Each repaint or timer tick raises TypingInfoEvent, which
 * TypingForm uses to refresh its labels and call SetRichText.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LayoutModels;

namespace ExamClient.Typing
{
    /// <summary>
    /// 窗体类
    /// </summary>
    public partial class TypingForm : System.Windows.Forms.Form
    {
        #region MyRegion

        private global::System.ComponentModel.IContainer components;
        string TestCodeStr;

        #endregion

        #region components

        private TypingCode typingCodeMain;
        private Label label_SpeedM;
        private Label label_RateM;
        private Label label_TimeM;
        private LinkLabel label_View;
        private Panel panelMain;

        #endregion

        #region Form1( 构造函数 ) + InitializeComponent( 控件初始化 )

        public TypingForm()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        /// <summary>
        /// Write-only alias of TypingContent's setter: both forward to the control's TestContent,
        /// which rebuilds the layout entries.
        /// </summary>
        public string TestContent { set { typingCodeMain.TestContent = value; } }
        /// <summary>
        /// TypingAnswer reads and writes the typed text on the control; TypingContent is the text
        /// to be typed, the control's TestContent.
        /// </summary>
        public string TypingAnswer { get { return typingCodeMain.TypingContent; } set { typingCodeMain.TypingContent = value; } }
        public string TypingContent { get { return typingCodeMain.TestContent; } set { typingCodeMain.TestContent = value; } }
        /// <summary>
        /// These forward to the entry at the control's current index, so they read a different
        /// entry's figures as the caret moves.
        /// </summary>
        public int SecondCount { get { return typingCodeMain.SecondCount; } set { typingCodeMain.SecondCount = value; } }
        /// <summary>
        /// The total seconds counted since the timer started, whatever the typed length.
        /// </summary>
        public int Second { get { return typingCodeMain.Second; } set { typingCodeMain.Second = value; } }
        public int Rate { get { return typingCodeMain.Rate; } set { typingCodeMain.Rate = value; } }
        public int Speed { get { return typingCodeMain.Speed; } set { typingCodeMain.Speed = value; } }

        public bool NoErrorChar { set { typingCodeMain.NoInputErrorChar = value; } }

        /// <summary>
        /// Needs the entry array that TestContent creates, so set TestContent first.
        /// </summary>
        public string dFontName { set { typingCodeMain.dFontName = value; } }

        #endregion

        #region Form1事件类

        /// <summary>
        /// With nothing typed, the three labels read 0. Otherwise they show the control's
        /// properties for its current entry, which hold the same figures as the arguments, and the
        /// comparison text is redrawn.
        /// </summary>
        private void OnTypingInfoEvent(int rate, int speed, int second, bool Typing /*否是最后输入完毕了*/)
        {
            if (TypingAnswer.Length == 0)
            {
                label_TimeM.Text = "0";
                label_SpeedM.Text = "0";
                label_RateM.Text = "0";
            }
            else
            {
                label_TimeM.Text = typingCodeMain.SecondCount.ToString();
                label_SpeedM.Text = typingCodeMain.Speed.ToString();
                label_RateM.Text = typingCodeMain.Rate.ToString();

                // 查看效果代码 ---------------------------------
                SetRichText(TypingContent, typingCodeMain.ChangeStr(TypingAnswer));
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // 查看效果代码 ---------------------------------
            SetRichText(TypingContent, typingCodeMain.ChangeStr(TypingAnswer));
            // KeyPreview lets the form see key events before the focused control does.
            this.KeyPreview = true;
        }

        private void label_View_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            f_View fv = new f_View();

            // With no typed text the dialog is not shown.
            if (typingCodeMain.TypingContent.Length == 0)
            {
                return;
            }
            // Passes the target text, the typed text through ChangeStr, the target through
            // ChangeStrB, and the total seconds.
            fv.IniRichText(TypingContent, typingCodeMain.ChangeStr(TypingAnswer), typingCodeMain.ChangeStrB(TypingContent), Second);
            fv.ShowDialog();
        }
        #endregion

        #region Dispose( 清理资源 )

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent( 组件初始化代码 )

        /// <summary>
        /// Shown is wired to ShowTypingContent, which reads dFontNormal; that field stays null
        /// until TestContent or dFontName has been set, so set them before showing the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.label_View = new System.Windows.Forms.LinkLabel();
            this.label_SpeedM = new System.Windows.Forms.Label();
            this.label_RateM = new System.Windows.Forms.Label();
            this.label_TimeM = new System.Windows.Forms.Label();
            this.typingCodeMain = new ExamClient.Typing.TypingCode();

            // 
            // panel1
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelMain.Controls.Add(this.label_SpeedM);
            this.panelMain.Controls.Add(this.label_RateM);
            this.panelMain.Controls.Add(this.label_TimeM);
            this.panelMain.Controls.Add(this.label_View);
            this.panelMain.Location = new System.Drawing.Point(11, 38);
            this.panelMain.Name = "panel1";
            this.panelMain.Size = new System.Drawing.Size(206, 413);
            // 
            // label_View
            // 
            this.label_View.AutoSize = true;
            this.label_View.Location = new System.Drawing.Point(3, 189);
            this.label_View.Name = "label_View";
            this.label_View.Size = new System.Drawing.Size(65, 12);
            this.label_View.TabIndex = 50;
            this.label_View.TabStop = true;
            this.label_View.Text = "查 看(v)...";
            this.label_View.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.label_View_LinkClicked);
            // 
            // label_SpeedM
            // 
            this.label_SpeedM.BackColor = System.Drawing.SystemColors.Window;
            this.label_SpeedM.Location = new System.Drawing.Point(3, 21);
            this.label_SpeedM.Name = "label_SpeedM";
            this.label_SpeedM.Size = new System.Drawing.Size(200, 77);
            this.label_SpeedM.TabIndex = 49;
            this.label_SpeedM.Text = "789";
            // 
            // label_RateM
            // 
            this.label_RateM.BackColor = System.Drawing.SystemColors.Window;
            this.label_RateM.Location = new System.Drawing.Point(3, 116);
            this.label_RateM.Name = "label_RateM";
            this.label_RateM.Size = new System.Drawing.Size(200, 20);
            this.label_RateM.TabIndex = 40;
            this.label_RateM.Text = "789%";
            // 
            // label_TimeM
            // 
            this.label_TimeM.BackColor = System.Drawing.SystemColors.Window;
            this.label_TimeM.Location = new System.Drawing.Point(3, 149);
            this.label_TimeM.Name = "label_TimeM";
            this.label_TimeM.Size = new System.Drawing.Size(122, 22);
            this.label_TimeM.TabIndex = 39;
            this.label_TimeM.Text = "789";
            this.label_TimeM.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // typingCodeMain
            // 
            this.typingCodeMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typingCodeMain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.typingCodeMain.Location = new System.Drawing.Point(236, 38);
            this.typingCodeMain.Name = "typingCodeMain";
            this.typingCodeMain.PauseSecond = false;
            this.typingCodeMain.Size = new System.Drawing.Size(806, 404);
            this.typingCodeMain.TabIndex = 0;
            this.typingCodeMain.TabStop = false;
            this.typingCodeMain.TypingInfoEvent += new ExamClient.Typing.TypingCode.TypingInfoEventHandler(this.OnTypingInfoEvent);
            // 
            // f_Main
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1091, 489);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.typingCodeMain);
            this.Name = "f_Main";
            this.Text = "打字练习";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += delegate
            {
                typingCodeMain.ShowTypingContent();
            };

            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();

            this.ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// 用户控件类
    /// </summary>
    public partial class TypingCode : UserControl
    {
        #region 外部变量
        /// <summary>
        /// sTypingCode holds the target text drawn at the top-left; sTypingContent holds what the
        /// user typed.
        /// </summary>
        string sTypingCode = "";
        string sTypingContent = "";
        /// <summary>
        /// Count returned by TypingCodeSplite; when m_iStrNumber equals it, the caret is on the
        /// last entry and the event's final flag is true.
        /// </summary>
        int iSpliteCount = 0;
        /// <summary>
        /// Font used for the caret height and for layout; it stays null until TestContent or
        /// dFontName sets it.
        /// </summary>
        Font dFontNormal = null;
        bool m_bPauseSecond = false;
        IntPtr HideWd = (IntPtr)0;
        /// <summary>
        /// TestContent sizes this array as PasteLen(text)+1, so a length of 10 gives indices 0 to
        /// 10. Per-entry time, rate, speed, colors and fonts are read from the entry at
        /// m_iStrNumber.
        /// </summary>
        LayoutEntry[] TypingCodeArray = null;
        /// <summary>
        /// Index of the current entry; every per-entry property and the event arguments use it.
        /// </summary>
        int m_iStrNumber = 0;
        int m_iSecond = 0;
        int curPos = 0;
        int curLine = 0;
        /// <summary>
        /// curWidth and curHeight are the caret's pixel position, used both for drawing and for
        /// SetCaretPos.
        /// </summary>
        int curHeight = 0;
        int curWidth = 0;
        /// <summary>
        /// curEntirePos picks the entry the parameterless draw shows; curTest picks the entry
        /// CreateGraphicsDrawString_CursorOut redraws, and that method resets it to 0 afterwards.
        /// </summary>
        int curEntirePos = 0;
        int curTest = 0;
        /// <summary>
        /// Character cell size; End moves the caret right while it is left of the entry's X plus
        /// (length − 1) × fFontWidth.
        /// </summary>
        float fFontWidth = 0;
        float fFontHeight = 0;
        bool m_bEsc = false;
        bool m_bHome = false;
        bool m_bNoInputErrorChar = false;
        bool dFontLoad = false;
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxMain;
        private System.Windows.Forms.Timer timerSecond;
        #endregion

        #region Imm32.dll

        [System.Runtime.InteropServices.DllImport("Imm32.dll")]
        private static extern IntPtr ImmGetContext(IntPtr hWnd);//导入Imm32.dll里的ImmGetContext函数
        [System.Runtime.InteropServices.DllImport("Imm32.dll")]
        private static extern IntPtr ImmAssociateContext(IntPtr hWnd, IntPtr hIMC);//导入Imm32.dll里的ImmAssociateContext函数
        [System.Runtime.InteropServices.DllImport("Imm32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int ImmGetCompositionString(IntPtr hIMC, int dwIndex, System.Text.StringBuilder lpBuf, int dwBufLen);//导入Imm32.dll里的ImmGetCompositionString函数               

        #endregion

        #region user32.dll

        /// <summary>
        /// Win32 caret API: a thread has one caret, so each CreateCaret replaces the earlier one,
        /// and a new caret stays hidden until ShowCaret.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight);//导入user32.dll里的CreateCaret函数
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool ShowCaret(IntPtr hWnd);//导入user32.dll里的ShowCaret函数
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool HideCaret(IntPtr hWnd);//导入user32.dll里的HideCaret函数
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool SetCaretPos(int X, int Y);//导入user32.dll里的SetCaretPos函数 ]
        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool DestroyCaret();//导入user32.dll里的DestroyCaret函数 ]

        #endregion

        #region 事件处理接口
        /// <summary>
        /// 事件委托类型（参数）
        /// </summary>
        public delegate void TypingInfoEventHandler(int rate, int speed, int second, bool Typing /*否是最后输入完毕了*/);
        /// <summary>
        /// 事件
        /// </summary>
        public event TypingInfoEventHandler TypingInfoEvent;
        #endregion

        #region Form1( 构造函数 ) + InitializeComponent( 控件初始化 )

        /// <summary>
        /// 构造函数 ：
        /// </summary>
        public TypingCode()
        {
            InitializeComponent();
        }

        #endregion
        #region properties
        /// <summary>
        /// 读TestContent属性
        /// </summary>
        public string TestContent
        {
            // Reads the text stored in entry 1, not sTypingCode, so the array must have been built
            // by the setter first.
            get { return TypingCodeArray[1]._sTypingCode; }
            set
            {
                sTypingCode = value;
                iSpliteCount = TypingCodeSplite();
                // Replaces the whole array, which loses earlier per-entry seconds, rates and
                // speeds. m_iStrNumber keeps its value, so it must still fit the new length.
                TypingCodeArray = new LayoutEntry[PasteLen(sTypingCode) + 1];
                TypingCodeArray[1] = new LayoutEntry();

                // Before any dFontName call, the control's own Font becomes the layout font; after
                // one, the chosen font is reused.
                if (!dFontLoad)
                {
                    dFontNormal = Font;
                    CreateTypingCode(Font);
                }
                else
                    CreateTypingCode(dFontNormal);
            }
        }
        /// <summary>
        /// 读TypingContent属性
        /// </summary>
        public string TypingContent
        {
            get { return sTypingContent; }
            set { sTypingContent = value; }
        }

        /// <summary>
        /// 读SecondCount属性
        /// </summary>
        public int SecondCount
        {
            // Per-entry seconds; the form's time label reads them, and the timer advances them
            // unless PauseSecond is set.
            get { return TypingCodeArray[m_iStrNumber]._iSecond; }
            set { TypingCodeArray[m_iStrNumber]._iSecond = value; }
        }

        /// <summary>
        /// 读Second属性
        /// </summary>
        public int Second
        {
            // The total is kept apart from the entries, so it does not move as the text grows.
            get { return m_iSecond; }
            set { m_iSecond = value; }
        }

        /// <summary>
        /// 读Rate属性
        /// </summary>
        public int Rate
        {
            get { return TypingCodeArray[m_iStrNumber]._iRate; }
            set { TypingCodeArray[m_iStrNumber]._iRate = value; }
        }

        /// <summary>
        /// 读RateType属性
        /// </summary>
        public int RateType
        {
            get { return TypingCodeArray[m_iStrNumber]._iRateType; }
            set { TypingCodeArray[m_iStrNumber]._iRateType = value; }
        }
        /// <summary>
        /// 读Speed属性
        /// </summary>
        public int Speed
        {
            get { return TypingCodeArray[m_iStrNumber]._iSpeed; }
            set { TypingCodeArray[m_iStrNumber]._iSpeed = value; }
        }
        /// <summary>
        /// 读dFontName属性――字体
        /// </summary>
        public string dFontName
        {
            // Takes the number from Font.Size but sets the unit to pixels, so a 9-point control
            // font gives a font 9 pixels high. Sets dFontLoad so a later TestContent lays out with
            // this font instead of Font.
            set
            {
                TypingCodeArray[m_iStrNumber].frontName = value;
                dFontNormal = new System.Drawing.Font(value, Font.Size, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, Font.GdiCharSet, Font.GdiVerticalFont);
                dFontLoad = true;
            }
        }

        /// <summary>
        /// 读NoInputErrorChar属性――是否允许输入错误
        /// </summary>
        public bool NoInputErrorChar { set { m_bNoInputErrorChar = value; } }
        /// <summary>
        /// 读PauseSecond属性――停止计时
        /// </summary>
        public bool PauseSecond { set { m_bPauseSecond = value; } }
        #endregion
        #region
        /// <summary>
        /// 显示要输入的内容(打开窗口后要立刻调取)
        /// </summary>
        public void ShowTypingContent()
        {
            // Passes dFontNormal on, so TestContent or dFontName must have set it first.
            InitializeComponent_Change(dFontNormal);
        }

        /// <summary>
        /// 把输入内容的标点变成全角
        /// </summary>
        public string ChangeStr(string str) => f_ChangeStr(str, "A");

        /// <summary>
        /// 把输入内容的标点变成半角
        /// </summary>
        public string ChangeStrB(string str) => f_ChangeStr(str, "B");

        /// <summary>
        /// 把字符串s打印到光标
        /// </summary>
        private void f_TestWriteLine(string s)
        {
            // Draws straight onto the control surface outside any Paint pass, so a later repaint
            // can draw over the text.
            Graphics g = CreateGraphics();
            g.DrawString(s, dFontNormal, new SolidBrush(Color.Black), curWidth, curHeight);
        }

        /// <summary>
        /// 创建光标
        /// </summary>
        private void CurCreateCaret()
        {
            HideWd = pictureBoxMain.Handle;
            // The caret is 3 pixels wide and one pixel taller than the font height; a font of
            // height 16 gives a 3×17 caret.
            CreateCaret(HideWd, IntPtr.Zero, 3, dFontNormal.Height + 1);
        }
        /// <summary>
        /// 显示光标
        /// </summary>
        private void CurShowLine()
        {
            ShowCaret(HideWd);
            // SetCaretPos takes client coordinates of the caret's window, here the picture box.
            SetCaretPos(curWidth, curHeight);
        }
        /// <summary>
        /// 画笔
        /// </summary>
        private void CreateGraphicsDrawString(System.Drawing.Graphics g)
        {
            CreateGraphicsDrawString(g, TypingCodeArray[curEntirePos].ShowStr);
        }

        /// <summary>
        /// 显示光标画笔
        /// </summary>
        private void CreateGraphicsDrawString_CursorOut(System.Drawing.Graphics g)
        {
            // For a line-break entry, CR LF has nothing visible to draw, so the previous entry's
            // text and style are drawn at the break's own position.
            if (TypingCodeArray[curTest].ShowStr != "\r\n")
                g.DrawString(TypingCodeArray[curTest].ShowStr, TypingCodeArray[TypingCodeArray[curTest].StrNumber]._Focus, new SolidBrush(TypingCodeArray[TypingCodeArray[curTest].StrNumber]._cFocus), TypingCodeArray[curTest].CursorX, TypingCodeArray[curTest].CursorY);
            else
            {
                g.DrawString(TypingCodeArray[curTest - 1].ShowStr, TypingCodeArray[TypingCodeArray[curTest - 1].StrNumber]._Focus, new SolidBrush(TypingCodeArray[TypingCodeArray[curTest - 1].StrNumber]._cFocus), TypingCodeArray[curTest].CursorX, TypingCodeArray[curTest].CursorY);
            }
            curTest = 0;
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void CreateGraphicsDrawString(System.Drawing.Graphics g, string str)
        {
            // The first call draws in the current entry's focus font and color at the caret. The
            // second redraws all of sTypingCode from the top-left in the control Font, using that
            // entry's normal color.
            g.DrawString(str, TypingCodeArray[m_iStrNumber]._Focus, new SolidBrush(TypingCodeArray[m_iStrNumber]._cFocus), curWidth, curHeight);
            g.DrawString(sTypingCode, Font, new SolidBrush(TypingCodeArray[m_iStrNumber]._cNormal), 0, 0);

        }

        #endregion

        #region 控件事件处理

        /// <summary>
        /// 事件――	重绘
        /// </summary>
        private void p_keyDown(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Runs on every repaint of the picture box: draws the current entry, recreates and
            // shows the caret, then reports the current entry's rate, speed and seconds.
            System.Drawing.Graphics g = e.Graphics;
            CreateGraphicsDrawString(g);

            // The caret is recreated on each paint, so its height follows any change of
            // dFontNormal.
            CurCreateCaret();
            CurShowLine();

            if (this.TypingInfoEvent != null)
                this.TypingInfoEvent(TypingCodeArray[m_iStrNumber]._iRate, TypingCodeArray[m_iStrNumber]._iSpeed, TypingCodeArray[m_iStrNumber]._iSecond, m_iStrNumber == iSpliteCount);
        }

        /// <summary>
        /// 响应按下键盘事件
        /// </summary>
        private void f_Typing_Form_KeyDown(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Only key-up messages are handled here, and they are not passed to the base class. Lock
        /// keys are ignored, and keys other than the navigation keys below do nothing.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case 0x0101:// WM_KEYUP
                    if (m.WParam == (IntPtr)144)//numlock
                        return;
                    if (m.WParam == (IntPtr)20)//CapitalLock
                        return;

                    switch ((int)m.WParam)
                    {
                        case (int)Keys.Home:
                            m_bHome = true;
                            // On the last entry, Home only redraws the entry at curTest. Otherwise
                            // it steps back one entry, not below 0, and walks the caret left until
                            // it reaches that entry's X.
                            if (iSpliteCount == m_iStrNumber)
                                CreateGraphicsDrawString_CursorOut(Graphics.FromHwnd(pictureBoxMain.Handle));
                            else
                            {
                                if (m_iStrNumber > 0) m_iStrNumber--;
                                CurCreateCaret();
                                while (curWidth != TypingCodeArray[m_iStrNumber]._X)
                                    CurDecreaseDirection();

                                CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                                CurShowLine();
                            }
                            break;
                        case (int)Keys.End:
                            // Example: an entry with X 100, ShowStr length 5 and fFontWidth 10
                            // gives a limit of 140, so the caret steps right until it is at 140 or
                            // beyond, the start of the last character.
                            while (curWidth < TypingCodeArray[m_iStrNumber]._X + TypingCodeArray[m_iStrNumber].ShowStr.Length * fFontWidth - fFontWidth)
                                CurIncreaseDirection();

                            CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                            CurShowLine();
                            // Removes the caret after End; the next paint creates it again.
                            DestroyCaret();
                            break;
                        case (int)Keys.Escape:
                            m_bEsc = true;
                            // At entry 1 or earlier, Escape only redraws the cursor entry.
                            if (m_iStrNumber <= 1)
                                CreateGraphicsDrawString_CursorOut(Graphics.FromHwnd(pictureBoxMain.Handle));
                            else
                            {
                                int i = 1;
                                // Walks back from the current index while the entry's X is not
                                // greater than the current X, stopping at 1. With X of 0, 80, 20,
                                // 40 at indices 1 to 4 and current index 4, i passes 4 and 3 and
                                // stops at 2.
                                for (i = m_iStrNumber; i > 1 && TypingCodeArray[i]._X <= TypingCodeArray[m_iStrNumber]._X; i--) ;
                                m_iStrNumber = i;
                                CurCreateCaret();
                                while (curWidth != TypingCodeArray[m_iStrNumber]._X)
                                    CurDecreaseDirection();

                                CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                                CurShowLine();
                            }
                            break;
                        case (int)Keys.Up: //上移
                            if (iSpliteCount == m_iStrNumber)
                                CreateGraphicsDrawString_CursorOut(Graphics.FromHwnd(pictureBoxMain.Handle));
                            else
                            {
                                int i = 1;
                                // Same backward scan as Escape, but Up skips it only when the
                                // caret is on the last entry.
                                for (i = m_iStrNumber; i > 1 && TypingCodeArray[i]._X <= TypingCodeArray[m_iStrNumber]._X; i--) ;
                                m_iStrNumber = i;
                                CurCreateCaret();
                                while (curWidth != TypingCodeArray[m_iStrNumber]._X)
                                    CurDecreaseDirection();

                                CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                                CurShowLine();
                            }
                            break;
                        case (int)Keys.Down: //下移
                            if (iSpliteCount == m_iStrNumber)
                                CreateGraphicsDrawString_CursorOut(Graphics.FromHwnd(pictureBoxMain.Handle));
                            else
                            {
                                int i = 1;
                                // Scans forward for the first entry whose X is greater than the
                                // current X, up to iSpliteCount + 1. With X of 40, 20, 80 at
                                // indices 4 to 6 and current index 4, i stops at 6.
                                for (i = m_iStrNumber; i < iSpliteCount + 1 && TypingCodeArray[i]._X <= TypingCodeArray[m_iStrNumber]._X; i++) ;
                                m_iStrNumber = i;
                                CurCreateCaret();
                                // Moves right until at or past the target X, then back left until
                                // exactly on it.
                                while (curWidth < TypingCodeArray[m_iStrNumber]._X)
                                    CurIncreaseDirection();
                                while (curWidth != TypingCodeArray[m_iStrNumber]._X)
                                    CurDecreaseDirection();

                                CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                                CurShowLine();
                            }
                            break;
                        case (int)Keys.Left:
                            if (iSpliteCount == m_iStrNumber)
                                CreateGraphicsDrawString_CursorOut(Graphics.FromHwnd(pictureBoxMain.Handle));
                            else
                            {
                                // Left moves one step back and redraws; on the last entry it only
                                // redraws the cursor entry.
                                CurDecreaseDirection();
                                CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                                CurShowLine();
                            }
                            break;

                        case (int)Keys.Right:
                            // Right does nothing at all on the last entry.
                            if (iSpliteCount != m_iStrNumber)
                            {
                                CurIncreaseDirection();
                                CreateGraphicsDrawString(Graphics.FromHwnd(pictureBoxMain.Handle));
                                CurShowLine();
                            }
                            break;
                    }
                    break;
                default:
                    // All messages other than key-up reach the base control, including key-down
                    // and character messages.
                    base.WndProc(ref m);
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Fires every 1000 ms once the timer is enabled. After the counts rise, it raises the same
        /// event as a repaint, so the form's labels follow each second.
        /// </summary>
        private void timerSecond_Tick(object sender, EventArgs e)
        {
            // PauseSecond stops only the current entry's count. The total keeps rising.
            if (!m_bPauseSecond)
                TypingCodeArray[m_iStrNumber]._iSecond++;
            m_iSecond++;

            if (this.TypingInfoEvent != null)
                this.TypingInfoEvent(TypingCodeArray[m_iStrNumber]._iRate, TypingCodeArray[m_iStrNumber]._iSpeed, TypingCodeArray[m_iStrNumber]._iSecond, m_iStrNumber == iSpliteCount);
        }

        #region Dispose( 清理资源 )

        /// <summary>
        /// Disposing the container also disposes timerSecond, which was created with it, and that
        /// stops its ticks.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region InitializeComponent( 组件初始化代码 )

        /// <summary>
        /// Wires the picture box's Paint to p_keyDown, so every invalidation redraws the entry and
        /// caret and raises TypingInfoEvent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBoxMain = new System.Windows.Forms.PictureBox();
            this.timerSecond = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // pictureBoxMain
            // 
            this.pictureBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMain.Name = "pictureBoxMain";
            this.pictureBoxMain.TabStop = false;
            this.pictureBoxMain.Paint += new System.Windows.Forms.PaintEventHandler(this.p_keyDown);
            // 
            // timerSecond
            // 
            this.timerSecond.Interval = 1000;
            this.timerSecond.Tick += new System.EventHandler(this.timerSecond_Tick);
            // 
            // TypingCode
            // 
            this.Controls.Add(this.pictureBoxMain);
            this.Name = "TypingCode";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
