using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Xml;
using DataAccessLayer;

namespace Question.Base
{
    /// <summary>
    /// 数据库公用方法: one shared instance per helper class (GetSingleObject), and the warnings a
    /// student station sends the teacher's monitor, stored as student commands in the info
    /// database (procedure StudentCommand_Add) for the signed-in student and plan.
    /// </summary>
    public class PubFuncForDB
    {
        private static readonly Dictionary<Type, object> singleObjects = new Dictionary<Type, object>();

        /// <summary>
        /// 信息数据库连接字符串, and the student and plan the warnings are stored under; the client
        /// sets them once the student has signed in.
        /// </summary>
        public string InfoConnString = "";
        public string StudentNumber = "";
        public Guid SolutionID = Guid.Empty;

        public static T GetSingleObject<T>() where T : new()
        {
            lock (singleObjects)
            {
                object instance;
                if (!singleObjects.TryGetValue(typeof(T), out instance))
                {
                    instance = new T();
                    singleObjects.Add(typeof(T), instance);
                }
                return (T)instance;
            }
        }

        /// <summary>
        /// 发送考生警告命令: the command's class name is the command name, and its public properties
        /// become the attributes of one XML element, the command argument. For example an
        /// ErrLockCommand is stored as ErrLockCommand / &lt;ErrLockCommand ClickupAction="请拔掉：X" .../&gt;.
        /// </summary>
        public void SendToStudentWaringCommend(object command)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement(command.GetType().Name);
            foreach (PropertyInfo property in command.GetType().GetProperties())
            {
                object value = property.GetValue(command, null);
                element.SetAttribute(property.Name, value == null ? "" : value.ToString());
            }
            SqlData sd = new SqlData();
            try
            {
                sd.CustomConnecionString = InfoConnString;
                sd.CreateCommand("StudentCommand_Add");
                sd.AddParameter("@studentNumber", SqlDbType.VarChar, ParameterDirection.Input, StudentNumber);
                sd.AddParameter("@solutionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, SolutionID);
                sd.AddParameter("@questionID", SqlDbType.UniqueIdentifier, ParameterDirection.Input, Guid.Empty);
                sd.AddParameter("@destination", SqlDbType.VarChar, ParameterDirection.Input, "");
                sd.AddParameter("@commandName", SqlDbType.VarChar, ParameterDirection.Input, element.Name);
                sd.AddParameter("@commandArgument", SqlDbType.VarChar, ParameterDirection.Input, element.OuterXml);
                sd.AddParameter("@sameState", SqlDbType.Bit, ParameterDirection.Input, 1);
                sd.ExecuteCommand();
            }
            finally
            {
                sd.Close();
            }
        }
    }
}
