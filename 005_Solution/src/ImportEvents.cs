/*
 * Event argument classes for an import: a pending record count, progress counts and error text,
 * exposed as public fields.
 */
using System;

namespace Solution
{
    /// <summary>
    /// 导入前事件参数
    /// </summary>
    public class BeforeImportEvent : EventArgs
    {
        /// <summary>
        /// 待导入记录数
        /// </summary>
        public int ImportDataCount;
    }

    public class ImportingEvent : EventArgs
    {
        public int ListCount;
        public int ImportCount;
    }

    public class ImportErrorEvent:EventArgs
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string ErrorInfo = "";
    }
}
