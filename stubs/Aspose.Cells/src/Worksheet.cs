// Stand-in for Aspose.Cells.Worksheet and the workbook's sheet collection (a paid library, not
// served), over NPOI sheets. Only the members that the parts call.
using System.Collections;
using System.Collections.Generic;
using Aspose.Cells.Charts;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
    /// <summary>The sheets of a workbook, in tab order.</summary>
    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
            for (int i = 0; i < workbook.Book.NumberOfSheets; i++)
            {
                sheets.Add(new Worksheet(workbook, workbook.Book.GetSheetAt(i)));
            }
        }

        public Worksheet this[int index]
        {
            get { return sheets[index]; }
        }

        /// <summary>The sheet shown when the file is opened; an index past the last sheet is ignored.</summary>
        public int ActiveSheetIndex
        {
            get { return workbook.Book.ActiveSheetIndex; }
            set
            {
                if (value >= 0 && value < sheets.Count)
                {
                    workbook.Book.SetActiveSheet(value);
                }
            }
        }

        public Worksheet Add(string sheetName)
        {
            Worksheet sheet = new Worksheet(workbook, workbook.Book.CreateSheet(sheetName));
            sheets.Add(sheet);
            return sheet;
        }

        /// <summary>Removes every sheet.</summary>
        public void Clear()
        {
            for (int i = workbook.Book.NumberOfSheets - 1; i >= 0; i--)
            {
                workbook.Book.RemoveSheetAt(i);
            }
            sheets.Clear();
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return sheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>One sheet: its name, cells and charts.</summary>
    public class Worksheet
    {
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook workbook, ISheet sheet)
        {
            Sheet = sheet;
            Cells = new Cells(workbook, sheet);
            Charts = new ChartCollection(sheet);
        }

        public string Name
        {
            get { return Sheet.SheetName; }
        }

        public Cells Cells { get; private set; }

        public ChartCollection Charts { get; private set; }
    }
}
