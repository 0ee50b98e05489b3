/*
 * Declares the shared data shapes for the Student program: value-type records for students, course
 * enrolments, exam scores, score weighting and terms, enums choosing how exports are grouped and
 * how duplicate exam numbers are handled, and delegate signatures for import and export events.
 * None of these types has methods, so callers fill and read the fields directly. Assigning a
 * struct copies its fields, but array fields still point to the same array.
 */
using System;
using System.Windows.Forms;

namespace Student
{
    /// <summary>
    /// 课考信息
    /// </summary>
    public struct CourseStudentInfo
    {
        public int examsem;//考试轮次
        public Guid teacher;//任课教师
        public bool isAdmin;//是否为管理员
        /// <summary>
        /// A new CourseStudentInfo starts with currentGroup at 0 and currentGroupName null until a
        /// caller sets them.
        /// </summary>
        public int currentGroup;//当前考场
        public string currentGroupName;//当前考场名
    }

    /// <summary>
    /// 导出课考选项
    /// </summary>
    public enum ExportClassStyle
    {
        /// <summary>
        /// Members take implicit values from 0 upward, so ECS_NONE is 0 and is also the default for
        /// an unset ExportClassStyle.
        /// </summary>
        ECS_NONE,
        ECS_COLLEGE,
        ECS_FACULTY,
        ECS_CLASS,
        ECS_COURSENO,
        ECS_COURSENAME,
        ECS_CTEACHER
    }

    /// <summary>
    /// 导出课考选项
    /// </summary>
    public enum ExportPackageClassStyle
    {

        /// <summary>
        /// This enum has no "none" member, so an unset value is 0 and selects EPCS_COLLEGE.
        /// </summary>
        EPCS_COLLEGE,
        EPCS_FACULTY,
        EPCS_CLASS,
        EPCS_COURSENO,
        EPCS_CTEACHER,
        EPCS_PAPERNUM
    }

    /// <summary>
    /// 导出时同样考号的考生的状态
    /// </summary>
    public enum InportExportStudentSameNumberState
    {
        /// <summary>
        /// The explicit values make None the default, so replacing an existing student happens only
        /// when ToCover is set.
        /// </summary>
        None = 0,
        ToCover = 1,
    }

    /// <summary>
    /// 学生信息
    /// </summary>
    public struct StudentInfo
    {
        /// <summary>
        /// StudentInfo has capitalized and lowercase fields with similar names, such as Cteacher
        /// and cteacher or Roomno and roomno. Each is a separate field and must be set on its own.
        /// </summary>
        public Guid StudentID;				//学生ID
        public string StudentNumber;    //学生自定义考号
        public string Name;        //学生姓名
        public string College;        //学生单位
        public string Faculty;        //学生院系
        public string Class;          //学生班级
        public string Password;         //密码
        /// <summary>
        /// Copying a StudentInfo shares this array, so changing the photo bytes through one copy
        /// also changes them in the other.
        /// </summary>
        public byte[] Photo;		//照片

        public string GradeNo;         //所在年级
        public string Acayear;         //学年
        public string Examsem;         //考试轮次
        public string Roomno;          //考场编号
        public string Courseno;        //课程编号
        public string Coursename;      //课程名称
        public string Cteacher;        //任课教师
        public string Campus;          //学生所属校区
        public string Accfor;          //定向单位	
        public string ClassType;	//学生所属班级属性(社会班 定向班 其他班)

        public string techclass;        //考试班级
        public string cteacher;
        public string tasknum;
        public string coursenum;
        public string coursename;
        public string gradeno;
        public string semester;
        public string campus;
        public string roomno;

        /// <summary>
        /// The int CourseNo is a separate field from the string Courseno.
        /// </summary>
        public int CourseNo;			//课程编号
        public int ExamTerm;			//班级考试轮次
    }

    public struct StudentCourseInfo{
        public Guid StudentID;				//学生ID
        public string StudentNumber;        //学生自定义考号
        public string Name;                 //学生姓名
        public string College;              //学生单位
        public string Faculty;              //学生院系
        public string Class;                //学生班级
        public string Password;             //密码
        public byte[] Photo;		        //照片

        public string ClassType;            //学生所属班级属性(社会班 定向班 其他班)

        public string techclass;            //考试班级
        public string cteacher;
        public string tasknum;
        public string coursenum;
        public string coursename;
        public string gradeno;
        public string semester;
        public string campus;
        public string roomno;
    
        public int CourseNo;			    //课程编号
        public int ExamTerm;			    //班级考试轮次
        /// <summary>
        /// This struct carries the teacher as a Guid here. StudentInfo carries the teacher only as
        /// strings.
        /// </summary>
        public Guid CourseTeacher;         //任课教师ID
    }
    public struct StudentExamInfo
    {
        public string Report;				//总评成绩
        public float qScore;
        public float sScore;				//成绩
    }

    /// <summary>
    /// 自定义总评成绩项目
    /// </summary>
    public struct CustomSumScore
    {
        public bool SumScore;	//是否自定义总评成绩
        public int psScale;		//平时
        public int czScale;		//操作
        public int jkScale;		//卷面
    }
    //数据传输相关结构

    public delegate void InportingEventHadler(object sender, InportingEvent e);
    public delegate void BeforeInportEventHadler(object sender, BeforeInportEvent e);
    public delegate void BeforeExportEventHadler(int ExportCount);
    public delegate void ExportingEventHandler(int ExportCount);
    public delegate void ExportOverEventHandler(int ExportCount);
    public delegate void ExportErrorEventHadler(string ErrorInfo);
    public delegate void InportErrorEventHadler(object sender, InportErrorEvent e);
    /// <summary>
    /// 自动归并总评成绩
    /// </summary>
    public struct SumScoreSet
    {
        /// <summary>
        /// A default SumScoreSet has Used false and all three thresholds at 0.
        /// </summary>
        public bool Used;
        public float PSPassScore;
        public float JSPassScore;
        public float SecondScore;
    }

    public struct TermInfo
    {
        /// <summary>
        /// A default TermInfo has ID 0, a null TermName and Status false.
        /// </summary>
        public int ID;
        public string TermName;
        public bool Status;
    }
}
