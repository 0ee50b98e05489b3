/*
 * An editor for one matching pair, with a title box and an answer box. SetAnswer loads both from a
 * peidui element, and GetAnswer writes the trimmed values back as a new element. Gaining or losing
 * focus raises SelectedAnswer or UnselectedAnswer with this control, so a container can track
 * which pair is active.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace BriraVia.Edit
{
    /// <summary>
    /// 配对题的一组配对：题干与其对应答案，存为 &lt;peidui title="" answer=""&gt;
    /// </summary>
    public class PeiDui : UserControl
    {
        public Question.QuestionType _questionType;
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool _QuestionEnabled
        {
            // Reads only the title box, because the setter always changes both boxes together.
            get { return txtTitle.Enabled; }
            set { txtTitle.Enabled = txtAnswer.Enabled = value; }
        }

        public event SelectedHandler SelectedAnswer;
        public event SelectedHandler UnselectedAnswer;

        private Label lblTitle;
        private TextBox txtTitle;
        private Label lblAnswer;
        private TextBox txtAnswer;

        public PeiDui()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置配对数据
        /// </summary>
        public void SetAnswer(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // The root element must be named peidui; otherwise node is null and the next line
            // throws.
            XmlNode node = doc.SelectSingleNode("peidui");
            // A missing attribute gives an empty box.
            txtTitle.Text = node.Attributes["title"] == null ? "" : node.Attributes["title"].Value;
            txtAnswer.Text = node.Attributes["answer"] == null ? "" : node.Attributes["answer"].Value;
        }

        /// <summary>
        /// 获取配对数据
        /// </summary>
        public string GetAnswer()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement node = doc.CreateElement("peidui");
            node.SetAttribute("title", txtTitle.Text.Trim());
            node.SetAttribute("answer", txtAnswer.Text.Trim());
            // Forces an explicit end tag, for example <peidui title="a" answer="b"></peidui>,
            // instead of a self-closing element.
            node.IsEmpty = false;
            return node.OuterXml;
        }

        private void PeiDui_Enter(object sender, EventArgs e)
        {
            if (SelectedAnswer != null) SelectedAnswer(this);
        }

        private void PeiDui_Leave(object sender, EventArgs e)
        {
            if (UnselectedAnswer != null) UnselectedAnswer(this);
        }

        private void InitializeComponent()
        {
            lblTitle = new Label();
            txtTitle = new TextBox();
            lblAnswer = new Label();
            txtAnswer = new TextBox();
            SuspendLayout();
            lblTitle.Location = new Point(8, 10);
            lblTitle.Size = new Size(48, 20);
            lblTitle.Text = "题干：";
            txtTitle.Location = new Point(56, 6);
            txtTitle.Size = new Size(300, 23);
            txtTitle.Name = "txtTitle";
            txtTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblAnswer.Location = new Point(8, 40);
            lblAnswer.Size = new Size(48, 20);
            lblAnswer.Text = "答案：";
            txtAnswer.Location = new Point(56, 36);
            txtAnswer.Size = new Size(300, 23);
            txtAnswer.Name = "txtAnswer";
            txtAnswer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(lblTitle);
            Controls.Add(txtTitle);
            Controls.Add(lblAnswer);
            Controls.Add(txtAnswer);
            Name = "PeiDui";
            Size = new Size(366, 66);
            Enter += new EventHandler(PeiDui_Enter);
            Leave += new EventHandler(PeiDui_Leave);
            ResumeLayout(false);
        }
    }
}
