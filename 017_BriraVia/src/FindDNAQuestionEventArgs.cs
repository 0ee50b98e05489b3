using System;
using System.Data;

namespace BriraVia
{
    /// <summary>
    /// 保存时发现题干指纹（DNA）相同的试题：dt 为题库中找到的试题，处理者以 goON 决定是否继续保存
    /// </summary>
    public class FindDNAQuestionEventArgs : EventArgs
    {
        public DataTable dt;
        public bool goON = false;
    }
}
