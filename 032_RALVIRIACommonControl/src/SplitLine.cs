/*
 * Draws an etched separator. LineOrient picks horizontal or vertical, and OnPaint strokes a dark
 * line along the top or left edge with a light line one pixel further in. Each property setter
 * calls Invalidate, and ResizeRedraw repaints on resize, so the lines always span the current
 * width or height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RALVIRIACommonControl
{
    /// <summary>
    /// 分隔线的方向
    /// </summary>
    public enum LineOrientation
    {
        Horizontal,
        Vertical
    }

    /// <summary>
    /// 分隔线：一条深色线和其下（右）侧的一条浅色线
    /// </summary>
    public class SplitLine : Control
    {
        private Color _DarkColor = SystemColors.ControlDark;
        private Color _LightColor = Color.White;
        private LineOrientation _LineOrient = LineOrientation.Horizontal;

        public SplitLine()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public Color DarkColor
        {
            get { return _DarkColor; }
            set { _DarkColor = value; Invalidate(); }
        }

        public Color LightColor
        {
            get { return _LightColor; }
            set { _LightColor = value; Invalidate(); }
        }

        public LineOrientation LineOrient
        {
            get { return _LineOrient; }
            set { _LineOrient = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen dark = new Pen(_DarkColor), light = new Pen(_LightColor))
            {
                if (_LineOrient == LineOrientation.Horizontal)
                {
                    // Only rows 0 and 1 are drawn, so a control taller than 2 pixels shows its
                    // background below them, and a height of 1 clips the light line.
                    e.Graphics.DrawLine(dark, 0, 0, Width, 0);
                    e.Graphics.DrawLine(light, 0, 1, Width, 1);
                }
                else
                {
                    e.Graphics.DrawLine(dark, 0, 0, 0, Height);
                    e.Graphics.DrawLine(light, 1, 0, 1, Height);
                }
            }
        }
    }
}
