/*
 * A typing-test control that lays out the target text as one Label per character (at most 100) and
 * colours each label lime or red as the matching character is typed. Keys arrive through WndProc.
 * WM_CHAR goes to InputChar, which records the answer and starts a one-second timer on the first
 * key. IME composition strings go to Scan, and a caret is drawn after the last checked label. The
 * timer counts elapsed seconds and reports them as hours, minutes and seconds through
 * TypingInfoEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using Geometry;

namespace ExamClient.Typing
{
    public partial class TypingCode : UserControl
    {
        #region 声明函数接口
        /// <summary>
        /// The IME functions read and detach the input context; the user32 functions draw the
        /// system caret after the checked text.
        /// </summary>
        [DllImport("Imm32.dll")]
        private static extern IntPtr ImmGetContext(IntPtr hWnd);
        [DllImport("Imm32.dll")]
        private static extern IntPtr ImmAssociateContext(IntPtr hWnd, IntPtr hIMC);
        [DllImport("Imm32.dll")]
        private static extern int ImmGetCompositionString(IntPtr hIMC,int dwIndex,StringBuilder lpBuf,int dwBufLen);
        [DllImport("user32.dll")]
        private static extern bool CreateCaret(IntPtr hWnd,IntPtr hBitmap, int nWidth, int nHeight);
        [DllImport("user32.dll")]
        private static extern bool ShowCaret(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool SetCaretPos(int x,int y);
        [DllImport("user32.dll")]
        private static extern bool DestroyCaret();
        #endregion

        #region 字段
        //试题题面
        private string _testContent;
        //要输入的试题内容
        private string _typingContent;
        //输入时限
        private int _second;
        //存储输入提示语字体
        private Font _tmpFont;
        //记录光标开关状态
        private bool _caretFlag;
        //存储输入框句柄
        private IntPtr _imeWnd = IntPtr.Zero;
        //记录字符显示位置
        private PositionedSize[] _charBounds;
        //记录光标开始位置
        private int _imeBeginPos;
        //记录光标结束位置
        private int _imeEndPos;
        //记录输入用时
        private int _ticks;
        //输入速度
        private int _Speed;
        //输入速度
        private int _Rate;
        //表格左边
        private int _tableLeft;
        //字体大小
        private float _size;
        //表格初始化标志
        private bool _tableInitState = false;
        //考生输入的内容
        private StringBuilder _typed = new StringBuilder();
        /// <summary>
        /// 定义输入状态信息事件
        /// </summary>
        public delegate void TypingInfoEventHandler(int Hour,int Minute,int Second);
        /// <summary>
        /// 定义输入状态信息事件
        /// </summary>
        public event TypingInfoEventHandler TypingInfoEvent;
        #endregion

        #region 公共属性
        /// <summary>
        /// 获取或设置试题题面
        /// </summary>
        public string TestContent
        {
            get { return (this._testContent); }
            set { this._testContent = value; }
        }
        /// <summary>
        /// 设置输入内容
        /// </summary>
        public string TypingContent
        {
            get { return this._typingContent; }
            set { this._typingContent = value; }
            
        }
        /// <summary>
        /// 获取考生输入的内容
        /// </summary>
        public string TypingAnswer
        {
            get { return this._typed.ToString(); }
        }
        /// <summary>
        /// 获取输入用时
        /// </summary>
        public int Second
        {
            get { return this._ticks; }
            set { this._ticks = value; }
        }
        /// <summary>
        /// 指定输入时限
        /// </summary>
        public int SecondCount
        {
            // An unset limit (0) reads as 5, so the -1 check in ShowTypingContent fires only when
            // -1 was set explicitly.
            get { return (this._second == 0?5:this._second); }
            set { this._second = value; }
        }
        /// <summary>
        /// 指定输入速度
        /// </summary>
        public int Rate
        {
            // A stored 0 reads as 1, which is why the designer's 0 is never seen by readers.
            get { return (this._Rate == 0 ? 1 : this._Rate); }
            set { this._Rate = value; }
        }
        /// <summary>
        /// 指定输入速度
        /// </summary>
        public int Speed
        {
            get { return (this._Speed == 0 ? 1 : this._Speed); }
            set { this._Speed = value; }
        }
        /// <summary>
        /// 设置输入字体
        /// </summary>
        public string dFontName
        {
            // Sets the whole control's font to this family at 23 points. Labels copy this.Font
            // when they are created on Load, so the name must be set before the control loads.
            set { this.Font = new Font(value,23); }
        }
        #endregion

        /// <summary>
        /// 创建TypingCode类实例
        /// </summary>
        public TypingCode()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 显示输入内容
        /// </summary>
        public void ShowTypingContent()
        {
            // Needs at least 20 characters of target text; a null TypingContent throws here.
            if (this._typingContent.Length < 20)
            {
                MessageBox.Show("接收的字符数不够！", "错误信息!");
            }
            else if (this.SecondCount == -1)
            {
                MessageBox.Show("接收的参数不够完整，请传入参数规定的输入时限！", "错误信息!");
            }
            else if (this.Speed == -1)
            {
                MessageBox.Show("接收的参数不够完整，请传入参数规定的输入速度！", "错误信息!");
            }
            else if (this.Rate == -1)
            {
                MessageBox.Show("接收的参数不够完整，请传入参数规定的输入速度！", "错误信息!");
            }
            else
            {
                // A limit of 300 becomes 5. An unset limit reads 5, so 5 / 60 stores 0, which
                // reads as 5 again.
                this.SecondCount = this.SecondCount / 60;
                // Writing back the getter's value stores the default 1 into a field that was 0.
                this.Rate = this.Rate;
                this.Speed = this.Speed;
            }
        }
        /// <summary>
        /// 改变字符串内容，隐藏空格和回车
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string ChangeStr(string str)
        {
            // Length is kept: "a b\r\n" becomes "a*b**".
            char[] chs = str.ToCharArray();
            for (int i = 0; i < chs.Length; i++)
            {
                if (chs[i] == ' ' || chs[i] == '\r' || chs[i] == '\n' || chs[i] == '\t')
                    chs[i] = '*';
            }
            return new string(chs);
        }
        /// <summary>
        /// 重新改变字符串内容，
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string ChangeStrB(string str)
        {
            char[] chs = str.ToCharArray();
            for (int i = 0; i < chs.Length; i++)
            {
                // Turns the full-width ideographic space (U+3000) into an ASCII space.
                if (chs[i] == '　')
                    chs[i] = ' ';
            }
            return new string(chs);
        }
        /// <summary>
        ///  显示带颜色的错误文字
        /// </summary>
        /// <param name="str"></param>
        private void DrawString(string str)
        {
            Label l;
            int n = 0;
            int left = 0;
            // Only the first 100 characters get labels; longer text is not shown past that point.
            if (str.Length > 100)
            {
                n = 100;
            }
            else
            {
                n = str.Length;
            }
            for (int i = 0; i < n; i++)
            {
                l = new Label();
                l.Font = this.Font;
                l.ForeColor = Color.Blue;
                l.AutoSize = true;
                // Spaces are drawn as a red "*" so they stay visible.
                if (str[i] == ' ')
                {
                    l.ForeColor = Color.Red;
                    l.Text = "*";
                }
                else
                {
                    l.ForeColor = Color.Blue;
                    l.Text = str[i].ToString();
                }
                // Labels are added in text order after the picture box, so the label for character
                // i is Controls[i + 1]. InputChar, Scan and WndProc rely on this order.
                this.Controls.Add(l);
                l.Location = new Point(left, 20);
                // Each label starts 2 px before the previous one's right edge, all on the row at y
                // = 20.
                left = l.Right - 2;
                // Lets the window repaint while labels are still being added.
                Application.DoEvents();
            }
        }
        /// <summary>
        /// 输入验证
        /// </summary>
        /// <param name="m"></param>
        private void PanelMoveChange(Graphics m)
        {
            try
            {
                m.Clear(this.BackColor);
                // _tableLeft steps down by one per call and wraps once it drops below 1. With
                // Width 820 it goes from 1 to 0, and the next call sets 820 and leaves 819.
                if (this._tableLeft < 1)
                {
                    this._tableLeft = this.Width;
                }
                this._tableLeft--;
                this.DrawString(this._typingContent);
            }
            catch { }
        }
        /// <summary>
        /// 显示动画
        /// </summary>
        /// <param name="m"></param>
        private void CanvasMoveChange(Graphics m)
        {
            try
            {
                m.Clear(this.BackColor);
                if (this._tableLeft < 1)
                {
                    this._tableLeft = this.Width;
                }
                this._tableLeft--;
                this.DrawString(this._typingContent);
            }
            catch { }
        }
        /// <summary>
        /// 创建输入设置监听
        /// </summary>
        private void SetTypingLisenter()
        {
            // Runs once on Load, resetting the IME positions and building the character labels.
            this._imeBeginPos = 0;
            this._imeEndPos = 0;
            this.DrawString(this._typingContent);
        }
        /// <summary>
        /// 显示是否输入完毕
        /// </summary>
        private void ShowEndMessage()
        {
            // Once more than 60 seconds are counted, the count is reset to 0 before the message
            // shows.
            if (Second > 60)
            {
                this._ticks = 0;
                MessageBox.Show("输入结束");
            }
        }
        /// <summary>
        /// 键盘输入的字符: the first one starts the clock. A character is checked against the text at
        /// its position (its label turns lime or red); backspace takes the last one back.
        /// </summary>
        private void InputChar(char ch)
        {
            if (!this.timer1.Enabled)
            {
                // The designer's 2 ms interval is replaced by 1000 ms, so each tick is one second.
                this.timer1.Interval = 1000;
                this.timer1.Start();
            }
            if (ch == '\b')
            {
                if (this._typed.Length > 0)
                {
                    this._typed.Length--;
                    if (this._typed.Length + 1 < this.Controls.Count)
                    {
                        // After the decrement, Length + 1 is the removed character's label. Typed
                        // "ab" becomes "a", and Controls[2], the label for 'b', gets its
                        // background cleared.
                        this.Controls[this._typed.Length + 1].BackColor = this.BackColor;
                    }
                    this._imeEndPos = this._typed.Length;
                }
                return;
            }
            // The new character's position becomes the start that Scan checks from.
            this._imeBeginPos = this._typed.Length;
            this._typed.Append(ch);
            this.Scan(ch.ToString());
        }
        /// <summary>
        /// 字符输入检验方法
        /// </summary>
        /// <param name="Context"></param>
        private void Scan(string Context)
        {
            // Starting at 3 with "xy" against target "abcxz", index 3 turns lime and index 4 red.
            // Checking stops at the end of the target or of the labels, and non-Label controls are
            // skipped.
            int Begin = this._imeBeginPos;
            int End = Begin + Context.Length;
            for (int i = Begin; i < End && i < this._typingContent.Length && i + 1 < this.Controls.Count; i++)
            {
                Label l = this.Controls[i + 1] as Label;
                if (l == null)
                {
                    continue;
                }
                if (Context[i - Begin] == this._typingContent[i])
                {
                    l.BackColor = Color.Lime;
                }
                else
                {
                    l.BackColor = Color.Red;
                }
            }
            // The end is set to Begin + Context.Length even when the loop stopped early.
            this._imeEndPos = End;
        }
        /// <summary>
        /// 界面重绘时切换到相应位置状态
        /// </summary>
        /// <param name="m"></param>
        /// <param name="o"></param>
        private void TypingCode_Paint(object m, PaintEventArgs o)
        {
            try
            {
                // A new 5-point font in the current family is made on every paint.
                this._tmpFont = new Font(this.Font.FontFamily, 5);
                // A change of font size puts _tableLeft back at the control's right edge.
                if (this._size != this.Font.Size)
                {
                    this._tableLeft = this.Width;
                }
                this._size = this.Font.Size;
            }
            catch { }
        }
        /// <summary>
        /// 页面加载后执行显示页面设置方法
        /// </summary>
        /// <param name="m"></param>
        /// <param name="o"></param>
        private void TypingCode_Load(object m, EventArgs o)
        {
            this.SetTypingLisenter();
        }
        /// <summary>
        /// 处理输入法消息
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Keeps the handle from the latest message for the IME and caret calls.
            this._imeWnd = m.HWnd;
            switch (m.Msg)
            {
                //WM_IME_COMPOSITION
                case 0x010F:
                    //GCS_COMPSTR
                    if (((int)m.LParam & 0x0008) != 0)
                    {
                        // Reached whenever LParam includes the GCS_COMPSTR bit, whether or not
                        // other flags are set alongside it.
                        IntPtr hIMC = ImmGetContext(this._imeWnd);
                        if (hIMC != IntPtr.Zero)
                        {
                            // The first call, with no buffer, returns the composition's size, and
                            // Math.Max turns a negative error code into 0. The second call fills
                            // the buffer.
                            int strLen = Math.Max(ImmGetCompositionString(hIMC, 8, null, 0), 0);
                            StringBuilder CompStr = new StringBuilder(strLen + 1);
                            ImmGetCompositionString(hIMC, 8, CompStr, strLen);
                            // The composition is checked from the position set by the last typed
                            // character.
                            this.Scan(CompStr.ToString());

                            #region 光标显示
                            // A caret is shown only when the composition reached past its start.
                            // Controls[_imeEndPos] is the label of the last checked character,
                            // clamped to the last control.
                            if (this._imeBeginPos < this._imeEndPos)
                            {
                                this._caretFlag = true;
                                // Passing 1 as the bitmap makes user32 draw a grey caret, 2 px
                                // wide and slightly shorter than the font.
                                CreateCaret(this._imeWnd, (IntPtr)1, 2, this.Font.Height - 3);
                                Control c = this.Controls[Math.Min(this._imeEndPos, this.Controls.Count - 1)];
                                SetCaretPos(c.Right + 3, c.Top + 3);
                                ShowCaret(this._imeWnd);
                            }
                            else
                            {
                                if (this._caretFlag == true)
                                {
                                    // The caret is hidden only if it was shown before.
                                    HideCaret(this._imeWnd);
                                }
                                this._caretFlag = false;
                            }
                            #endregion
                        }
                    }
                    break;
                //WM_CHAR
                case 0x0102:
                    this.InputChar((char)m.WParam.ToInt32());
                    break;
                //WM_IME_STARTCOMPOSITION
                case 0x010D:
                    // Detaching the input context at the start and end of composition leaves the
                    // window with no IME context.
                    ImmAssociateContext(this._imeWnd, IntPtr.Zero);
                    break;
                //WM_IME_ENDCOMPOSITION
                case 0x010E:
                    ImmAssociateContext(this._imeWnd, IntPtr.Zero);
                    break;
            }
            // Every message, handled or not, still reaches the base handler.
            base.WndProc(ref m);
        }
        /// <summary>
        /// 每秒: one more second used, reported through TypingInfoEvent.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this._ticks++;
            if (this.TypingInfoEvent != null)
            {
                // At 3725 seconds the event gets 1 hour, 2 minutes and 5 seconds.
                this.TypingInfoEvent(this._ticks / 3600, this._ticks / 60 % 60, this._ticks % 60);
            }
        }
        /// <summary>
        /// 释放资源，清理组件方法
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The designer container, which holds the timer, is disposed only when disposing is
            // true.
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();
            }
            // Runs whether disposing is true or false, after the container has been released; the
            // caret is user32's, so only on Windows.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                HideCaret(this.Handle);
                DestroyCaret();
            }
            base.Dispose(disposing);
        }
    }
}
