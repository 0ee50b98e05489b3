using System;
using System.Collections.Generic;

namespace BriraVia
{
    /// <summary>
    /// 编辑试卷使用的参数
    /// </summary>
    public class EditPaperEventArgs : EventArgs
    {

        #region 变量

        /// <summary>
        /// 更新试卷时，记录所有试卷试题的大题和编号
        /// key:试题编号，item,大题位置
        /// </summary>
        public Dictionary<int, PaperMark> PaperList;

        /// <summary>
        /// 试题应该插入的题目
        /// </summary>
        public int PaperLocation;

        /// <summary>
        /// 试卷唯一编号
        /// </summary>
        public Guid PaperID;

        /// <summary>
        /// 试卷编号
        /// </summary>
        public string PaperNumber;

        /// <summary>
        /// 试卷主题，添加时使用
        /// </summary>
        public string PaperUser;

        #endregion
    }
}
