using System;
using System.Windows.Forms;
using Question;

namespace Solution
{
    /// <summary>
    /// 选题策略
    /// </summary>
    public struct PaperRule
    {
        /// <summary>
        /// 规则名称
        /// </summary>
        public string prName;

        /// <summary>
        /// 题目类型
        /// </summary>
        public QuestionType qType;

        /// <summary>
        /// 题目小类
        /// </summary>
        public QuestionGroupType qgType;

        /// <summary>
        /// 题目详细类别之一
        /// </summary>
        public short cqgType;

        /// <summary>
        /// 所属布卢姆主类(1-6)
        /// </summary>
        public int BloomMain;

        /// <summary>
        /// 所属布卢姆子类(比如：[记忆(1)]-事实知识记忆(11)-术语(111)、确切概念和定义、符号、单位、标记（记忆111)等)
        /// </summary>
        public int BloomSub;

        /// <summary>
        /// 每题所赋予的分数，在多媒体题中是指子题分数
        /// </summary>
        public float qScore;
        /// <summary>
        /// 包含子题数量
        /// </summary>
        public int qCount;

        /// <summary>
        /// 试题难度
        /// </summary>
        public float qDiff;

        /// <summary>
        /// 选题班级
        /// </summary>
        public Guid ClassID;

        /// <summary>
        /// 本规则是否被组卷采用
        /// </summary>
        public bool MakePaperUse;//默认是false
        /// <summary>
        /// 题目的内容形式
        /// </summary>
        public QuestionContentType qct;
    }

    /// <summary>
    /// 创建试卷--试卷内容类型名称
    /// </summary>
    public struct PaperQuestionTypeName
    {
        /// <summary>
        /// 客观选择题的名称
        /// </summary>
        public string RadioName;
        /// <summary>
        /// 客观多选题的名称
        /// </summary>
        public string CheckName;
        /// <summary>
        /// 客观填空的名称
        /// </summary>
        public string FillName;
        /// <summary>
        /// 客观判断的名称
        /// </summary>
        public string YesNoName;
        /// <summary>
        /// 客观Windows选择的名称
        /// </summary>
        public string WindowsFileName;
        /// <summary>
        /// 客观Windows桌面的名称
        /// </summary>
        public string WindowsDisplayName;
        /// <summary>
        /// 客观Windows网络属性的名称
        /// </summary>
        public string WindowsLocalConnectionName;
        /// <summary>
        /// 客观Windows桌面栏的名称
        /// </summary>
        public string WindowsTaskBarName;
        /// <summary>
        /// 客观Windows打印机的名称
        /// </summary>
        public string WindowsPrintSettingName;
        /// <summary>
        /// 客观Windows输入法的名称
        /// </summary>
        public string WindowsIMEName;
        /// <summary>
        /// 主观简单键盘输入的名称
        /// </summary>
        public string TypingName;
        /// <summary>
        /// 主观C/C++输入的名称
        /// </summary>
        public string CTypingName;
        /// <summary>
        /// JSP等WebPage输入的名称
        /// </summary>
        public string CETypingName;
        /// <summary>
        /// 主观微软OutLook的名称
        /// </summary>
        public string OutLookName;
        /// <summary>
        /// 主观微软IE的名称
        /// </summary>
        public string IEName;
        /// <summary>
        /// Office Word操作题的名称
        /// </summary>
        public string WordOperctiveName;
        /// <summary>
        /// Office Excel操作题的名称
        /// </summary>
        public string ExcelOperctiveName;
        /// <summary>
        /// Office PowerPoint操作题的名称
        /// </summary>
        public string PPTOperctiveName;
        /// <summary>
        /// Office Access操作题的名称
        /// </summary>
        public string AccessOperctiveName;
    }

    /// <summary>
    /// 配置试卷的结构体
    /// </summary>
    public struct PaperPolicy
    {
        /// <summary>
        /// 配置信息的编号，唯一
        /// </summary>
        public Guid ID;

        /// <summary>
        /// 配置PaperRule信息
        ///     保存的是Xml信息
        /// </summary>
        public string PaperRule;

        /// <summary>
        /// 如果考试中使用了这个方案，就设置成为1
        /// </summary>
        public int IsStarted;
    }

    /// <summary>
    /// 试卷名称结构
    /// </summary>
    public struct PaperInfo
    {
        /// <summary> 
        /// 选中的记录的ID
        /// </summary> 
        public Guid ID;
        /// <summary>
        /// 选中的规则的ID
        /// </summary>
        public Guid RuleID;
        /// <summary>
        /// 对应的考试方案ID
        /// </summary>
        public Guid SolutionID;

        /// <summary>
        /// Xml序列化之后的Paper信息
        /// </summary>
        public string paperData;

        /// <summary>
        /// 是否是锁住的试卷
        /// </summary>
        public bool locked;
        /// <summary>
        /// 是A/B卷
        /// </summary>
        public string ABPaper;
        /// <summary>
        /// 是顺序练习
        /// </summary>
        public string Sequence;
        /// <summary>
        /// 试卷名称
        /// </summary>
        public string PaperName;
    }


    /// <summary>
    /// 试卷自动填充信息
    /// </summary>
    public struct PaperEntity
    {
        /// <summary>
        /// 视为试卷名称
        /// </summary>
        public Guid ID;

        /// <summary>
        /// 如果此考试方案被删除，则试卷也会删除
            /// </summary>
        public Guid SolutionID;

        /// <summary>
        ///  使用的试卷规则编号
        /// </summary>
        public Guid RuleID;

        /// <summary>
        /// 创建试卷的学号
        /// </summary>
        public long PaperNum;

        /// <summary>
        /// Xml序列化之后的Paper信息
        /// </summary>
        public string PaperData;

        /// <summary>
        /// 创建的时间
        /// </summary>
        public DateTime CreateTime;

        /// <summary>
        /// 试卷是否被冻结了
        /// </summary>
        public bool Locked;

        /// <summary>
        /// 当前试卷被使用过的次数
        /// </summary>
        public long useCount;

        /// <summary>
        /// A/B卷
        /// </summary>
        public string ABPaper;

        /// <summary>
        /// 设置成顺序练习
        /// </summary>
        public string Sequence;

        /// <summary>
        /// 试卷名称
        /// </summary>
        public string PaperName;
    }

}
