using System;

namespace Session
{
    //远程命令日志数据结构
    public struct StuTLog
    {
        //会话ID
        public Guid SessionID;
        //学生学号
        public string StudentNumber;
        //考试试卷ID
        public Guid ExamSolution;
        //日志内容
        public string LogContent;
        //日志附件
        public byte[] LogFile;
    }
}
