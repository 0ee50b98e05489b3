/*
 * Plain value type grouping session fields: paper number, timing, handle score, client details,
 * answers, remark and a password string.
 */
using System;

namespace Session
{
    //学生考试历史数据结构
    public struct SessionTableEntity
    {
        public Guid ID;
        public string StudentNumber;
        public long PaperNum;
        public DateTime StartTime;
        public long LeftTime;
        public decimal HandleScore;
        public string GridReport;
        public string ClientIP;
        public string ClientName;
        public long ExamTime;
        public string StudentAnswer;
        /// <summary>
        /// Copying this struct copies only the array reference, so every copy shares the same
        /// bytes.
        /// </summary>
        public byte[] StudentContent;
        public string ClientVersion;
        public string Remark;
        public string SessionPassword;
    }
}
