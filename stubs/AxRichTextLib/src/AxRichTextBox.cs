// Stand-in for AxRichTextLib.AxRichTextBox, the interop wrapper of the VB6 RichTextBox ActiveX
// control (RICHTX32.OCX), which cannot be hosted here. It is the WinForms RichTextBox under the
// ActiveX member names that 017's Topic calls: the Sel* properties are variants (object), sizes in
// points, colours as OLE colours and the character offset in twips, as the ActiveX control has them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxRichTextLib
{
    public class DRichTextEvents_KeyDownEvent
    {
        /// <summary>The key code; set to 0 by the handler to cancel the key.</summary>
        public short keyCode;
        /// <summary>The modifier mask: 1 Shift, 2 Ctrl, 4 Alt.</summary>
        public short shift;

        public DRichTextEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void DRichTextEvents_KeyDownEventHandler(object sender, DRichTextEvents_KeyDownEvent e);

    public class AxRichTextBox : RichTextBox, ISupportInitialize
    {
        private readonly RichTextLib.OLEObjects _OLEObjects = new RichTextLib.OLEObjects();

        public event DRichTextEvents_KeyDownEventHandler KeyDownEvent;
        public event EventHandler SelChange;

        /// <summary>The control's saved ActiveX state; the WinForms box keeps none.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        /// <summary>The RTF that TextRTF reports while the box holds no text.</summary>
        public string defTextRTF { get; set; }

        public string TextRTF
        {
            get { return TextLength == 0 && defTextRTF != null ? defTextRTF : UnicodeRtf(Rtf, Text); }
            set
            {
                if (string.IsNullOrEmpty(value) || value == defTextRTF) Clear();
                else if (value.StartsWith("{\\rtf")) Rtf = value;
                else Text = value;
            }
        }

        // Mono's RichTextBox writes each non-ASCII character as \' and its code in hex, which is
        // RTF only up to U+00FF; the control writes a character above it as \uN? (N its signed
        // 16-bit code). The characters are met in the text's order, so \'E9 and a following "A"
        // are told from U+0E9A.
        private static string UnicodeRtf(string rtf, string text)
        {
            int at = 0;
            foreach (char c in text)
            {
                if (c < 0x80) continue;
                string mono = "\\'" + ((int)c).ToString("X");
                at = rtf.IndexOf(mono, at, StringComparison.Ordinal);
                if (at < 0) return rtf;
                string written = c > 0xFF ? "\\u" + (short)c + "?" : mono;
                rtf = rtf.Remove(at, mono.Length).Insert(at, written);
                at += written.Length;
            }
            return rtf;
        }

        public string SelText
        {
            get { return SelectedText; }
            set { SelectedText = value ?? ""; }
        }

        public object SelBold
        {
            get { return SelectionFont != null && SelectionFont.Bold; }
            set { SetStyle(FontStyle.Bold, Convert.ToBoolean(value)); }
        }

        public object SelItalic
        {
            get { return SelectionFont != null && SelectionFont.Italic; }
            set { SetStyle(FontStyle.Italic, Convert.ToBoolean(value)); }
        }

        public object SelUnderline
        {
            get { return SelectionFont != null && SelectionFont.Underline; }
            set { SetStyle(FontStyle.Underline, Convert.ToBoolean(value)); }
        }

        public object SelFontName
        {
            get { return (SelectionFont ?? Font).Name; }
            set
            {
                Font f = SelectionFont ?? Font;
                SelectionFont = new Font(Convert.ToString(value), f.SizeInPoints, f.Style, GraphicsUnit.Point, f.GdiCharSet);
            }
        }

        public object SelFontSize
        {
            get { return (double)(SelectionFont ?? Font).SizeInPoints; }
            set
            {
                Font f = SelectionFont ?? Font;
                SelectionFont = new Font(f.FontFamily, Convert.ToSingle(value), f.Style, GraphicsUnit.Point, f.GdiCharSet);
            }
        }

        /// <summary>The selection's colour as an OLE colour (0x00BBGGRR).</summary>
        public object SelColor
        {
            get { return ColorTranslator.ToOle(SelectionColor); }
            set { SelectionColor = ColorTranslator.FromOle(Convert.ToInt32(value)); }
        }

        /// <summary>0 left, 1 right, 2 centre (RichTextLib.SelAlignmentConstants).</summary>
        public object SelAlignment
        {
            get
            {
                switch (SelectionAlignment)
                {
                    case HorizontalAlignment.Right: return (int)RichTextLib.SelAlignmentConstants.rtfRight;
                    case HorizontalAlignment.Center: return (int)RichTextLib.SelAlignmentConstants.rtfCenter;
                    default: return (int)RichTextLib.SelAlignmentConstants.rtfLeft;
                }
            }
            set
            {
                switch ((RichTextLib.SelAlignmentConstants)Convert.ToInt32(value))
                {
                    case RichTextLib.SelAlignmentConstants.rtfRight: SelectionAlignment = HorizontalAlignment.Right; break;
                    case RichTextLib.SelAlignmentConstants.rtfCenter: SelectionAlignment = HorizontalAlignment.Center; break;
                    default: SelectionAlignment = HorizontalAlignment.Left; break;
                }
            }
        }

        /// <summary>The baseline offset of the selection in twips (positive raises it).</summary>
        public object SelCharOffset
        {
            get { return SelectionCharOffset * 15; }
            set { SelectionCharOffset = Convert.ToInt32(value) / 15; }
        }

        public RichTextLib.OLEObjects OLEObjects
        {
            get { return _OLEObjects; }
        }

        private void SetStyle(FontStyle style, bool on)
        {
            Font f = SelectionFont ?? Font;
            SelectionFont = new Font(f, on ? f.Style | style : f.Style & ~style);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (KeyDownEvent != null)
            {
                short shift = (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0));
                DRichTextEvents_KeyDownEvent args = new DRichTextEvents_KeyDownEvent((short)e.KeyCode, shift);
                KeyDownEvent(this, args);
                if (args.keyCode == 0)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    return;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelChange != null) SelChange(this, e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
