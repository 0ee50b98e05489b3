using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Question;

namespace BriraVia
{
    /// <summary>
    /// 声明注册表主键静态值
    /// </summary>
    public enum RegDomain
    {
        /// <summary>
        /// 声明HKEY_CLASSES_ROOT主键
        /// </summary>
        ClassesRoot,
        /// <summary>
        /// 声明HKEY_CURRENT_USER主键
        /// </summary>
        CurrentUser,
        /// <summary>
        /// 声明HKEY_LOCAL_MACHINE主键
        /// </summary>
        LocalMachine,
        /// <summary>
        /// 声明HKEY_USERS主键
        /// </summary>
        User,
        /// <summary>
        /// 声明HKEY_CURRENT_CONFIG主键
        /// </summary>
        CurrentConfig,
        /// <summary>
        /// 声明HKEY_DYN_DATA主键
        /// </summary>
        DynDa,
        /// <summary>
        /// 声明HKEY_PERFORMANCE_DATA主键
        /// </summary>
        PerformanceData,
    }

    #region 缺少说明，咱不知道干啥用的
    /// <summary>
    /// 声明写入注册表类型静态值
    /// </summary>
    public enum RegValueKind
    {
        /// <summary>
        /// 该值代表未知（且不可识别的）类型的注册表值
        /// </summary>
        Unknown,
        /// <summary>
        /// 该值代表一个空终止符字符串
        /// </summary>
        String,
        /// <summary>
        /// 该值代表一个空终止符字符串，它包含未扩展的引用至环境值（例 %PATH%）
        /// </summary>
        ExpandString,
        /// <summary>
        /// 该值代表一个二进制数据数组
        /// </summary>
        Binary,
        /// <summary>
        /// 该值代表一个32位二进制数
        /// </summary>
        DWord,
        /// <summary>
        /// 该值代表多个可读写的字符串键值和数据
        /// </summary>
        MultiString,
        /// <summary>
        /// 该值代表一个64位二进制数
        /// </summary>
        QWord
    }
    #endregion

    /// <summary>
    /// 导出知识考点的结构体
    /// </summary>
    public struct OfficeKaoDianInfo
    {
        /// <summary>
        /// 排序
        /// </summary>
        public String sort;
        /// <summary>
        /// 操作题文件名
        /// </summary>
        public String examFilename;

        //考点内容
        /// <summary>
        /// 考点选项
        /// </summary>
        public String kdAttDes;
        /// <summary>
        /// 考点选项值
        /// </summary>
        public String kdAttValue;
        /// <summary>
        /// 考点
        /// </summary>
        public String kdPoint;
        /// <summary>
        /// 考点分值
        /// </summary>
        public float kdscore;
        /// <summary>
        /// 考点知识
        /// </summary>
        public String kdKnow;
    }
    /// <summary>
    /// 分组后的考点信息
    /// </summary>
    public struct KaoDianGroupBySort
    {
        /// <summary>
        /// 考点排序
        /// </summary>
        public string sort;

        /// <summary>
        /// 考点信息
        /// </summary>
        public List<OfficeKaoDianInfo> kdList;

        /// <summary>
        /// 试题分值
        /// </summary>
        public float SortScore;
    }

    /// <summary>
    /// 题目删除标记结构（单题）
    /// </summary>
    public struct QuestionMark
    {
        /// <summary>
        /// 题目唯一标识
        /// </summary>
        public Guid QuestionID;

        /// <summary>
        /// 题号
        /// </summary>
        public string QuestionNumber;

        /// <summary>
        /// 题目描述
        /// </summary>
        public string QuestionUser;
    }

    /// <summary>
    /// 试卷删除标记结构
    /// </summary>
    public struct PaperMark
    {
        /// <summary>
        /// 试卷唯一标识
        /// </summary>
        public Guid PaperID;

        /// <summary>
        /// 试卷编号
        /// </summary>
        public string PaperNumber;

        /// <summary>
        /// 试卷描述
        /// </summary>
        public string PaperUser;
    }
}
