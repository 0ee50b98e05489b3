// Stand-in for Aspose.Cells.Workbook (a paid library, not served): opens and saves .xls/.xlsx
// files through NPOI. Only the members that the parts call.
using System.Collections.Generic;
using System.IO;
using Aspose.Cells.Properties;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    /// <summary>The file formats the parts save in.</summary>
    public enum SaveFormat
    {
        Xlsx
    }

    /// <summary>Workbook settings: a password set here encrypts the saved file.</summary>
    public class WorkbookSettings
    {
        public string Password { get; set; }
    }

    /// <summary>An Excel workbook held in memory.</summary>
    public class Workbook
    {
        internal readonly IWorkbook Book;
        internal readonly Dictionary<string, ICellStyle> StyleCache = new Dictionary<string, ICellStyle>();
        private WorksheetCollection worksheets;
        private BuiltInDocumentPropertyCollection properties;

        /// <summary>A new .xlsx workbook with one empty sheet.</summary>
        public Workbook()
        {
            Book = new XSSFWorkbook();
            Book.CreateSheet("Sheet1");
            Settings = new WorkbookSettings();
        }

        /// <summary>Opens an .xls or .xlsx file; the format is told from the content.</summary>
        public Workbook(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                Book = WorkbookFactory.Create(fs);
            }
            FileName = file;
            Settings = new WorkbookSettings();
        }

        public string FileName { get; set; }

        public WorkbookSettings Settings { get; private set; }

        public WorksheetCollection Worksheets
        {
            get { return worksheets ?? (worksheets = new WorksheetCollection(this)); }
        }

        public BuiltInDocumentPropertyCollection BuiltInDocumentProperties
        {
            get { return properties ?? (properties = new BuiltInDocumentPropertyCollection(Book)); }
        }

        /// <summary>Saves in the workbook's own format (.xlsx for a new workbook).</summary>
        public void Save(string file)
        {
            foreach (Worksheet sheet in Worksheets)
            {
                sheet.Charts.Draw();
                // Formulas are worked out by Excel when it opens the file.
                sheet.Sheet.ForceFormulaRecalculation = true;
            }
            if (string.IsNullOrEmpty(Settings.Password) || !(Book is XSSFWorkbook))
            {
                using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                {
                    Book.Write(fs, true);
                }
                return;
            }
            // With a password the .xlsx package is written encrypted, so Excel asks for the
            // password before it opens the file (the parts set one on new workbooks only).
            using (MemoryStream package = new MemoryStream())
            {
                Book.Write(package, true);
                PasswordEncryptor.Write(package.ToArray(), Settings.Password, file);
            }
        }

        /// <summary>Saves as .xlsx, the format of every workbook the parts create.</summary>
        public void Save(string file, SaveFormat format)
        {
            Save(file);
        }
    }
}
