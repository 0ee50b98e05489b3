/*
 * A MathML formula dialog built on InputValueForm that checks the entered text as XML and writes
 * the formula's text to a PNG in the temp folder. CheckValue parses Value, joins the text of all
 * elements, and draws it in one line. It stores the file path for MathImagePath, and the caller
 * reads that path together with MathXML. On a parse failure it warns and returns false, and no
 * image is written.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BriraVia.InputTagValue;

namespace BriraVia.Classification
{
    /// <summary>
    /// 公式输入：以MathML录入公式，确定时把公式的文字排成一张图片（MathImagePath）供题干插入。
    /// 不做MathML的二维排版，公式按其各元素的文字依次写出。
    /// </summary>
    public class MathMLForm : InputValueForm
    {
        private string _MathImagePath = "";

        public MathMLForm()
        {
            txtValue.AcceptsReturn = false;
            txtValue.ResetFont();
            btnOK.Text = "插入";
            Name = "MathMLForm";
            Text = "插入公式（MathML）";
            Value = "<math><mi>x</mi><mo>=</mo><mn>1</mn></math>";
        }

        /// <summary>
        /// 公式的MathML
        /// </summary>
        public string MathXML
        {
            get { return Value; }
        }

        /// <summary>
        /// 公式图片的文件路径
        /// </summary>
        public string MathImagePath
        {
            get { return _MathImagePath; }
        }

        protected override bool CheckValue()
        {
            string text;
            try
            {
                XmlDocument doc = new XmlDocument();
                // No resolver, so external entities or DTDs referenced by the input are not
                // fetched.
                doc.XmlResolver = null;
                doc.LoadXml(Value);
                // InnerText concatenates the text of every descendant, so the default formula
                // <math><mi>x</mi><mo>=</mo><mn>1</mn></math> becomes "x=1".
                text = doc.DocumentElement.InnerText.Trim();
            }
            catch (XmlException ex)
            {
                MessageBox.Show("公式不是有效的MathML\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            using (Font font = new Font("Times New Roman", 14F))
            {
                // Empty text is measured as one space so the bitmap never gets a zero width.
                Size size = TextRenderer.MeasureText(text.Length == 0 ? " " : text, font);
                // A 2-pixel margin on every side, which matches the draw origin (2, 2) below.
                using (Bitmap bmp = new Bitmap(size.Width + 4, size.Height + 4))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    TextRenderer.DrawText(g, text, font, new Point(2, 2), Color.Black);
                    // A new GUID name on every successful check, so each call writes a separate
                    // file and MathImagePath holds only the latest one.
                    _MathImagePath = Path.Combine(Path.GetTempPath(), "math_" + Guid.NewGuid().ToString("N") + ".png");
                    bmp.Save(_MathImagePath, ImageFormat.Png);
                }
            }
            return true;
        }
    }
}
