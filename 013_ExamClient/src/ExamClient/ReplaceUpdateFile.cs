/*
 * Declares a class whose single static, non-inlined method ReplaceAutoUpdateFile has an empty body
 * and does nothing.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ExamClient
{
    public class ReplaceUpdateFile
    {
        /// <summary>
        /// 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReplaceAutoUpdateFile()
        {

        }
    }
}
