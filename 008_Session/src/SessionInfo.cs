/*
 * Plain value type holding a full session record: student, exam solution, paper number, timing,
 * state, scores, client machine details, answers, grading fields and remarks; it has no behaviour.
 */
using System;

namespace Session
{
    public struct SessionInfo
    {
        public Guid ID;
        public string StudentNumber;
        public Guid ExamSolution;
        public long PaperNum;
        public DateTime StartTime;
        public DateTime EndTime;
        public long LeftTime;
        public short State;
        public decimal Score;
        public decimal HandleScore;
        public string ClientIP;
        public string Mac;
        public string ClientName;
        public long ExamTime;
        public string StudentAnswer;
        /// <summary>
        /// Because this is an array, copies of the struct share one byte buffer, and changing it
        /// through one copy shows in all of them.
        /// </summary>
        public byte[] StudentContent;
        public string GridReport;
        public Guid TeacherID;
        public short HandleState;
        public string Sequence;
        public string Remark;
        public string ClientVersion;
        public string Addition;
    }
}
