using System;

namespace Student
{
    /// <summary>
    /// Settings for the overall grade; the pass marks only matter while Used is true.
    /// </summary>
    public struct SumScoreSet
    {
        public bool Used;//是否启用总评分
        public float PSPassScore;//平时及格分数
        public float JSPassScore;//卷面及格分数
        public float SecondScore;//意外
    }
    public struct CustomSumScore
    {
        public bool SumScore;//是否应用了传统计分方式
        /// <summary>
        /// The three scales are percentages of a 100-point total, e.g. 30, 20 and 50 add up to 100.
        /// </summary>
        public int psScale;//百分制下平时占总分的百分比
        public int czScale;//百分制下操作题占总分的百分比
        public int jkScale;//百分制下上机考试占总分的百分比
    }
    public struct StudentExamInfo
    {
        public string Report;//总评报告
        public float qScore;//上机题得分
        public float sScore;//总评得分
    }
    public struct StudentInfo
    {
        /// <summary>
        /// StudentNumber can repeat, so StudentID is the only field that tells two records apart.
        /// </summary>
        public Guid StudentID;//学生ID，唯一
        public string StudentNumber;//学号，不唯一
        public string Name;//姓名
        public string College;//学院
        public string Faculty;//专业
        public string Class;//班级
        public string Password;//密码
        public byte[] Photo;//照片
        public string GradeNo;//年级
        public string Acayear;//学年
        public string Examsem;//学期
        public string Roomno;//考场
        public string Courseno;//课程号
        public string Coursename;//课程名
        public string Cteacher;//任课老师
        public string Campus;//校区
        public string Accfor;//考试性质
    }
}
