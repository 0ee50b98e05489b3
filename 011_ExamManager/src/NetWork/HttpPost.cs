using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;

namespace ExamManager.StudentM
{
    /// <summary>
    /// 向人事服务提交表单 (FacultyMajorFrm and StudentManagerForm reach it through ExamManager.StudentM).
    /// </summary>
    public static class HttpPost
    {
        /// <summary>
        /// Posts the parameters as a form and returns the response text (UTF-8).
        /// </summary>
        public static string Post(string uri, Dictionary<string, string> parameters)
        {
            NameValueCollection form = new NameValueCollection();
            foreach (KeyValuePair<string, string> kv in parameters)
            {
                form.Add(kv.Key, kv.Value);
            }
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(uri, "POST", form));
            }
        }
    }
}
