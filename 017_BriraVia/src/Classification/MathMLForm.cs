using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BriraVia.Classification
{
    /// <summary>
    /// 公式输入：以MathML录入公式，确定时把公式的文字排成一张图片（MathImagePath）供题干插入。
    /// 不做MathML的二维排版，公式按其各元素的文字依次写出。
    /// </summary>
    public class MathMLForm : OfficeForm
    {
        private TextBoxX txtMathML;
        private ButtonX btnOK;
        private ButtonX btnCancel;
        private string _MathImagePath = "";

        public MathMLForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 公式的MathML
        /// </summary>
        public string MathXML
        {
            get { return txtMathML.Text; }
        }

        /// <summary>
        /// 公式图片的文件路径
        /// </summary>
        public string MathImagePath
        {
            get { return _MathImagePath; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string text;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(txtMathML.Text);
                text = doc.DocumentElement.InnerText.Trim();
            }
            catch (XmlException ex)
            {
                MessageBox.Show("公式不是有效的MathML\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (Font font = new Font("Times New Roman", 14F))
            {
                Size size = TextRenderer.MeasureText(text.Length == 0 ? " " : text, font);
                using (Bitmap bmp = new Bitmap(size.Width + 4, size.Height + 4))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    TextRenderer.DrawText(g, text, font, new Point(2, 2), Color.Black);
                    _MathImagePath = Path.Combine(Path.GetTempPath(), "math_" + Guid.NewGuid().ToString("N") + ".png");
                    bmp.Save(_MathImagePath, ImageFormat.Png);
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            txtMathML = new TextBoxX();
            btnOK = new ButtonX();
            btnCancel = new ButtonX();
            SuspendLayout();
            // txtMathML
            txtMathML.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtMathML.Multiline = true;
            txtMathML.ScrollBars = ScrollBars.Both;
            txtMathML.Location = new Point(12, 12);
            txtMathML.Size = new Size(456, 180);
            txtMathML.Name = "txtMathML";
            txtMathML.TabIndex = 0;
            txtMathML.Text = "<math><mi>x</mi><mo>=</mo><mn>1</mn></math>";
            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(302, 204);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 1;
            btnOK.Text = "插入";
            btnOK.Click += new EventHandler(btnOK_Click);
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(388, 204);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";
            // MathMLForm
            CancelButton = btnCancel;
            ClientSize = new Size(480, 244);
            Controls.Add(txtMathML);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("微软雅黑", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MathMLForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "插入公式（MathML）";
            ResumeLayout(false);
        }
    }
}
