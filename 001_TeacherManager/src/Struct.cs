/*
 * Plain value records for faculties, majors, system log entries, teacher grade rows, login users
 * and tracking log entries, each holding only public fields. UserLoginManager fills them from
 * query results and turns their fields into stored-procedure parameters. Because they are structs,
 * assigning or passing one copies it, so a method that must change the caller's record, such as
 * UserLogin, takes it by ref.
 */
using System;

namespace TeacherManager
{
    /// <summary>
    /// 院系信息
    /// </summary>
    public struct Faculty
    {
        /// <summary>
        /// 院系GUID
        /// </summary>
        public Guid ID;
        /// <summary>
        /// 院系简称
        /// </summary>
        public string ShortName;
        /// <summary>
        /// 院系名称
        /// </summary>
        public string NameFor;
        /// <summary>
        /// 排序号
        /// </summary>
        public int SortNum;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CTime;
        /// <summary>
        /// 最后编辑时间
        /// </summary>
        public DateTime ETime;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tele;
        /// <summary>
        /// 办公地点
        /// </summary>
        public string Location;
        /// <summary>
        /// 说明
        /// </summary>
        public string Explain;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark;
    }

    /// <summary>
    /// The values start at 1, so default(LoginType) is 0 and matches no named member.
    /// </summary>
    public enum LoginType { ADMIN = 1, FACULTY = 2, GROUP = 3, PARTTIME=4 };

    /// <summary>
    /// Major record: the same sort, name, timestamp, explanation and remark fields as Faculty, plus
    /// a FacultyID Guid.
    /// </summary>
    public struct Major 
    {
        public Guid ID;
        public Guid FacultyID;
        public int SortNum;
        public string ShortName;
        public string NameFor;
        /// <summary>
        /// CTime and ETime stay DateTime.MinValue until set, because the struct has no constructor
        /// that fills them.
        /// </summary>
        public DateTime CTime;
        public DateTime ETime;
        public string Explain;
        public string Remark;
    }

    /// <summary>
    /// LogRecords passes every field here except cDate to the LogRecord procedure.
    /// </summary>
    public struct Systemlog
    {
        public Guid uID;
        public string uName;

        /// <summary>
        /// cDate is never passed by LogRecords, so whatever value the caller sets here is not
        /// written there.
        /// </summary>
        public DateTime cDate;

        public string uIP;
        public string uHost;
        public string uEvent;
        public string uContent;
    }

    /// <summary>
    /// 教师考试
    /// </summary>
    public struct TeacherGrade
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid ID;
        /// <summary>
        /// 场次号
        /// </summary>
        public Guid SessionID;
        /// <summary>
        /// 学号
        /// </summary>
        public string StudentNumber;
        /// <summary>
        /// 方案号
        /// </summary>
        public Guid SolutionID;
        /// <summary>
        /// 题组号
        /// </summary>
        public Guid GradeID;
        /// <summary>
        /// 题组状态
        /// </summary>
        public int GradeState;
        /// <summary>
        /// 题组结果
        /// </summary>
        public string GradeResult;
    }

    /// <summary>
    /// UserLogin fills ID, Name, decrypted Content, Rank, GroupID, Title and Tele, and replaces
    /// LoginPassword with the stored hash. Parent is sent only by AddTeacherUser.
    /// </summary>
    public struct UserLoginStruct
    {
        /// <summary>
        /// 登录用户guid
        /// </summary>
        public Guid ID;
        /// <summary>
        /// 教师姓名
        /// </summary>
        public string Name;
        /// <summary>
        /// 登录用户名
        /// </summary>
        public string LoginName;
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPassword;
        /// <summary>
        /// 登录内容
        /// </summary>
        public string Content;
        /// <summary>
        /// 管理员登录
        /// </summary>
        public Guid Parent;
        /// <summary>
        /// 身份级别(1超级管理员，2院系管理员，3教研室管理员)
        /// </summary>
        public int Rank;
        /// <summary>
        /// 如果是本院系人员的群号
        /// </summary>
        public Guid GroupID;

        /// <summary>
        /// 职称
        /// </summary>
        public string Title;
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tele;
    }

    /// <summary>
    /// UTLogRecord receives every field here except DateLine.
    /// </summary>
    public struct UserTlog
    {
        /// <summary>
        /// 题库Guid
        /// </summary>
        public Guid Key;
        /// <summary>
        /// 跟踪者
        /// </summary>
        public Guid UID;
        /// <summary>
        /// 跟踪者名称
        /// </summary>
        public string UName;
        /// <summary>
        /// 跟踪时间
        /// </summary>
        public DateTime DateLine;
        /// <summary>
        /// 跟踪具体内容
        /// </summary>
        public string Context;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark;
    }
}
