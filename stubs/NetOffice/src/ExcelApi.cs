// Stand-in for NetOffice.ExcelApi (Excel automation): Excel is a host program that these machines
// lack, so creating an Application throws a COMException "Office is not available"; the other
// members exist for the callers to compile and report the same if reached.
using NetOffice.ExcelApi.Tools;

namespace NetOffice.ExcelApi
{
    public class Application
    {
        public Application()
        {
            throw OfficeHost.NotAvailable();
        }

        public Workbooks Workbooks => throw OfficeHost.NotAvailable();

        public void Quit() => throw OfficeHost.NotAvailable();

        public void Dispose() => throw OfficeHost.NotAvailable();
    }

    public class Workbooks
    {
        public Workbook Add() => throw OfficeHost.NotAvailable();
    }

    public class Workbook
    {
        public Sheets Worksheets => throw OfficeHost.NotAvailable();

        public void SaveAs(object fileName) => throw OfficeHost.NotAvailable();
    }

    public class Sheets
    {
        public object this[object index] => throw OfficeHost.NotAvailable();
    }

    public class Worksheet
    {
        public string Name
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public Range Cells => throw OfficeHost.NotAvailable();

        public Range get_Range(object cell1, object cell2) => throw OfficeHost.NotAvailable();
    }

    public class Range
    {
        public Range this[object rowIndex, object columnIndex] => throw OfficeHost.NotAvailable();

        public object Value
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public object HorizontalAlignment
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public Interior Interior => throw OfficeHost.NotAvailable();

        public Range EntireColumn => throw OfficeHost.NotAvailable();

        public object AutoFit() => throw OfficeHost.NotAvailable();
    }

    public class Interior
    {
        public object Color
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }
    }
}

namespace NetOffice.ExcelApi.Enums
{
    /// <summary>
    /// This stub's XlVAlign holds only xlVAlignCenter, with the value 0, whereas Excel defines
    /// xlVAlignCenter as -4108.
    /// </summary>
    public enum XlVAlign
    {
        xlVAlignCenter
    }
}

namespace NetOffice.ExcelApi.Tools
{
    public enum DocumentFormat
    {
        Normal
    }

    /// <summary>Helpers bound to one Excel Application.</summary>
    public class CommonUtils
    {
        public CommonUtils(Application application) => throw OfficeHost.NotAvailable();

        public FileUtils File => throw OfficeHost.NotAvailable();

        public ColorUtils Color => throw OfficeHost.NotAvailable();
    }

    public class FileUtils
    {
        public string Combine(string directoryPath, string fileName, DocumentFormat format) => throw OfficeHost.NotAvailable();
    }

    public class ColorUtils
    {
        public double ToDouble(System.Drawing.Color color) => throw OfficeHost.NotAvailable();
    }
}
