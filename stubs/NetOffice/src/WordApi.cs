// Stand-in for NetOffice.WordApi (Word automation): Word is a host program that these machines
// lack, so creating an Application throws a COMException "Office is not available"; the other
// members exist for the callers to compile and report the same if reached.
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    public class Application
    {
        public Application()
        {
            throw OfficeHost.NotAvailable();
        }

        public WdAlertLevel DisplayAlerts
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public bool Visible
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public Documents Documents => throw OfficeHost.NotAvailable();

        public void Quit() => throw OfficeHost.NotAvailable();

        public void Dispose() => throw OfficeHost.NotAvailable();
    }

    public class Documents
    {
        public Document Add() => throw OfficeHost.NotAvailable();
    }

    public class Document
    {
        public Paragraphs Paragraphs => throw OfficeHost.NotAvailable();

        public void Close() => throw OfficeHost.NotAvailable();
    }

    public class Paragraphs
    {
        public ParagraphFormat Format => throw OfficeHost.NotAvailable();

        public Paragraph Add() => throw OfficeHost.NotAvailable();
    }

    public class ParagraphFormat
    {
        public WdBaselineAlignment BaseLineAlignment
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }
    }

    public class Paragraph
    {
        public Range Range => throw OfficeHost.NotAvailable();
    }

    public class Range
    {
        public string Text
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public Font Font => throw OfficeHost.NotAvailable();

        public void InsertFile(string fileName, object range, object confirmConversions, object link, object attachment) => throw OfficeHost.NotAvailable();

        public void InsertAfter(string text) => throw OfficeHost.NotAvailable();
    }

    public class Font
    {
        public string Name
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public float Size
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }

        public int Bold
        {
            get => throw OfficeHost.NotAvailable();
            set => throw OfficeHost.NotAvailable();
        }
    }
}

namespace NetOffice.WordApi.Enums
{
    public enum WdAlertLevel
    {
        wdAlertsNone
    }

    /// <summary>
    /// This stub's WdBaselineAlignment holds only wdBaselineAlignCenter, with the value 0, whereas
    /// Word defines it as 1 (0 is wdBaselineAlignTop).
    /// </summary>
    public enum WdBaselineAlignment
    {
        wdBaselineAlignCenter
    }
}

namespace NetOffice.WordApi.Tools
{
    /// <summary>Helpers bound to one Word Application.</summary>
    public class CommonUtils
    {
        public CommonUtils(Application application) => throw OfficeHost.NotAvailable();
    }
}
