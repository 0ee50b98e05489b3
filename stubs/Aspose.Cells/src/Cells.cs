// Stand-in for Aspose.Cells.Cells, Cell and ExportTableOptions (a paid library, not served):
// reads and writes cell values of an NPOI sheet. Only the members that the parts call.
using System;
using System.Data;
using System.Globalization;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    /// <summary>How Cells.ExportDataTable builds its table.</summary>
    public class ExportTableOptions
    {
        /// <summary>Accepted for the callers; every column holds one type already (see ExportAsString).</summary>
        public bool CheckMixedValueType { get; set; }

        /// <summary>The first exported row gives the column names.</summary>
        public bool ExportColumnName { get; set; }

        /// <summary>Every value is exported as the text the cell shows, in string columns.</summary>
        public bool ExportAsString { get; set; }
    }

    /// <summary>The cells of one sheet, addressed by zero-based row and column or by name ("A1").</summary>
    public class Cells
    {
        internal readonly Workbook Workbook;
        internal readonly ISheet Sheet;

        internal Cells(Workbook workbook, ISheet sheet)
        {
            Workbook = workbook;
            Sheet = sheet;
        }

        public Cell this[int row, int column]
        {
            get { return new Cell(this, row, column); }
        }

        public Cell this[string cellName]
        {
            get
            {
                CellReference reference = new CellReference(cellName);
                return new Cell(this, reference.Row, reference.Col);
            }
        }

        /// <summary>Zero-based index of the last row holding a value; -1 for an empty sheet.</summary>
        public int MaxDataRow
        {
            get
            {
                int max = -1;
                foreach (IRow row in Sheet)
                {
                    if (row.RowNum > max && LastDataColumn(row) >= 0)
                    {
                        max = row.RowNum;
                    }
                }
                return max;
            }
        }

        /// <summary>Zero-based index of the last column holding a value; -1 for an empty sheet.</summary>
        public int MaxDataColumn
        {
            get
            {
                int max = -1;
                foreach (IRow row in Sheet)
                {
                    max = Math.Max(max, LastDataColumn(row));
                }
                return max;
            }
        }

        private static int LastDataColumn(IRow row)
        {
            for (int c = row.LastCellNum - 1; c >= 0; c--)
            {
                ICell cell = row.GetCell(c);
                if (cell != null && cell.CellType != CellType.Blank)
                {
                    return c;
                }
            }
            return -1;
        }

        /// <summary>Exports totalRows x totalColumns cells from (firstRow, firstColumn), with the values
        /// as the cells hold them (numbers as double); the first row gives the column names when asked.</summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            ExportTableOptions options = new ExportTableOptions();
            options.ExportColumnName = exportColumnName;
            return ExportDataTable(firstRow, firstColumn, totalRows, totalColumns, options);
        }

        /// <summary>Exports totalRows x totalColumns cells from (firstRow, firstColumn). A header row
        /// counts in totalRows. An empty cell becomes DBNull.</summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns, ExportTableOptions options)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                string name = options.ExportColumnName ? Cell.Text(GetCell(firstRow, firstColumn + c)) : null;
                if (string.IsNullOrEmpty(name))
                {
                    name = "Column" + (c + 1);
                }
                // DataTable column names must be unique: a repeated header gets its column number.
                if (table.Columns.Contains(name))
                {
                    name += (c + 1).ToString();
                }
                table.Columns.Add(name, options.ExportAsString ? typeof(string) : typeof(object));
            }
            for (int r = options.ExportColumnName ? firstRow + 1 : firstRow; r < firstRow + totalRows; r++)
            {
                DataRow dataRow = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                {
                    ICell cell = GetCell(r, firstColumn + c);
                    object value = options.ExportAsString ? Cell.Text(cell) : Cell.RawValue(cell);
                    dataRow[c] = value ?? DBNull.Value;
                }
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>Merges totalRows x totalColumns cells from (firstRow, firstColumn) into one.</summary>
        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            Sheet.AddMergedRegion(new CellRangeAddress(firstRow, firstRow + totalRows - 1, firstColumn, firstColumn + totalColumns - 1));
        }

        /// <summary>Sets a row's height in points.</summary>
        public void SetRowHeight(int row, double height)
        {
            (Sheet.GetRow(row) ?? Sheet.CreateRow(row)).HeightInPoints = (float)height;
        }

        internal ICell GetCell(int row, int column)
        {
            IRow r = Sheet.GetRow(row);
            return r == null ? null : r.GetCell(column);
        }

        internal ICell GetOrCreateCell(int row, int column)
        {
            IRow r = Sheet.GetRow(row) ?? Sheet.CreateRow(row);
            return r.GetCell(column) ?? r.CreateCell(column);
        }
    }

    /// <summary>One cell. Reading an empty cell creates nothing and gives a null Value.</summary>
    public class Cell
    {
        private readonly Cells cells;
        private readonly int row;
        private readonly int column;

        internal Cell(Cells cells, int row, int column)
        {
            this.cells = cells;
            this.row = row;
            this.column = column;
        }

        /// <summary>The value: string, double, bool, or null for an empty cell. Setting a number
        /// stores a number, null or DBNull empties the cell, anything else is stored as its text.</summary>
        public object Value
        {
            get { return RawValue(cells.GetCell(row, column)); }
            set
            {
                ICell cell = cells.GetOrCreateCell(row, column);
                if (value == null || value is DBNull)
                {
                    cell.SetBlank();
                }
                else if (value is bool)
                {
                    cell.SetCellValue((bool)value);
                }
                else if (value is float)
                {
                    // Through the float's own text, so 0.1f is stored as 0.1.
                    cell.SetCellValue(double.Parse(((float)value).ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
                }
                else if (value is double || value is decimal || value is int || value is long || value is short || value is byte)
                {
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    cell.SetCellValue(value.ToString());
                }
            }
        }

        /// <summary>Stores a text. With isConverted a text that reads as a number is stored as a
        /// number; a leading apostrophe marks text, as in Excel, and is not stored.</summary>
        public void PutValue(string stringValue, bool isConverted, bool setStyle)
        {
            double number;
            if (stringValue != null && stringValue.StartsWith("'"))
            {
                Value = stringValue.Substring(1);
            }
            else if (isConverted && double.TryParse(stringValue, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                Value = number;
            }
            else
            {
                Value = stringValue;
            }
        }

        /// <summary>Sets a formula such as "=SUM(B2:B4)".</summary>
        public string Formula
        {
            set { cells.GetOrCreateCell(row, column).SetCellFormula(value.TrimStart('=')); }
        }

        public Style GetStyle()
        {
            ICell cell = cells.GetCell(row, column);
            ICellStyle cellStyle = cell != null ? cell.CellStyle : cells.Workbook.Book.GetCellStyleAt(0);
            return new Style(cellStyle, cellStyle.GetFont(cells.Workbook.Book));
        }

        public void SetStyle(Style style)
        {
            cells.GetOrCreateCell(row, column).CellStyle = style.ToCellStyle(cells.Workbook);
        }

        internal static object RawValue(ICell cell)
        {
            if (cell == null)
            {
                return null;
            }
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return null;
            }
        }

        /// <summary>The text the cell shows; null for an empty cell. A number in the General format
        /// is written out in full (a student number 201900010001 stays as it is).</summary>
        internal static string Text(ICell cell)
        {
            object value = RawValue(cell);
            if (value is double)
            {
                if (cell.CellStyle.DataFormat != 0 || DateUtil.IsCellDateFormatted(cell))
                {
                    return new DataFormatter(CultureInfo.InvariantCulture).FormatCellValue(cell);
                }
                return ((double)value).ToString(CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? "TRUE" : "FALSE";
            }
            return (string)value;
        }
    }
}
