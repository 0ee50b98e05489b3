using System;
using System.Globalization;
using System.Windows.Forms;

namespace BaseGrid
{
    /// <summary>
    /// 评分公用方法: option letters, full-width to half-width text, numeric answers and RTF text.
    /// </summary>
    public class BaseFunction
    {
        /// <summary>
        /// 字符码转字母 (65 gives "A")
        /// </summary>
        public string Chr(int asciiCode)
        {
            return ((char)asciiCode).ToString();
        }

        /// <summary>
        /// 全角转半角: the ideographic space becomes a space and the full-width forms U+FF01 to
        /// U+FF5E their ASCII characters.
        /// </summary>
        public string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }

        /// <summary>
        /// 数值答案比较: true when both answers are numbers of the same value ("0.50" and ".5").
        /// </summary>
        public bool StringNumberModeIsEquals(string rightAnswer, string studentAnswer)
        {
            double right, student;
            if (double.TryParse(rightAnswer, NumberStyles.Float, CultureInfo.InvariantCulture, out right)
                && double.TryParse(studentAnswer, NumberStyles.Float, CultureInfo.InvariantCulture, out student))
            {
                return right == student;
            }
            return false;
        }

        /// <summary>
        /// RTF转文本; text that is no RTF comes back as it is.
        /// </summary>
        public string RtfConvertStr(string rtf)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                try
                {
                    rtb.Rtf = rtf;
                }
                catch (ArgumentException)
                {
                    return rtf;
                }
                return rtb.Text;
            }
        }

        /// <summary>
        /// 选项文本: ".text" and a line break, written after the option letter in a report.
        /// </summary>
        public string RtfConvertDotStr(string rtf)
        {
            return "." + RtfConvertStr(rtf).Trim() + "\r\n";
        }
    }
}
