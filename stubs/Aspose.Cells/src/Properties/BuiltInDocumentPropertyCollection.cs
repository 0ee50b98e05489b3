// Stand-in for Aspose.Cells.Properties.BuiltInDocumentPropertyCollection (a paid library, not
// served): the title, subject, author and creation time saved in an .xlsx file (NPOI core properties).
using System;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells.Properties
{
    public class BuiltInDocumentPropertyCollection
    {
        private readonly IWorkbook book;

        internal BuiltInDocumentPropertyCollection(IWorkbook book)
        {
            this.book = book;
        }

        private NPOI.CoreProperties Core
        {
            get { return ((XSSFWorkbook)book).GetProperties().CoreProperties; }
        }

        public string Title
        {
            get { return Core.Title; }
            set { Core.Title = value; }
        }

        public string Subject
        {
            get { return Core.Subject; }
            set { Core.Subject = value; }
        }

        public string Author
        {
            get { return Core.Creator; }
            set { Core.Creator = value; }
        }

        public DateTime CreatedTime
        {
            get { return Core.Created ?? DateTime.MinValue; }
            set { Core.Created = value; }
        }
    }
}
