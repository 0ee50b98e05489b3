/*
 * Describes the settings of an exam, exercise, homework or test scheme as plain data. SolutionInfo
 * gathers the general fields and seven option structs: base, login, draw-off, answer, submit, safe
 * and net. Each option struct groups related flags, strings and enum choices. The remaining
 * structs describe signed answer files, paper-drawing rules, difficulty ranges and question-type
 * labels. All types are structs or enums with public fields and no methods, so values are copied
 * on assignment, and any checking or storage happens in whatever code fills them. Every enum's
 * first member is 0, so an enum field in a zero-initialized struct holds the first listed choice.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Windows.Forms;

using DataAccessLayer;

namespace Solution
{
    /// <summary>
    /// Members run 0 to 3 in order, so a default SolutionInfo has UseMode equal to SUM_EXERCISE
    /// until it is set.
    /// </summary>
    public enum SolutionUseMode
    {
        SUM_EXERCISE = 0, // 练习方案
        SUM_EXAM,         // 考试方案
        SUM_TASK,         // 作业方案
        SUM_TEST,         // 测试方案
    }

    /// <summary>
    /// Assigning a SolutionInfo copies each nested option struct field by field. Reference members
    /// such as LoginOption.SequenceInfoList are still shared by both copies, so adding to that list
    /// through one copy shows up in the other.
    /// </summary>
    public struct SolutionInfo
    {
        public Guid id;
        public string SolutionName;

        // 常规信息
        public SolutionUseMode UseMode;
        public string Creater;
        /// <summary>
        /// These DateTime fields are DateTime.MinValue in a default instance, so a zero-initialized
        /// scheme has no meaningful creation, edit, start or finish time.
        /// </summary>
        public DateTime CreateTime;
        public DateTime LasteditTime;
        public int LimitTime;
        public DateTime StartTime;
        public DateTime FinishTime;

        public SolutionBaseOption BaseOption;
        public SolutionLoginOption LoginOption;
        public SolutionDrawoffOption DrawoffOption;
        public SolutionAnswerOption AnswerOption;
        public SolutionSubmitOption SubmitOption;
        public SolutionSafeOption SafeOption;
        public SolutionNetOption NetOption;

        public bool IsStarted;
        public bool IsPrivate;
        public bool IsPublic;
    }

    public struct SolutionBaseOption
    {
        public int ExamTime; // 考试总时间(分钟)
        public String InvigilatePassword; // 监考密码
        public string ExamPath; // 考生答卷保存路径
        public string Notice; // 主界面自定义消息
        public int EndNoticeTime; // 提交前提醒时间
        public bool KeySign; // 考生文件附加签名
    }

    public struct SolutionLoginOption
    {
        public bool SecondLoginPassword; // 登录需要二次密码确认
        public bool FixLogin;        // 固定登录设备
        public bool SecondsLogin;       // 二次登录控制
        public int iSecondsInput;       // 二次登录控制
        public bool NeedStartPassword;  // 开始考试需要密码
        public string StartPassword;    // 抽题密码
        public bool SessionPassword;    // 分场密码
        public bool OnlyProgram;        // 考试启动窗口需要程序信息
        public bool ShowStudentPhoto;   // 显示考生照片

        // 考试序号设置
        public bool SequenceLogin;
        public bool UseSequencePaper;
        public int iBefore;
        public int iAfter;
        public int iSubmit;
        public string SequenceInfo;
        /// <summary>
        /// This list is a reference field inside a struct, so it is null in a default
        /// SolutionLoginOption and must be created before SequenceOption entries can be added.
        /// </summary>
        public List<SequenceOption> SequenceInfoList;

        // 登录时间段设置
        public bool AllowLoginTimeSolt;
        /// <summary>
        /// The login window bounds are strings rather than DateTime, so this type does not check
        /// their format.
        /// </summary>
        public string LoginStartTime;
        public string LoginEndTime;
        public bool NeedValidCode;

        // 笔试就绪提醒
        public bool AutoSequence;
    }

    public struct SequenceOption
    {
        public Int32 SequenceNO;
        /// <summary>
        /// As with the login window, start and end times are stored as text, and parsing them is
        /// left to the code that reads them.
        /// </summary>
        public string StartTime;
        public string EndTime;
    }

    public enum SolutionJavaCondition
    {
        JAVA_DEFAULT = 0,
        JAVA_ECLIPSE,
        MYECLIPSE,
        IDLE,
    }

    public enum SolutionDreamweaverIDE
    {
        DRRIDE_DEFAULT = 0,
        DRRIDE_2007,
    }
    //sqlserver环境
    public enum SolutionMSSQLCondition
    {
        /// <summary>
        /// Values follow position, not release year. MSSQL_2008 is 0 and therefore the default,
        /// MSSQL_2005 is 5 and MSSQL_2000 is 6. Appending a member keeps the existing numbers, but
        /// inserting one renumbers every member after it.
        /// </summary>
        MSSQL_2008 = 0,
        MSSQL_2012,
        MSSQL_2014,
        MSSQL_2016,
        MSSQL_2017,
        MSSQL_2005,
        MSSQL_2000,
    }
     //FrontPage
    public enum SolutionFrontPageIDE
    {
        /// <summary>
        /// The three members share one line and take FPIDE_2003 = 0, FPIDE_2007 = 1 and
        /// SHAREPOINT_2010 = 2.
        /// </summary>
        FPIDE_2003 = 0, FPIDE_2007, SHAREPOINT_2010
    }
    public enum SolutionVBNETCondition
    {
        /// <summary>
        /// No explicit value is given, yet VBNET_2010 is still 0 and so the default. VBNET_2019 is
        /// 1, and the values count up to VBNET_2005 at 7, so the numbers do not track the version
        /// years.
        /// </summary>
        VBNET_2010,
        VBNET_2019,
        VBNET_2017,
        VBNET_2015,
        VBNET_2013,
        VBNET_2012,
        VBNET_2008,
        VBNET_2005,
    }

    public enum SolutionOfficeCondition
    {
        /// <summary>
        /// SOFFICE_DEFAULT is 0, so a zero-initialized answer option selects it. The named versions
        /// run from 1 for 2003 to 6 for 2019.
        /// </summary>
        SOFFICE_DEFAULT = 0,
        SOFFICE_2003,
        SOFFICE_2007,
        SOFFICE_2010,
        SOFFICE_2013,
        SOFFICE_2016,
        SOFFICE_2019,
    }

    public enum SolutionPwIDE
    {
        PWIDE_IDLE = 0,
        JUPYTER_NOTEBOOK,
        PY2IDE_IDLE,
    }

    public enum SolutionCIDE
    {
        /// <summary>
        /// SCIDE_VC6 is 0 and thus the default C environment. SCIDE_VISUALSTUDIO comes last at 5.
        /// </summary>
        SCIDE_VC6 = 0,
        SCIDE_DEVCPLUS,
        SCIDE_CODEBLOCKS,
        SCIDE_CPP2010EXPRESS,
        SCIDE_CFREE,
        SCIDE_VISUALSTUDIO,
    }

    public struct SolutionAnswerOption
    {
        /// <summary>
        /// Holds the typing, environment and listening settings. In a default instance every
        /// environment field is its enum's 0 member, for example CIDE is SCIDE_VC6, PWIDE is
        /// PWIDE_IDLE and MssqlCondition is MSSQL_2008.
        /// </summary>
        public int TypeTime; // 打字限时
        public int TypeSpeed; // 打字速度(字符/秒)
        public bool TypeNoTime; // 不限打字时间
        public bool TypeNoErrorChar; // 卡打字错误
        public bool WindowStick; // 窗口置顶
        public SolutionCIDE CIDE; // 指定C语言环境
        public SolutionPwIDE PWIDE; // 指定Python语言环境
        public bool AllowPyEnv;     // 改变Python环境
        public SolutionOfficeCondition OfficeCondition; // 指定Office环境
        public SolutionMSSQLCondition MssqlCondition; // 指定MSSQL环境
        public SolutionVBNETCondition VbNetCondition; // 指定VBNET环境
        public SolutionFrontPageIDE FrontPageIDE; // 指定FrontPage环境
        public SolutionDreamweaverIDE DreamweaverIDE;// 指定Dreamweaver环境
        public SolutionJavaCondition JavaIDE; // 指定Java环境
        public string JavaPath; // Java包搜索空间路径
        public string JavaPackageName; //Java包名
        public Int32 EngPlayCount; //听力测验播放次数
        public bool EngPlayNoLimit; // 听力无限次数
        public bool ForbidWinCtrl; // 禁止Win键盘
        public Int32 InterpretationTime; //口试时间
    }

    public enum SolutionSelectPaperMethod
    {
        /// <summary>
        /// SSPM_RANDOM is 0, so a default SolutionDrawoffOption selects random drawing.
        /// </summary>
        SSPM_RANDOM = 0,    // 随机抽取试题
        SSPM_AB,            // AB卷
        SSPM_STUNUM,        // 考号定卷
        SSPM_FIXED,    // 按统一试卷
    }

    public struct SolutionDrawoffOption
    {
        public SolutionSelectPaperMethod SelectPaperMethod; // 试卷选择方式
        public bool OptionalPaper;      // 允许试卷自选
        public bool PaperContent;       // 按卷出题
        /// <summary>
        /// The paper number and the A, B and candidate-number codes are held as strings, so this
        /// struct places no limit on their length or format.
        /// </summary>
        public string PaperNumber;      // 卷号
        public string PaperA;           // A卷试卷代码
        public string PaperB;           // B卷试卷代码
        public string PaperStuNum;      // 指定答题考号
        public bool PaperNoSort;        // 随机卷顺序
        public bool OptionDisOrder;     // 顺序打乱
        public bool WorkHigh;           // 保持Workplace窗口最顶层
        public bool ContinueAnswer;     // 延续上一次答题
        public bool FileUnique;
        public bool ReportIn;  // 试卷报告题目计入（不计入）
        public bool OfficeBtn; // 部分允许使用Office平台自带功能
        public bool ExcelBtn; // 统计、分析能力和Excel处理难题允许使用“百宝箱”功能
        public string UniqueInfo; //唯一文件名方式
    }

    public enum SolutionSubmitContent
    {
        /// <summary>
        /// SSC_ONLYSCORE is 0 and so the default submit content.
        /// </summary>
        SSC_ONLYSCORE = 0,
        SSC_SCORE_PAPER,
    }

    public enum SolutionSystemControl
    {
        /// <summary>
        /// Members share the SSC_ prefix with SolutionSubmitContent, but enum members are scoped to
        /// their own enum. SSC_RETURN_LOGIN and SSC_ONLYSCORE can therefore both be 0 without
        /// conflict, and SystemControl defaults to SSC_RETURN_LOGIN.
        /// </summary>
        SSC_RETURN_LOGIN = 0,   // 方案退出后退到登录界面
        SSC_CLOSE_COMPUTER,     // 方案退出后关闭计算机
        SSC_RESTER_COMPUTER,    // 方案退出后重新启动计算机
        SSC_LOCK_COMPUTER,      // 方案退出后锁定计算机
        SSC_CANCEL_COMPUTER,    // 方案退出后注销当前登录的用户
    }

    public struct SolutionSubmitOption
    {
        public SolutionSubmitContent SubmitContent;
        public bool SumScore;           // 客观题后台统计
        /// <summary>
        /// The three scale fields are ints while the pass lines below are floats, so a pass line
        /// can hold a fractional score such as 59.5 that no scale field can.
        /// </summary>
        public int psScale; // 评审分
        public int czScale; // 能力分
        public int jkScale; // 教能分
        public bool CustomState;        // 学习自定义
        public float PsPass;         // 评审分分数线
        public float JsPass; // 教能分分数线
        public float ScoreSet; // 分数线
        public bool SubmitNeedPwd;  // 口试交卷需要密码
        public string SubmitTxtPwd; // 提交密码
        public bool MutiScore;  // 禁用评审时不显示
        public bool JZMutiScore;     // 不显示
        public bool NumberUnShowed;    // 评审题目显示同卡号
        public bool NoAnswerNotice; // 考试结束未交卷时提示
        public bool ShowScoreDetail; // 允许查看分数
        public bool ShowPSFinalScore; // 评审分 显示
        public bool ShowEvalDetail; // enableShowEvalDetail
        public bool ShowPaper; // 允许预览试卷
        public bool ShowQAnalyze;
        public bool ShowRightAnswer; // 允许查看答案
        public bool HideObjReport; // 后台统计报表隐藏客观题结果
        public bool ClearExamPath; // 清空答题文件
        public bool SaveExamDir; // 保存考生文件
        public string ExamSavePwd; // 考生文件加密备份访问密码
        public bool AutoSystemControl; // 自动操控系统
        public SolutionSystemControl SystemControl;// 系统操控类型
        public bool ExerciseBuildResult; // 练习方案后台统计
    }

    public struct SolutionSafeOption
    {
        public bool CloseShare; // 关闭磁盘共享
        public bool CloseUSB; // 关闭USB模式
        public bool CloseSoft; // 禁用非授权软件
        public string CloseSoftList; // 非授权软件
        public bool OKSoft; // 禁用非指定软件
        public string OKSoftList; // 允许使用的软件
        public bool HideRenWuLan; // 任务栏显示方案信息
        public bool ShowStuInfo; // 客观题试卷隐藏考生信息
        public bool ChangeSaveFile; // 改变另存路径
        public bool TickSaveFile; // 定时另存
    }

    public struct SolutionNetOption
    {
        public bool UseIPLimit; // 启用IP白名单模式
        public string NoIPList;
        public string YesIPList; // 允许的IP地址
        public bool UseHostLimit; // 启用HOST白名单
        public string NoHostList;
        public string YesHostList; // 允许的HOST地址
        public bool UseMacLimit; // 启用MAC白名单
        public string NoMacList;
        public string YesMacList; // 允许的MAC地址
    }

    // 方案答题文件签名 2015.1.22
    [Serializable]
    public struct SignFileInfo
    {
        /// <summary>
        /// Of all the types in this file, only this struct carries the Serializable attribute,
        /// which runtime formatters that check for it require. FileContent is an array reference,
        /// so a copy of the struct shares the same bytes rather than duplicating them.
        /// </summary>
        public System.Guid FileID;      // 文件编号
        public Guid SolutionID;         // 方案编号
        public string FileName;         // 文件原名称
        public DateTime FileAddTime;    // 保存答案文件的系统时间
        public Question.FileCategory FileType; // 附加/主答题文件/签名文件都包含MD5
        public Question.MediaCategory MediaType; // 媒体类型       
        public byte[] FileContent;      // 文件内容(编码后)
        public string FileMD5;          // 文件MD5
        public string FileMemo;         // 文件备注  其他信息
    }
    // 抽题考点细则 2016.1.27
    public struct PaperPolicy
    {
        public System.Guid ID;          // 考点ID     
        /// <summary>
        /// In the example below, rules are separated by semicolons and each holds ten
        /// comma-separated items in the listed order. The first rule, A13,1,1,2,…, gives question
        /// type A13, minimum 1, maximum 1 and default score 2, followed by the remaining six items
        /// in order.
        /// </summary>
        public string PaperRule;        // 抽题细则 （以"，"分隔）
                                        //example：A13,1,1,2,W,1000,1,0.5,2,0;B1,2,2,2,W,2010,2,0.5,2,0;C1,3,3,2,W,1002,3,0.5,2,0;D1,5,1,2,W,1003,5,0.5,1,0;
                                        // 抽题细则分为10项   题型，抽取最小数量，抽取最大数量，默认分数，难度_性别，所属类目（教法，学法，环境），能力层级，能力子层级，分段权重，分数段权重
        public int IsStarted;           // 考点启用情况0-1 默认考点为启用状态
    }
    // 分难度等级抽取试题 2017.9.8
    public struct DifficultRange
    {
        /// <summary>
        /// Three min/max pairs, one per difficulty level, bound how many questions a draw takes at
        /// that level. For example, EasyMin 2 with EasyMax 4 describes two to four easy questions.
        /// </summary>
        public int EasyMin;    // 简单试题最少抽取数
        public int EasyMax;   // 简单试题最多抽取数
        public int MiddleMin;    // 中档试题最少抽取数
        public int MiddleMax;  // 中档试题最多抽取数
        public int DiffMin;    // 难题最少抽取数
        public int DiffMax;    // 难题最多抽取数
    }
    // 2017.9.16 不同学科内部题型归类
    public struct PaperQuestionTypeName
    {
        /// <summary>
        /// Each field is one subject's display label for a question-type category. All fields are
        /// strings and stay null until filled.
        /// </summary>
        public string RadioName;        // 单选
        public string CheckName;        // 多选
        public string FillName;         // 填空题
        public string YesNoName;        // 判断题
        public string WindowsFileName;  // 操作（文件和文件夹）
        public string WindowsDisplayName;   // 操作（显示属性和显示器）
        public string WindowsLocalConnectionName;   // 操作（本地连接）
        public string WindowsTaskBarName;   // 操作（个性化定制任务栏理）
        public string WindowsPrintSettingName;  // 操作（打印设置）
        public string WindowsIMEName;   // 操作（IME设置）
        public string TypingName;       // 信息录入（文字录入）
        public string CTypingName;      // 信息录入（中文打字）
        public string CETypingName;     // 信息录入（英文打字）
        public string OutLookName;      // 信息录入（表单数据）
        public string IEName;           // 信息内容处理（网上查找与文件共享操作
        public string WordOperctiveName;// 信息内容处理（Word文字处理）
        public string ExcelOperctiveName;   // 信息内容处理（Excel）
        public string PPTOperctiveName; 	// 信息内容处理（PowerPoint）
        public string AccessOperctiveName; 	// 信息内容处理（Access）
    }
    // 2018.4.12 自定义抽卷规则
    public struct PaperRule
    {
        public string prName;           // 规则名称
        public Question.QuestionType qType; 	  // 抽题题型
        public Question.QuestionGroupType qgType; // 抽题章节
        /// <summary>
        /// The chapter is kept both as the qgType enum and as this Int16. The struct itself does
        /// not tie the two together, so whoever writes one must set the other to match.
        /// </summary>
        public Int16 cqgType;           // 抽题章节（短整型）
        public int BloomMain;           // 主能力
        public int BloomSub;            // 子能力
        public float qScore;            // 分数
        public int qCount; // 题目数量
        public float qDiff; // 题目难度
        public Guid ClassID;            // 所属班级
        public bool MakePaperUse; // 抽取试卷规则
        public Question.QuestionContentType qct;  // 计算机（文科或理科）
    }
}
