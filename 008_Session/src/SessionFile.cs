/*
 * Plain value type tying a file to a session, student, solution and question, with type, last edit
 * time and remark.
 */
using System;

namespace Session
{
    public struct SessionFile
    {
        public Guid sessionID;
        public string studentNumber;
        public Guid solutionID;
        public Guid questionID;
        public string questionType;
        public string fileNumber;
        public DateTime lastEditTime;
        public string fileRemark;
       
    }
}
