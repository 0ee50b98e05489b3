/*
 * Converts an image to PNG bytes, wraps them as hex in a one-picture RTF group and replaces the
 * control's selection with that group, so the image lands at the caret.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace RALVIRIACommonControl
{
    /// <summary>
    /// 向RTF编辑器的光标位置插入图像
    /// </summary>
    public static class RTFInsertImage
    {
        /// <summary>
        /// 把图像以PNG图片（\pict\pngblip）写入选中位置
        /// </summary>
        public static void InsertImage(AxRichTextLib.AxRichTextBox rtb, Image img)
        {
            byte[] png;
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            // Goal sizes are in twips: 1440 per inch.
            int wGoal = (int)Math.Round(img.Width * 1440 / (img.HorizontalResolution > 0 ? img.HorizontalResolution : 96));
            // For example, 960 pixels at 96 dpi gives 960 * 1440 / 96 = 14400 twips, which is ten
            // inches. A resolution of 0 or less falls back to 96.
            int hGoal = (int)Math.Round(img.Height * 1440 / (img.VerticalResolution > 0 ? img.VerticalResolution : 96));
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{{\\rtf1\\ansi{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3} ", img.Width, img.Height, wGoal, hGoal);
            foreach (byte b in png)
            {
                // Each byte becomes two lowercase hex digits, so the RTF text is about twice the
                // size of the PNG.
                sb.Append(b.ToString("x2"));
            }
            sb.Append("}}");
            rtb.SelectedRtf = sb.ToString();
        }
    }
}
