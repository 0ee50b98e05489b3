// Stand-in for Aspose.Cells.Charts (a paid library, not served): a sheet's charts, drawn into the
// .xlsx file through NPOI when the workbook is saved. Only the members that the parts call.
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.SS.UserModel.Charts;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells.Charts
{
    /// <summary>Chart types; drawn as NPOI column charts.</summary>
    public enum ChartType
    {
        Column3DClustered
    }

    /// <summary>The charts of one sheet.</summary>
    public class ChartCollection
    {
        private readonly ISheet sheet;
        private readonly List<Chart> charts = new List<Chart>();

        internal ChartCollection(ISheet sheet)
        {
            this.sheet = sheet;
        }

        public Chart this[int index]
        {
            get { return charts[index]; }
        }

        /// <summary>Adds a chart over zero-based rows upperLeftRow..lowerRightRow and columns
        /// upperLeftColumn..lowerRightColumn; returns its index.</summary>
        public int Add(ChartType type, int upperLeftRow, int upperLeftColumn, int lowerRightRow, int lowerRightColumn)
        {
            charts.Add(new Chart(upperLeftRow, upperLeftColumn, lowerRightRow, lowerRightColumn));
            return charts.Count - 1;
        }

        /// <summary>Draws the charts not yet drawn (Workbook.Save calls this; .xlsx only).</summary>
        internal void Draw()
        {
            if (!(sheet is XSSFSheet))
            {
                return;
            }
            foreach (Chart chart in charts)
            {
                if (!chart.Drawn)
                {
                    chart.Draw(sheet);
                }
            }
        }
    }

    public class Chart
    {
        private readonly int row1, column1, row2, column2;

        internal Chart(int row1, int column1, int row2, int column2)
        {
            this.row1 = row1;
            this.column1 = column1;
            this.row2 = row2;
            this.column2 = column2;
            NSeries = new SeriesCollection();
        }

        internal bool Drawn { get; private set; }

        public SeriesCollection NSeries { get; private set; }

        public bool ShowLegend { get; set; }

        internal void Draw(ISheet sheet)
        {
            IDrawing drawing = sheet.CreateDrawingPatriarch();
            IChart chart = drawing.CreateChart(drawing.CreateAnchor(0, 0, 0, 0, column1, row1, column2, row2));
            if (ShowLegend)
            {
                chart.GetOrCreateLegend().Position = LegendPosition.Right;
            }
            IColumnChartData<string, double> data = chart.ChartDataFactory.CreateColumnChartData<string, double>();
            IChartAxis bottomAxis = chart.ChartAxisFactory.CreateCategoryAxis(AxisPosition.Bottom);
            IValueAxis leftAxis = chart.ChartAxisFactory.CreateValueAxis(AxisPosition.Left);
            leftAxis.Crosses = AxisCrosses.AutoZero;
            foreach (KeyValuePair<string, bool> area in NSeries.Areas)
            {
                CellRangeAddress r = CellRangeAddress.ValueOf(area.Key);
                bool vertical = area.Value;
                // As Excel reads a table: a first row or first column of text holds the series
                // names and the category labels; the numbers are the rest.
                bool labelRow = IsText(sheet, r.FirstRow, r.FirstColumn + 1, r.FirstRow, r.LastColumn);
                bool labelColumn = IsText(sheet, r.FirstRow + 1, r.FirstColumn, r.LastRow, r.FirstColumn);
                int row0 = labelRow ? r.FirstRow + 1 : r.FirstRow;
                int column0 = labelColumn ? r.FirstColumn + 1 : r.FirstColumn;
                int count = vertical ? r.LastColumn - column0 + 1 : r.LastRow - row0 + 1;
                for (int i = 0; i < count; i++)
                {
                    CellRangeAddress values = vertical
                        ? new CellRangeAddress(row0, r.LastRow, column0 + i, column0 + i)
                        : new CellRangeAddress(row0 + i, row0 + i, column0, r.LastColumn);
                    IChartDataSource<string> categories;
                    if (!string.IsNullOrEmpty(NSeries.CategoryData))
                    {
                        categories = DataSources.FromStringCellRange(sheet, CellRangeAddress.ValueOf(NSeries.CategoryData));
                    }
                    else if (vertical ? labelColumn : labelRow)
                    {
                        categories = DataSources.FromStringCellRange(sheet, vertical
                            ? new CellRangeAddress(row0, r.LastRow, r.FirstColumn, r.FirstColumn)
                            : new CellRangeAddress(r.FirstRow, r.FirstRow, column0, r.LastColumn));
                    }
                    else
                    {
                        string[] numbers = new string[values.NumberOfCells];
                        for (int n = 0; n < numbers.Length; n++)
                        {
                            numbers[n] = (n + 1).ToString();
                        }
                        categories = DataSources.FromArray(numbers);
                    }
                    IColumnChartSeries<string, double> series = data.AddSeries(categories, DataSources.FromNumericCellRange(sheet, values));
                    if (vertical ? labelRow : labelColumn)
                    {
                        series.SetTitle(vertical ? new CellReference(sheet.SheetName, r.FirstRow, column0 + i, true, true) : new CellReference(sheet.SheetName, row0 + i, r.FirstColumn, true, true));
                    }
                }
            }
            chart.Plot(data, bottomAxis, leftAxis);
            Drawn = true;
        }

        /// <summary>True when the range holds cells and every one of them is text.</summary>
        private static bool IsText(ISheet sheet, int row1, int column1, int row2, int column2)
        {
            if (row1 > row2 || column1 > column2)
            {
                return false;
            }
            for (int r = row1; r <= row2; r++)
            {
                for (int c = column1; c <= column2; c++)
                {
                    ICell cell = sheet.GetRow(r) == null ? null : sheet.GetRow(r).GetCell(c);
                    if (cell == null || cell.CellType != CellType.String)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }

    /// <summary>The data series of a chart, given as cell areas such as "A7:K8".</summary>
    public class SeriesCollection
    {
        internal readonly List<KeyValuePair<string, bool>> Areas = new List<KeyValuePair<string, bool>>();

        /// <summary>Adds the series of an area: one per column when isVertical, else one per row.</summary>
        public void Add(string area, bool isVertical)
        {
            Areas.Add(new KeyValuePair<string, bool>(area, isVertical));
        }

        /// <summary>The area of the category labels; empty takes them from the area's label row or
        /// column, or numbers them 1, 2, 3 ...</summary>
        public string CategoryData { get; set; }
    }
}
