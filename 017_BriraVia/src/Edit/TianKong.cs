/*
 * Editor for a single fill-in blank, holding one Topic answer editor per accepted answer in
 * pnlAnswerList. AddSubAnswer builds each Topic from plain text or RTF, math XML and flag strings,
 * stacks it in the panel and grows the control's height. The toolbar adds an empty answer or
 * removes checked ones. On load the blank number fills the header, and focus entering or leaving
 * raises SelectedAnswer or UnselectedAnswer with this control.
 */
using System;
using System.Windows.Forms;
using Question;

namespace BriraVia.Edit
{
    public partial class TianKong : UserControl
    {
        /// <summary>
        /// Set before Load, because TianKong_Load formats it into the header only once.
        /// </summary>
        public int FillIndex = 1;

        public int KongScale
        {
            get
            {
                // The combo items "1" to "10" sit at indices 0 to 9, so index + 1 is the scale;
                // with no selection (-1) this returns 0.
                return tscbScale.SelectedIndex + 1;
            }
            set
            {
                // Value 0 clears the selection; values above 10 fall outside the item range.
                tscbScale.SelectedIndex = value - 1;
            }
        }

        public TianKong()
        {
            InitializeComponent();
        }

        public Control.ControlCollection AnswerControl()
        {
            return pnlAnswerList.Controls;
        }

        public void AddSubAnswer(string content, string math, string isUpper, string isTrim, bool IsRTF)
        {
            Topic t = new Topic();

            t.IsShowFillAnswerCheckBox = true;

            // Both flags start false: only "Y" turns on case-ignoring and only "T" turns on
            // trimming, while "是", "N", "F" or any other text leaves them false.
            bool IsAnswerUpper = false;
            bool IsAnswerTrim = false;

            if (isUpper.Trim() != "") // 忽略大小写
            {
                if (isUpper.Trim().Equals("是") || isUpper.Trim().Equals("N"))
                {
                    IsAnswerUpper = false;
                }
            }
            if (isUpper.Trim() != "") // 忽略大小写
            {
                if (isUpper.Trim().Equals("Y"))
                {
                    IsAnswerUpper = true;
                }
            }

            if (isTrim.Trim() != "") // 去除前后空格
            {
                if (isTrim.Trim().Equals("是") || isTrim.Trim().Equals("F"))
                {
                    IsAnswerTrim = false;
                }
            }
            if (isTrim.Trim() != "") // 去除前后空格
            {
                if (isTrim.Trim().Equals("T"))
                {
                    IsAnswerTrim = true;
                }
            }

            t.AnswerIgnoreUpper = IsAnswerUpper;
            t.AnswerIgnoreSpace = IsAnswerTrim;

            t.AnswerEditor = true;
            t.Dock = DockStyle.Top;
            if (IsRTF == true)
            {
                t.TextRTF = content;
            }
            else
            {
                t.Text = content;
            }

            // Blank or whitespace-only math becomes an empty mathlist document.
            if (math.Trim().Equals(""))
            {
                t.MathXML = "<mathlist></mathlist>";
            }
            else
            {
                t.MathXML = math;
            }
            
            pnlAnswerList.Controls.Add(t);
            t.BringToFront();

            // Every answer is fixed at 185 px, and the control grows only from the second answer,
            // since the first fits the initial panel; three answers give 253 + 2 × 185 = 623.
            foreach (Control c in pnlAnswerList.Controls)
            {
                if (c is Topic)
                {
                    c.Height = 185;
                }
            }
            if (pnlAnswerList.Controls.Count > 1)
            {
                this.Height = this.Height + 185;
            }
        }

        private void tsbAddAnswer_Click(object sender, EventArgs e)
        {
            // "N" and "F" leave both flags false.
            AddSubAnswer("", "", "N", "F", false);
        }

        /// <summary>
        /// 删除子答案
        /// </summary>
        private void tsbDeleteAnswer_Click(object sender, EventArgs e)
        {
            // Walks backwards because RemoveAt shifts the indices of later controls.
            for (int i = pnlAnswerList.Controls.Count - 1; i >= 0; i--)
            {
                if (pnlAnswerList.Controls[i] is Topic && ((Topic)(pnlAnswerList.Controls[i])).CheckSelected)
                {
                    pnlAnswerList.Controls.RemoveAt(i);
                }
            }
        }

        private void TianKong_Load(object sender, EventArgs e)
        {
            lblShowNum.Text = string.Format(lblShowNum.Text, FillIndex);
        }

        private void TianKong_Enter(object sender, EventArgs e)
        {
            // Null when nothing has subscribed.
            if (SelectedAnswer != null)
            {
                SelectedAnswer(this);
            }
        }

        private void TianKong_Leave(object sender, EventArgs e)
        {
            if (UnselectedAnswer != null)
            {
                UnselectedAnswer(this);
            }
        }

        public event SelectedHandler SelectedAnswer;

        public event SelectedHandler UnselectedAnswer;
    }
}
