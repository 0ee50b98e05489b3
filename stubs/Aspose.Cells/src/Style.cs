// Stand-in for Aspose.Cells.Style, Font and TextAlignmentType (a paid library, not served): the
// number format, font and horizontal alignment of a cell, kept as NPOI cell styles.
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    public enum TextAlignmentType
    {
        General,
        Center
    }

    /// <summary>The font of a Style (named so as not to clash with System.Drawing.Font in the callers).</summary>
    public class StyleFont
    {
        public bool IsBold { get; set; }

        public string Name { get; set; }

        public int Size { get; set; }
    }

    /// <summary>A cell's look, read by Cell.GetStyle and applied by Cell.SetStyle.</summary>
    public class Style
    {
        internal Style(ICellStyle cellStyle, IFont font)
        {
            Number = cellStyle.DataFormat;
            HorizontalAlignment = cellStyle.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Center ? TextAlignmentType.Center : TextAlignmentType.General;
            Font = new StyleFont { IsBold = font.IsBold, Name = font.FontName, Size = (int)font.FontHeightInPoints };
        }

        /// <summary>A built-in Excel number format, e.g. 2 "0.00", 10 "0.00%".</summary>
        public int Number { get; set; }

        public StyleFont Font { get; private set; }

        public TextAlignmentType HorizontalAlignment { get; set; }

        /// <summary>One NPOI style per distinct look, shared by the cells that use it.</summary>
        internal ICellStyle ToCellStyle(Workbook workbook)
        {
            string key = string.Join("|", Number, Font.IsBold, Font.Name, Font.Size, HorizontalAlignment);
            ICellStyle cellStyle;
            if (!workbook.StyleCache.TryGetValue(key, out cellStyle))
            {
                IFont font = workbook.Book.CreateFont();
                font.IsBold = Font.IsBold;
                font.FontName = Font.Name;
                font.FontHeightInPoints = Font.Size;
                cellStyle = workbook.Book.CreateCellStyle();
                cellStyle.DataFormat = (short)Number;
                cellStyle.SetFont(font);
                cellStyle.Alignment = HorizontalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.HorizontalAlignment.Center : NPOI.SS.UserModel.HorizontalAlignment.General;
                workbook.StyleCache.Add(key, cellStyle);
            }
            return cellStyle;
        }
    }
}
