using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Solution
{
    /// <summary>
    /// 考试方案基本信息结构体
    /// </summary>
    public struct SolutionInfo
    {
        /// <summary>
        /// 考试方案编号
        /// </summary>
        public Guid id;
        /// <summary>
        /// 考试方案名称
        /// </summary>
        public string SolutionName;
        /// <summary>
        /// 使用方式
        /// </summary>
        public SolutionUseMode UseMode;
        /// <summary>
        /// 考试方案负责人
        /// </summary>
        public string Creater;
        /// <summary>
        /// 考试方案创建时间
        /// </summary>
        public DateTime CreateTime;
        /// <summary>
        /// 考试方案最后修改时间
        /// </summary>
        public DateTime LasteditTime;
        /// <summary>
        /// 考试限定时间
        /// </summary>
        public int LimitTime;
        /// <summary>
        /// 考试开始时间
        /// </summary>
        public DateTime StartTime;
        /// <summary>
        /// 考试结束时间
        /// </summary>
        public DateTime FinishTime;
        /// <summary>
        /// 基本设置
        /// </summary>
        public SolutionBaseOption BaseOption;
        /// <summary>
        /// 登录设置
        /// </summary>
        public SolutionLoginOption LoginOption;
        /// <summary>
        /// 试卷设置
        /// </summary>
        public SolutionDrawoffOption DrawoffOption;
        /// <summary>
        /// 考生操作设置
        /// </summary>
        public SolutionAnswerOption AnswerOption;
        /// <summary>
        /// 交卷设置
        /// </summary>
        public SolutionSubmitOption SubmitOption;
        /// <summary>
        /// 安全设置
        /// </summary>
        public SolutionSafeOption SafeOption;
        /// <summary>
        /// 网络设置
        /// </summary>
        public SolutionNetOption NetOption;
        /// <summary>
        /// 是否开启了考试
        /// </summary>
        public bool IsStarted;
        /// <summary>
        /// 是否是私人风格
        /// </summary>
        public bool IsPrivate;
        /// <summary>
        /// 是否是公开的方案，如果是，就不能编辑和更改
        /// </summary>
        public bool IsPublic;
        /// <summary>
        /// 课程数
        /// </summary>
        public int CourseNum;


    }

    /// <summary>
    /// 考试方案实体（数据库对应）
    /// </summary>
    public struct SolutionEntity
    {
        /// <summary>
        /// 考试方案ID
        /// </summary>
        public Guid id;
        /// <summary>
        /// 考试方案名称
        /// </summary>
        public string solutionName;
        /// <summary>
        /// 考试性质类型：练习或考试
        /// ：SUM_EXERCISE
        /// ：SUM_EXAM
        /// ：SUM_TASK 
        /// ：SUM_TEST
        /// </summary>
        public int useMode;
        /// <summary>
        /// 考试方案制作者
        /// </summary>
        public string creater;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime;
        /// <summary>
        /// 最近修改时间
        /// </summary>
        public DateTime lasteditTime;
        /// <summary>
        /// 配置信息--基本设置协议
        /// </summary>
        public string BaseOption;
        /// <summary>
        /// 配置信息--登录设置协议
        /// </summary>
        public string LoginOption;
        /// <summary>
        /// 配置信息--发卷设置协议
        /// </summary>
        public string DrawoffOption;
        /// <summary>
        /// 配置信息--考生操作设置协议
        /// </summary>
        public string AnswerOption;
        /// <summary>
        /// 配置信息--交卷设置协议
        /// </summary>
        public string SubmitOption;
        /// <summary>
        /// 配置信息--安全设置协议
        /// </summary>
        public string SafeOption;
        /// <summary>
        /// 配置信息--网络设置协议
        /// </summary>
        public string NetOption;

        /// <summary>
        /// 对应的课程数
        /// </summary>
        public int CourseNum;
    }

    /// <summary>
    /// 考试方案--基本设置协议
    /// </summary>
    public struct SolutionBaseOption
    {
        /// <summary>
        /// 考试时间
        /// </summary>
        public int ExamTime;
        /// <summary>
        /// 结束考试密码
        /// </summary>
        public string InvigilatePassword;
        /// <summary>
        /// 考试文件路径
        /// </summary>
        public string ExamPath;
        /// <summary>
        /// 考试公告
        /// </summary>
        public string Notice;
        /// <summary>
        /// 考试结束前提示时间，理解为不能再考试的时间
        /// </summary>
        public int EndNoticeTime;
        /// <summary>
        /// 是否签到
        /// </summary>
        public bool KeySign;
        /// <summary>
        /// 考试前拍照
        /// </summary>
        public bool ExamBeforeCapture;
    }

    /// <summary>
    /// 考试方案--登录设置协议
    /// </summary>
    public struct SolutionLoginOption
    {
        /// <summary>
        /// 启用第二次登录口令
        /// </summary>
        public bool SecondLoginPassword;
        /// <summary>
        /// 使用固定座位登录
        /// </summary>
        public bool FixLogin;
        /// <summary>
        /// 忽略机器身份认证
        /// </summary>
        public bool IgnoreMac;
        /// <summary>
        /// 启用随机秒数登录
        /// </summary>
        public bool SecondsLogin;
        /// <summary>
        /// 允许输入的秒钟
        /// </summary>
        public int iSecondsInput;
        /// <summary>
        /// 启用口令习惯启动
        /// </summary>
        public bool NeedStartPassword;
        /// <summary>
        /// 口令启动
        /// </summary>
        public string StartPassword;
        /// <summary>
        /// 使用Session会话
        /// </summary>
        public bool SessionPassword;
        /// <summary>
        /// 只开启考试程序
        /// </summary>
        public bool OnlyProgram;
        /// <summary>
        /// 显示考生照片
        /// </summary>
        public bool ShowStudentPhoto;
        /// <summary>
        /// 使用座位号登录
        /// </summary>
        public bool SequenceLogin;
        /// <summary>
        /// 只使用
        /// </summary>
        public bool BookSequence;
        /// <summary>
        /// 不使用座位号登录
        /// </summary>
        public bool CancelSequence;
        /// <summary>
        /// 只使用
        /// </summary>
        public bool UseSequencePaper;
        /// <summary>
        /// 是否允许在周一上午登录
        /// </summary>
        public bool DateVerifyWeek;
        /// <summary>
        /// 考前提前无限长时间登录
        /// </summary>
        public int iBefore;
        /// <summary>
        /// 考试结束后，无限长时间修改
        /// </summary>
        public int iAfter;
        /// <summary>
        /// 交卷可修改时限
        /// </summary>
        public int iSubmit;
        /// <summary>
        /// 设置为座位号：类似：1-45;45-89
        /// </summary>
        public string SequenceInfo;
        /// <summary>
        /// 充当座位号、ID和考生位置之间的纽带
        /// </summary>
        public List<SequenceOption> SequenceInfoList;
        /// <summary>
        /// 允许登录的时间段，形如：
        ///         2011-04-08 10:00:00
        ///         2011-04-08 11:00:00
        /// </summary>
        public bool AllowLoginTimeSolt;
        /// <summary>
        /// 开始考试的时间
        /// </summary>
        public string LoginStartTime;
        /// <summary>
        /// 结束考试的时间
        /// </summary>
        public string LoginEndTime;
        /// <summary>
        /// 验证码
        /// </summary>
        public bool NeedValidCode;
        /// <summary>
        /// 自动分配座位号
        /// </summary>
        public bool AutoSequence;
        /// <summary>
        /// 认证使用次数
        /// </summary>
        public bool UseMaxTimes;
        /// <summary>
        /// 允许的最大次数
        /// </summary>
        public int MaxTime;
        /// <summary>
        /// 间隔使用
        /// </summary>
        public bool UseEverySpace;
        /// <summary>
        /// 间隔天数
        /// </summary>
        public int EverySpaceDays;
    }

    /// <summary>
    /// 考试方案--装卸考卷设置协议
    /// </summary>
    public struct SolutionDrawoffOption
    {
        /// <summary>
        /// SSPM_RANDOM is 0, so a default SolutionDrawoffOption selects papers at random until this
        /// is set.
        /// </summary>
        public SolutionSelectPaperMethod SelectPaperMethod;
        /// <summary>
        /// 可选的试卷
        /// </summary>
        public bool OptionalPaper;
        /// <summary>
        /// 选这套试卷
        /// </summary>
        public bool PaperContent;
        /// <summary>
        /// 编号为当地的学号
        /// </summary>
        public string PaperNumber;
        /// <summary>
        /// 卷A
        /// </summary>
        public string PaperA;
        /// <summary>
        /// 卷B
        /// </summary>
        public string PaperB;
        /// <summary>
        /// 卷A和卷B之间使用的编号区分
        /// </summary>
        public string PaperStuNum;
        /// <summary>
        /// 不按选择题的选项顺序排列
        /// </summary>
        public bool PaperNoSort;
        /// <summary>
        /// 打乱选择题的选项
        /// </summary>
        public bool OptionDisOrder;
        /// <summary>
        /// 考试文件高级装配
        /// </summary>
        public bool WorkHigh;
        /// <summary>
        /// 简答题作业继续操作
        /// </summary>
        public bool ContinueAnswer;
        /// <summary>
        /// 唯一密码认证生成子文件
        /// </summary>
        public bool FileUnique;
        /// <summary>
        /// 保存到报表主文件
        /// </summary>
        public bool ReportIn;
        /// <summary>
        /// 范围是：school_teacher_studentname
        /// </summary>
        public bool OfficeBtn;
        /// <summary>
        /// Excel文件名：学校_教师_试卷名_学生名
        /// </summary>
        public bool ExcelBtn;
        /// <summary>
        /// 抽取题目的数量规则最后文件命名规则编辑公式，类似：
        /// =学校简称_[考生学号]_班级_姓名
        /// </summary>
        public string UniqueInfo;
    }

    /// <summary>
    /// 考试方案--考试操作及VS设置协议
    /// </summary>
    public struct SolutionAnswerOption
    {
        /// <summary>
        /// 不限定每题作答时间
        /// </summary>
        public int TypeTime;
        /// <summary>
        /// 每分钟输入字符数，默认120
        /// </summary>
        public int TypeSpeed;
        /// <summary>
        /// 输入完成度，默认100%
        /// </summary>
        public int TypingCompletion;
        /// <summary>
        /// 允许可以不限定时间
        /// </summary>
        public bool TypeNoTime;
        /// <summary>
        /// 允许可以输入错误的字符
        /// </summary>
        public bool TypeNoErrorChar;
        /// <summary>
        /// 外部程序窗口保持停靠
        /// </summary>
        public bool WindowStick;
        /// <summary>
        /// 选择C开发环境
        /// </summary>
        public SolutionCIDE CIDE;
        /// <summary>
        /// 选择Python开发环境
        /// </summary>
        public SolutionPwIDE PWIDE;
        /// <summary>
        /// 允许设置外部Python开发环境
        /// </summary>
        public bool AllowPyEnv;
        /// <summary>
        /// 选择Office高级应用版本
        /// </summary>
        public SolutionOfficeCondition OfficeCondition;
        /// <summary>
        /// 选择MS-SQL Server数据库服务器
        /// </summary>
        public SolutionMSSQLCondition MssqlCondition;
        /// <summary>
        /// MS-SQL Server数据库参考连接字符串
        /// </summary>
        public string MSSQLExample;
        /// <summary>
        /// 选择MS-SQL Server数据库服务器的端口，默认1433
        /// </summary>
        public string MSSQLPort;
        /// <summary>
        /// 选择VB.NET开发环境
        /// </summary>
        public SolutionVBNETCondition VbNetCondition;
        /// <summary>
        /// 选择FrontPage简单WEB设计IDE
        /// </summary>
        public SolutionFrontPageIDE FrontPageIDE;
        /// <summary>
        /// 选择Dreamweaver简单WEB设计IDE
        /// </summary>
        public SolutionDreamweaverIDE DreamweaverIDE;
        /// <summary>
        /// 选择Java开发环境
        /// </summary>
        public SolutionJavaCondition JavaIDE;
        /// <summary>
        /// Java开发环境根目录
        /// </summary>
        public string JavaPath;
        /// <summary>
        /// Java项目的包名
        /// </summary>
        public string JavaPackageName;
        /// <summary>
        /// 听力题目播放次数
        /// </summary>
        public int EngPlayCount;
        /// <summary>
        /// 听力题目播放次数不限制
        /// </summary>
        public bool EngPlayNoLimit;
        /// <summary>
        /// 禁用/窗祈功能
        /// </summary>
        public bool ForbidWinCtrl;
        /// <summary>
        /// 不弹出新的IE窗口限制
        /// </summary>
        public int InterpretationTime;
        /// <summary>
        /// 在主窗体上显示摄像头
        /// </summary>
        public bool CaptureImage;
        /// <summary>
        /// 当窗体置顶时启动摄像
        /// </summary>
        public bool MainTopMost;
        /// <summary>
        /// 拍照次数
        /// </summary>
        public int PhotoTimeNumber;
    }

    /// <summary>
    /// 考试方案--交卷设置协议
    /// </summary>
    public struct SolutionSubmitOption
    {
        /// <summary>
        /// 交互的数据内容
        /// </summary>
        public SolutionSubmitContent SubmitContent;
        /// <summary>
        /// 课程分数汇总进入总分
        /// </summary>
        public bool SumScore;
        /// <summary>
        /// 平时分析结果的加权比例
        /// </summary>
        public int psScale;
        /// <summary>
        /// 操作分析结果的加权比例
        /// </summary>
        public int czScale;
        /// <summary>
        /// 卷面分析结果的加权比例
        /// </summary>
        public int jkScale;
        /// <summary>
        /// 使用自定义百分比标准评定通过的档次
        /// </summary>
        public bool CustomState;
        /// <summary>
        /// 评语总成绩达到设定的标准
        /// </summary>
        public float PsPass;
        /// <summary>
        /// 程序总成绩达到设定的标准
        /// </summary>
        public float JsPass;
        /// <summary>
        /// 基础目考试满分 按此满分自动折算
        /// </summary>
        public float ScoreSet;
        /// <summary>
        /// 交卷提交成绩需要口令交卷
        /// </summary>
        public bool SubmitNeedPwd;
        /// <summary>
        /// 交卷所需口令
        /// </summary>
        public string SubmitTxtPwd;
        /// <summary>
        /// 多人自动判分取得多个分数
        /// </summary>
        public bool MutiScore;
        /// <summary>
        /// 多人判分只取最高分数
        /// </summary>
        public bool JZMutiScore;
        /// <summary>
        /// 学号输入错误不显示成绩
        /// </summary>
        public bool NumberUnShowed;
        /// <summary>
        /// 不交时提示
        /// </summary>
        public bool NoAnswerNotice;
        /// <summary>
        /// 不对Office文件自动判分
        /// </summary>
        public bool SkipOffice;
        /// <summary>
        /// 不显示分数详细记录
        /// </summary>
        public bool ShowScoreDetail;
        /// <summary>
        /// 分数只显示，不说为什么
        /// </summary>
        public bool ShowPSFinalScore;
        /// <summary>
        /// 显示考试评语
        /// </summary>
        public bool ShowEvalDetail;
        /// <summary>
        /// 显示考试结果报告
        /// </summary>
        public bool ShowQScoreDetail;
        /// <summary>
        /// 交卷后显示试卷
        /// </summary>
        public bool ShowPaper;
        /// <summary>
        /// 显示题目解析
        /// </summary>
        public bool ShowQAnalyze;
        /// <summary>
        /// 显示正确答案
        /// </summary>
        public bool ShowRightAnswer;
        /// <summary>
        /// 自动计算客观题表格
        /// </summary>
        public bool HideObjReport;
        /// <summary>
        /// 清空导出目录
        /// </summary>
        public bool ClearExamPath;
        /// <summary>
        /// 保存考试文件用管理员权限
        /// </summary>
        public bool SaveExamDir;
        /// <summary>
        /// 口令
        /// </summary>
        public string ExamSavePwd;
        /// <summary>
        /// 启用自动交卷倒计时控制
        /// </summary>
        public bool AutoSystemControl;
        /// <summary>
        /// 倒计时以后执行操作
        /// </summary>
        public SolutionSystemControl SystemControl;
        /// <summary>
        /// 交卷返回练习数据
        /// </summary>
        public bool ExerciseBuildResult;
        public bool AppointScore;
    }

    /// <summary>
    /// 考试方案--安全设置协议
    /// </summary>
    public struct SolutionSafeOption
    {
        /// <summary>
        /// 屏蔽计算机共享
        /// </summary>
        public bool CloseShare;
        /// <summary>
        /// 屏蔽USB设备
        /// </summary>
        public bool CloseUSB;
        /// <summary>
        /// 允许特定的运行程序
        /// </summary>
        public bool CloseSoft;
        /// <summary>
        /// 允许的程序名称，以|隔开，是全路径名
        /// </summary>
        public string CloseSoftList;
        /// <summary>
        /// 允许运行程序
        /// </summary>
        public bool OKSoft;
        /// <summary>
        /// 允许的程序名称，以|隔开，是全路径名
        /// </summary>
        public string OKSoftList;

        /// <summary>
        /// 禁用任务栏
        /// </summary>
        public bool HideRenWuLan;
        /// <summary>
        /// 不显示学生信息
        /// </summary>
        public bool ShowStuInfo;
        /// <summary>
        /// 当退卷时更改文件保存路径和文件名
        /// </summary>
        public bool ChangeSaveFile;
        /// <summary>
        /// 退卷打勾按钮
        /// </summary>
        public bool TickSaveFile;
    }

    /// <summary>
    /// 考试方案--网络设置协议
    /// </summary>
    public struct SolutionNetOption
    {
        /// <summary>
        /// 只允许IP地址对应的计算机加入
        /// </summary>
        public bool UseIPLimit;
        /// <summary>
        /// 不允许IP协议，以|隔开
        /// </summary>
        public string NoIPList;
        /// <summary>
        /// 允许的IP列表，以|隔开
        /// </summary>
        public string YesIPList;
        /// <summary>
        /// 只允许指定的主机名计算机加入
        /// </summary>
        public bool UseHostLimit;
        /// <summary>
        /// 不允许主机名列表
        /// </summary>
        public string NoHostList;
        /// <summary>
        /// 允许主机名列表
        /// </summary>
        public string YesHostList;
        /// <summary>
        /// 只允许指定的MAC地址计算机加入
        /// </summary>
        public bool UseMacLimit;
        /// <summary>
        /// 不允许MAC地址列表
        /// </summary>
        public string NoMacList;
        /// <summary>
        /// 允许MAC地址列表
        /// </summary>
        public string YesMacList;
    }

    /// <summary>
    /// 考试方案--资料袋设置协议
    /// </summary>
    [Serializable]
    public struct SignFileInfo
    {
        /// <summary>
        /// 文件编号
        /// </summary>
        public Guid FileID;
        /// <summary>
        /// 考试方案ID
        /// </summary>
        public Guid SolutionID;
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName;
        /// <summary>
        /// 文件增加时间
        /// </summary>
        public DateTime FileAddTime;
        /// <summary>
        /// 文件类型标识
        /// </summary>
        public Question.FileCategory FileType;
        /// <summary>
        /// 文件媒体类型
        /// </summary>
        public Question.MediaCategory MediaType;
        /// <summary>
        /// 文件本身
        /// </summary>
        public byte[] FileContent;
        /// <summary>
        /// 文件MD5
        /// </summary>
        public string FileMD5;
        /// <summary>
        /// 文件备注
        /// </summary>
        public string FileMemo;
    }

    /// <summary>
    /// 时间数据
    /// </summary>
    public struct SoftTime
    {
        /// <summary>
        /// Copying a SoftTime copies only these array references, so every copy shares the same
        /// bytes and sees changes made through another. In a default instance all three are null.
        /// </summary>
        public byte[] VP;
        public byte[] VS;
        public byte[] VT;
    }

    /// <summary>
    /// 难度范围
    /// </summary>
    public struct DifficultRange
    {
        /// <summary>
        /// Each band is a Min/Max pair. This struct checks neither that Min is not above Max nor
        /// that the bands stay apart, so code reading it must not rely on either.
        /// </summary>
        public int EasyMin;
        public int EasyMax;
        public int MiddleMin;
        public int MiddleMax;
        public int DiffMin;
        public int DiffMax;
    }

    /// <summary>
    /// The import delegates follow the (sender, e) pattern with their own event types. The export
    /// delegates below pass bare values, so the two groups cannot share a handler signature.
    /// </summary>
    public delegate void BeforeImportEventHadler(object sender, BeforeImportEvent e);

    public delegate void ImportErrorEventHadler(object sender, ImportErrorEvent e);

    public delegate void ImportingEventHadler(object sender, ImportingEvent e);

    /// <summary>
    /// This delegate gets only a message, with no sender. A subscriber shared by several exporters
    /// cannot tell which one failed.
    /// </summary>
    public delegate void ErrorExportEventHadler(string ErrorInfo);

    /// <summary>
    /// ExportCount here and sum in ExportEventHandler are separate parameters. Nothing in these
    /// types ties one to the other.
    /// </summary>
    public delegate void ExportBeforeEventHadler(int ExportCount);

    /// <summary>
    /// Index and sum are plain ints. A subscriber turning them into a percent, for example 3 * 100
    /// / 12 = 25, uses integer division, so it must handle a sum of 0 and expect truncated results.
    /// </summary>
    public delegate void ExportEventHandler(int Index, int sum, string info);

    /// <summary>
    /// Receives only a path string, so any check that the file exists is up to the subscriber.
    /// </summary>
    public delegate void OverExportEventHandler(string filePath);


    /// <summary>
    /// 考试方案——交卷设置类型
    /// </summary>
    public enum SolutionSubmitContent
    {
        /// <summary>
        /// Values are explicit, so adding a member after SSC_SCORE_PAPER leaves these two numbers
        /// unchanged.
        /// </summary>
        SSC_ONLYSCORE = 0,//只有成绩
        SSC_SCORE_PAPER = 1,//成绩和试卷
    }

    /// <summary>
    /// 考试方案--C+环境枚举
    /// </summary>
    public enum SolutionCIDE
    {
        /// <summary>
        /// No value is explicit, so members run 0 to 5 in declaration order. Inserting or
        /// reordering one changes the number of every member after it.
        /// </summary>
        SCIDE_VC6,              //Visual C++6.0
        SCIDE_DEVCPLUS,         //DEV C++
        SCIDE_CODEBLOCKS,       //CodeBlocks
        SCIDE_CPP2010EXPRESS,   //Microsoft Visual C++2010 Express
        SCIDE_CFREE,            //C-Free
        SCIDE_VISUALSTUDIO,       //Microsoft Visual Studio
    }

    //考试方案--VB.NET开发系统环境
    public enum SolutionVBNETCondition
    {
        /// <summary>
        /// Members are not in year order, so VBNET_2010 is 0, VBNET_2019 is 1 and VBNET_2005 is 7.
        /// A numeric comparison such as "at least VBNET_2015" does not follow the release year.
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

    /// <summary>
    /// 考试方案--使用方式枚举
    /// </summary>
    public enum SolutionUseMode
    {
        /// <summary>
        /// These numbers are fixed because SolutionEntity keeps the mode as a plain int in useMode
        /// while SolutionInfo uses this enum. Renumbering a member would make stored rows read back
        /// as a different mode.
        /// </summary>
        SUM_EXERCISE = 0,           //练习
        SUM_EXAM = 1,               //考试
        SUM_TASK = 2,               //作业
        SUM_TEST = 3,               //测试
    }


    /// <summary>
    /// 考试方案--PYTHON开发环境枚举
    /// </summary>
    public enum SolutionPwIDE
    {
        /// <summary>
        /// PWIDE_IDLE is 0 and so is the default; VSCODE is 2 and PYCHARM is 3. Adding members only
        /// at the end keeps these numbers.
        /// </summary>
        PWIDE_IDLE,                 //Python官方IDE
        PY2IDE_IDLE,                //支持Python2.7的官方IDE
        VSCODE,                //微软VSCODE
        PYCHARM,                    //PyCharm
    }

    /// <summary>
    /// 考试方案--WEB设计系统环境
    /// </summary>
    public enum SolutionFrontPageIDE
    {
        /// <summary>
        /// FPIDE_2003 is 0 and the default; SHAREPOINT_2010 is 2. Only FPIDE_2007 lies between
        /// them.
        /// </summary>
        FPIDE_2003,     //FrontPage2003
        FPIDE_2007,     //FrontPage2007
        SHAREPOINT_2010  //SharePoint Designer 2010
    }

    /// <summary>
    /// 考试方案--WEB设计系统环境
    /// </summary>
    public enum SolutionDreamweaverIDE
    {
        /// <summary>
        /// Only the first value is explicit, so DRRIDE_2007 is 1.
        /// </summary>
        DRRIDE_DEFAULT = 0, //Dreamweaver未定制环境
        DRRIDE_2007     //Dreamweaver2007
    }

    /// <summary>
    /// 考试方案--MS-SQL Server设计系统环境
    /// </summary>
    public enum SolutionMSSQLCondition
    {
        /// <summary>
        /// Members run 0 to 4 in year order, so numeric order matches release order here, unlike
        /// SolutionVBNETCondition.
        /// </summary>
        MSSQL_2008,
        MSSQL_2012,
        MSSQL_2014,
        MSSQL_2016,
        MSSQL_2017,
    }

    /// <summary>
    /// 考试方案--Office高级应用系统环境
    /// </summary>
    public enum SolutionOfficeCondition
    {
        /// <summary>
        /// SOFFICE_DEFAULT takes 0, so each year member runs 1 to 6 in release order: SOFFICE_2003
        /// is 1 and SOFFICE_2019 is 6.
        /// </summary>
        SOFFICE_DEFAULT,
        SOFFICE_2003, //Office 2003
        SOFFICE_2007, //Office 2007
        SOFFICE_2010, //Office 2010
        SOFFICE_2013,  //Office 2013
        SOFFICE_2016,  //Office 2016
        SOFFICE_2019,  //Office 2019
    }

    /// <summary>
    /// 考试方案--Java开发系统环境
    /// </summary>
    public enum SolutionJavaCondition
    {
        /// <summary>
        /// JAVA_DEFAULT takes 0 and is the default; IDLE is 3. Values are implicit, so insert new
        /// members only at the end.
        /// </summary>
        JAVA_DEFAULT,
        JAVA_ECLIPSE, //Eclipse
        MYECLIPSE,   //MyEclipse
        IDLE,  //IDE
    }

    /// <summary>
    /// 考试方案——交卷设置方案
    /// </summary>
    public enum SolutionSystemControl
    {
        /// <summary>
        /// Values 0 to 4 are explicit, and SSC_RETURN_LOGIN is what a default SolutionSubmitOption
        /// holds.
        /// </summary>
        SSC_RETURN_LOGIN = 0,//返回登录界面
        SSC_CLOSE_COMPUTER = 1,//关闭计算机
        SSC_RESTER_COMPUTER = 2,//重新启动计算机
        SSC_LOCK_COMPUTER = 3,//锁定计算机屏幕
        SSC_CANCEL_COMPUTER = 4,//不对计算机进行任何操作
    }

    /// <summary>
    /// 考试方案——口令设置方案
    /// </summary>
    public enum SolutionSelectPaperMethod
    {
        /// <summary>
        /// Only the first value is explicit, so SSPM_AB is 1, SSPM_STUNUM is 2 and SSPM_FIXED is 3.
        /// Inserting a member before SSPM_FIXED shifts its number.
        /// </summary>
        SSPM_RANDOM = 0,	//随机分配
        SSPM_AB,		//AB卷方式
        SSPM_STUNUM,		//根据当地学号分配
        SSPM_FIXED
    }

    /// <summary>
    /// 登录位置
    /// </summary>
    public struct SequenceOption
    {
        /// <summary>
        /// 座位号
        /// </summary>
        public int SequenceNO;
        /// <summary>
        /// 对应的开始时间
        /// </summary>
        public string StartTime;
        /// <summary>
        /// 对应的结束时间
        /// </summary>
        public string EndTime;
        /// <summary>
        /// 限制的数量
        /// </summary>
        public int limitCount;
        /// <summary>
        /// 当前使用的数量
        /// </summary>
        public int currentCount;
        /// <summary>
        /// 考场的编号
        /// </summary>
        public string ExamRoom;
    }
}
