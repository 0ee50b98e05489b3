/*
 * Value struct recording one file entry, identified by session, solution and question GUIDs plus a
 * student number, with file number, type, timestamp and remark.
 */
using System;

namespace Session
{
	public struct SessionFile
	{
        public Guid sessionID;         //考试唯一标识
        public string studentNumber;   //学生考号
        public Guid solutionID;        //方案唯一标识
        public Guid questionID;        //试题唯一标识
        public string questionType;    //文件类型
        public string fileNumber;      //文件编号
        public DateTime lastEditTime;  //最后添加时间
        public string fileRemark;      //文件备注
	}
}
