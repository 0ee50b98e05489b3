namespace StudentCommand
{
    /// <summary>
    /// 本机考生的基本信息: the number and name of the student signed in on this station, which the
    /// client records at login and the safety commands carry.
    /// </summary>
    public class StudentBaseInfoCommand
    {
        /// <summary>
        /// 登录考生的学号和姓名, set by the client once the student has signed in.
        /// </summary>
        public static string LoginNumber = "";
        public static string LoginName = "";

        /// <summary>
        /// 学生姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 学号
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// 读取本机登录考生的信息
        /// </summary>
        public void InitInfo()
        {
            Name = LoginName;
            Number = LoginNumber;
        }
    }
}
