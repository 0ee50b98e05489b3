/*
 * Plain value type holding a session's ID, student number, exam solution, state, score and
 * sequence, plus descriptive string fields such as college, faculty and course; it has no methods.
 */
using System;

namespace Session
{
    /// <summary>
    /// Assigning this struct copies every field, including its many string references.
    /// </summary>
    public struct SessionEntity
    {
        public Guid ID;
        public string StudentNumber;
        public Guid ExamSolution;
        public short State;
        public float Score;
        public string Sequence;

        public string college;
        public string faculty;
        public string jwclass;
        public string techclass;
        public string gradeno;
        public string cteacher;
        public string tasknum;
        public string courseno;
        public string coursename;
        public string campus;
        public string examsem;
        public string acayear;
        public string roomno;
    }
}
