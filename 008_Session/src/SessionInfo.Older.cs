using System;

namespace Session
{
    #region 考试成绩结构
    /// <summary>
    /// 考试成绩结构
    /// </summary>
    public struct SessionInfo
    {
        /// <summary>
        /// Struct fields start null or zero, so reference fields such as StudentNumber,
        /// StudentAnswer and StudentContent may be null.
        /// </summary>
        public Guid ID;						//用户唯一标识
        public string StudentNumber;		//学生考号
        public Guid ExamSolution;			//考试唯一标识
        public long PaperNum;               //试卷编号
        public DateTime StartTime;			//开始时间
        public DateTime EndTime;			//结束时间
        public long LeftTime;				//剩余时间
        /// <summary>
        /// State and HandleState are short codes whose meanings are not defined in this type.
        /// </summary>
        public short State;					//考试状态
        public decimal Score;				//成绩
        /// <summary>
        /// HandleScore is kept apart from Score, so the two can be set independently.
        /// </summary>
        public decimal HandleScore;			//手工评阅部分成绩
        public string ClientIP;				//客户端IP
        public string ClientName;			//客户端计算机名
        public long ExamTime;				//本次考试时间
        public string StudentAnswer;		//答案
        public byte[] StudentContent;		//答题内容
        public string GridReport;			//表格型评分结果
        public Guid TeacherID;				//教师ID
        public short HandleState;			//手工评分状态
        public string Sequence;				//分组序列
        public string Remark;               //备注
        public string ClientVersion;        //客户端显示界面文件版本
        public string Addition;				//附加信息
    }
    #endregion
}
