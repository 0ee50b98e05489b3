using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace Question
{
    /// <summary>
    /// 试题的知识点
    /// </summary>
    public enum QuestionKnowLedge : Int16
    {
        /// <summary>
        /// 未配置知识点
        /// </summary>
        QK_NONE = -1,
        /// <summary>
        /// 听力第一段
        /// </summary>
        QK_PART_ONE = 1,
        /// <summary>
        /// 听力第二段
        /// </summary>
        QK_PART_TWO = 2,
        /// <summary>
        /// 听力第三段
        /// </summary>
        QK_PART_THREE = 3,
        /// <summary>
        /// 听力第四段
        /// </summary>
        QK_PART_FOUR = 4,
        /// <summary>
        /// 听力第五段
        /// </summary>
        QK_PART_FIVE = 5,
        /// <summary>
        /// 阅读理解 A篇
        /// </summary>
        QK_PASSAGE_ONE = 8,
        /// <summary>
        /// 阅读理解 B篇
        /// </summary>
        QK_PASSAGE_TWO = 9,
        /// <summary>
        /// 阅读理解 C篇
        /// </summary>
        QK_PASSAGE_THREE = 10,
        /// <summary>
        /// 阅读理解 D篇
        /// </summary>
        QK_PASSAGE_FOUR = 11,
        /// <summary>
        /// 选词填空 ABCDEFG
        /// </summary>
        QK_SECTION_A = 14,
        /// <summary>
        /// 选词填空 BCDEFGK
        /// </summary>
        QK_SECTION_B = 15,
        /// <summary>
        /// 选词填空 CDEFGHJK
        /// </summary>
        QK_SECTION_C = 16,
        /// <summary>
        /// 选词填空 ABCDEFGHIJK
        /// </summary>
        QK_SECTION_D = 17,
        /// <summary>
        /// 完型填空 第一单元
        /// </summary>
        QK_UNIT_1 = 21,
        /// <summary>
        /// 完型填空 第二单元
        /// </summary>
        QK_UNIT_2 = 22,
        /// <summary>
        /// 完型填空 第三单元
        /// </summary>
        QK_UNIT_3 = 23,
        /// <summary>
        /// 完型填空 第四单元
        /// </summary>
        QK_UNIT_4 = 24,
        /// <summary>
        /// 完型填空 第五单元
        /// </summary>
        QK_UNIT_5 = 25,
        /// <summary>
        /// 完型填空 第六单元
        /// </summary>
        QK_UNIT_6 = 26,
        /// <summary>
        /// 完型填空 第七单元
        /// </summary>
        QK_UNIT_7 = 27,
        /// <summary>
        /// 完型填空 第八单元
        /// </summary>
        QK_UNIT_8 = 28,
        /// <summary>
        /// 完型填空 第九单元
        /// </summary>
        QK_UNIT_9 = 29,
        /// <summary>
        /// 完型填空 第十单元
        /// </summary>
        QK_UNIT_10 = 30,
        /// <summary>
        /// 英汉互译A
        /// </summary>
        QK_XCTK_A = 33,
        /// <summary>
        /// 英汉互译B
        /// </summary>
        QK_XCTK_B = 34



    }

    /// <summary>
    /// 媒体属性类别
    /// </summary>
    public enum MediaCategory : Int16
    {
        /// <summary>
        /// 无
        /// </summary>
        MC_NONE = 0,
        /// <summary>
        /// 声音文件
        /// </summary>
        MC_AUDIO = 1,
        /// <summary>
        /// 图像
        /// </summary>
        MC_IMAGE = 2,
        /// <summary>
        /// 视频
        /// </summary>
        MC_VIDEO = 3,
        /// <summary>
        /// OFFICE文档
        /// </summary>
        MC_OFFICE = 4
    }


    /// <summary>
    /// 题目类别
    /// </summary>
    public enum QuestionGroupType : Int16
    {
        /// <summary>
        /// 办公组件 Word
        /// </summary>
        QGT_OFFICE_WORD = 0,
        /// <summary>
        /// 办公组件 Excel
        /// </summary>
        QGT_OFFICE_EXCEL = 1,
        /// <summary>
        /// 办公组件 Power Point
        /// </summary>
        QGT_OFFICE_POWERPOINT = 2,
        /// <summary>
        /// 办公组件 Acess
        /// </summary>
        QGT_OFFICE_ACCESS = 3,
        /// <summary>
        /// Windows操作
        /// </summary>
        QGT_WINDOWS_OPERCTIVE = 4,
        /// <summary>
        /// 因特网操作
        /// </summary>
        QGT_NET_OPERCTIVE = 5,
        /// <summary>
        /// 计算机基础
        /// </summary>
        QGT_COMPUTER_BASE = 6,
        /// <summary>
        /// C语言
        /// </summary>
        QGT_C = 7,
        /// <summary>
        /// C++程序
        /// </summary>
        QGT_CPLUS = 8,
        /// <summary>
        /// C#程序
        /// </summary>
        QGT_CSHARP = 9,
        /// <summary>
        /// C++程序(新)
        /// </summary>
        QGT_CPLUS_NET = 10,
        /// <summary>
        /// 二级办公组件
        /// </summary>
        QGT_OFFICELEVELTWO = 11,
        /// <summary>
        /// WPS办公组件
        /// </summary>
        QGT_WPSOFFICE = 19,
        /// <summary>
        /// VisualBASIC 6程序
        /// </summary>
        QGT_VISUALBASIC6 = 20,
        /// <summary>
        /// VisualldBasic程序
        /// </summary>
        QGT_VISUALBASIC_NET = 21,
        /// <summary>
        /// Windows10
        /// </summary>
        QGT_WINDOWS10 = 26,
        /// <summary>
        /// WPS办公高级应用
        /// </summary>
        QGT_WPSOFFICEHLEVEL = 22,
        /// <summary>
        /// Visual FoxPro6程序
        /// </summary>
        QGT_VISUALFOXPRO6 = 30,
        /// <summary>
        /// Visual Fox Pro9.0程序
        /// </summary>
        QGT_VISUALFOXPRO9 = 31,
        /// <summary>
        /// 网页制作 FrontPage
        /// </summary>
        QGT_FRONTPAGE = 40,
        /// <summary>
        /// 网页制作 DreamWeaver
        /// </summary>
        QGT_DREAMWEAVER = 41,

        /// <summary>
        /// Java程序设计
        /// </summary>
        QGT_JAVA = 50,
        /// <summary>
        /// 高等数学(A2)
        /// </summary>
        QGT_ADVANCEDMATH_A2 = 51,
        /// <summary>
        /// 高等数学(B)
        /// </summary>
        QGT_ADVANCEDMATH_B = 52,
        /// <summary>
        /// 线性代数
        /// </summary>
        QGT_LINEARALGEBRA = 53,
        /// <summary>
        /// 离散数学
        /// </summary>
        QGT_DISCRETEMATH = 54,
        /// <summary>
        /// MSSQL数据库
        /// </summary>
        QGT_MSSQL = 55,
        /// <summary>
        /// 大学物理
        /// </summary>
        QGT_COLLEGEPHYSICS = 56,
        /// <summary>
        /// 马克思主义基本原理
        /// </summary>
        QGT_MARX = 57,
        /// <summary>
        /// 毛泽东思想和中国特色社会主义理论体系概论
        /// </summary>
        QGT_THOUGHT = 58,
        
        /// <summary>
        /// 信息技术
        /// </summary>
        QGT_INFORMATION = 60,
        /// <summary>
        /// Python程序设计
        /// </summary>
        QGT_PYTHON = 66,
        /// <summary>
        /// 初始起点
        /// </summary>
        QGT_PRESTARTERS = 81,
        /// <summary>
        /// 走进新科初中英语
        /// </summary>
        QGT_NEWHORIZONENG = 82,
        /// <summary>
        /// 口译笔译
        /// </summary>
        QGT_INTERPRETATION = 90,
        /// <summary>
        /// 大学英语一级
        /// </summary>
        QGT_ENGLEVELONE = 91,
        /// <summary>
        /// 大学英语二级
        /// </summary>
        QGT_ENGLEVELTWO = 92,
        /// <summary>
        /// 大学英语三级
        /// </summary>
        QGT_ENGLEVELTHREE = 93,
        /// <summary>
        /// 大学英语四级
        /// </summary>
        QGT_ENGLEVELFOUR = 94,
        /// <summary>
        /// 大学英语五级
        /// </summary>
        QGT_ENGLEVELFIVE = 95,
        /// <summary>
        /// 大学英语六级
        /// </summary>
        QGT_ENGLEVELSIX = 96,
        /// <summary>
        /// 初高中英语
        /// </summary>
        QGT_ENGLISTH = 97,
        /// <summary>
        /// 中小学心理、健康教育
        /// </summary>
        QGT_HEALTHEDUCATION = 98,
        /// <summary>
        /// 自定义科目
        /// </summary>
        QGT_CUSTOM = 99,
        /// <summary>
        /// 解析几何
        /// </summary>
        QGT_ANALYTIC_GEOMETRY = 151,
        /// <summary>
        /// 通讯原理
        /// </summary>
        QGT_COMMUNICATION_THEORY = 161,
        /// <summary>
        /// Subjects the 011 screens (question type selection, statistics) use and no member above
        /// stands for.
        /// </summary>
        TypingCheck = 162, // also TypingOperation
        ProgramDesign = 163,
        Pascal = 164,
        VisualBasicForm = 165,
        Vue = 166,
        SciencePhysicsChemistryBiology = 167,
        ArtsPoliticsHistoryGeology = 168
    }



    /// <summary>
    /// 条目显示方式
    /// </summary>
    public enum QuestionItemShowType : Int16
    {
        /// <summary>
        /// 填空
        /// </summary>
        QIST_FILLBLANK = 1,
        /// <summary>
        /// 单选
        /// </summary>
        QIST_RADIO = 2,
        /// <summary>
        /// 文件
        /// </summary>
        QIST_AREA = 4,
        /// <summary>
        /// 判断
        /// </summary>
        QIST_TORF = 5,
        /// <summary>
        /// 多选 (showtype 3 of the English answer items)
        /// </summary>
        Select = 3

    }

    /// <summary>
    /// 试题内容安排类别
    /// </summary>
    public enum QuestionContentType : Int16
    {
        /// <summary>
        /// 基本
        /// </summary>
        QCT_BASE = 0,
        /// <summary>
        /// 综合
        /// </summary>
        QCT_COMPREHENSIVE = 1,
        /// <summary>
        /// 加强
        /// </summary>
        QCT_ENHANCE = 2
    }

    /// <summary>
    /// 试题类别
    /// </summary>
    public enum QuestionType : Int16
    {
        /// <summary>
        /// 填空
        /// </summary>
        QT_FILL = 0,
        /// <summary>
        /// 单选
        /// </summary>
        QT_RADIO = 1,
        /// <summary>
        /// 复选
        /// </summary>
        QT_CHECK = 2,
        /// <summary>
        /// 对错
        /// </summary>
        QT_YESNO = 3,
        /// <summary>
        /// Windows 文件/程序 控制题
        /// </summary>
        QT_WINDOWS_FILE = 4,
        /// <summary>
        /// Windows 显示属性控制题
        /// </summary>
        QT_WINDOWS_DISPLAY_SETTING = 5,
        /// <summary>
        /// Windows 网络设置 控制题
        /// </summary>
        QT_WINDOWS_LOCAL_CONNECTION = 6,
        /// <summary>
        /// 基本指法类试题
        /// </summary>
        QT_TYPING = 7,
        /// <summary>
        /// 字符输入
        /// </summary>
        QT_C_TYPING = 8,
        /// <summary>
        /// 文本编辑
        /// </summary>
        QT_CE_TYPING = 9,
        /// <summary>
        /// 办公操作类试题
        /// </summary>
        QT_OFFICE_OPERCTIVE = 10,
        /// <summary>
        /// Outlook操作题
        /// </summary>
        QT_OUTLOOK = 11,
        /// <summary>
        /// Internet Exploer 浏览器应用
        /// </summary>
        QT_INTERNET_EXPLORER = 12,
        /// <summary>
        /// Windows 任务栏 设置题
        /// </summary>
        QT_WINDOWS_TASK_BAR = 13,
        /// <summary>
        /// Windows打印机 设置题
        /// </summary>
        QT_WINDOWS_PRINTER_SETTING = 14,
        /// <summary>
        /// Windows 输入法 设置 题
        /// </summary>
        QT_WINDOWS_IME_SETTING = 15,
        /// <summary>
        /// Internet Explorer 浏览器 设置题
        /// </summary>
        QT_INTERNET_EXPLORER_SETTING = 16,
        /// <summary>
        /// HTML制作操作题
        /// </summary>
        QT_HTML_OPERCTIVE = 17,
        /// <summary>
        /// Windows 键盘语言 键盘 设置 题
        /// </summary>
        QT_WINDOWS_AREA_LANGUAGE = 18,
        /// <summary>
        /// 判断配对任务题(选)
        /// </summary>
        QT_PEIDUICHECK = 19,
        /// <summary>
        /// 判断配对任务题(判断)
        /// </summary>
        QT_PEIDUIRADIO = 20,
        /// <summary>
        /// Windows 系统应用题
        /// </summary>
        QT_WINDOWS_PROGRAM_FUNCTION = 21,
        /// <summary>
        /// Windows 综合 操作 题
        /// </summary>
        QT_WINDOWS_OPERATION = 22,
        /// <summary>
        /// 因特网信息浏览器操作
        /// </summary>
        QT_IE_WEB_OPERATION = 25,
        /// <summary>
        /// 因特网操作
        /// </summary>
        QT_NETWORK_OPERATION = 26,
        //算法训练

        /// <summary>
        /// 算法题
        /// </summary>
        QT_PROCEDURE = 30,
        /// <summary>
        /// 算法改错题
        /// </summary>
        QT_PROCEDURE_ERROR = 31,
        /// <summary>
        /// 算法填空题(C语言)
        /// </summary>
        QT_PROCEDURE_FILL = 32,
        /// <summary>
        /// 算法试题(Form窗体设计)
        /// </summary>
        QT_PROCEDURE_FORM_LAYOUT = 33,
        /// <summary>
        /// C++ 应用题(无特殊格式要求
        /// </summary>
        QT_PROCEDURE_APPLY = 34,
        /// <summary>
        /// C++ 应用题(无特殊格式要求)
        /// </summary>
        QT_CPLUS_APPLY = 35,
        /// <summary>
        /// C 程序阅读题
        /// </summary>
        QT_PROGRAM = 36,
        /// <summary>
        ///  C++ 程序改错题
        /// </summary>
        QT_PROGRAM_ERROR = 37,
        /// <summary>
        /// 英语配对
        /// </summary>
        QT_E_PEIDUI = 38,
        /// <summary>
        /// 快速阅读
        /// </summary>
        QT_E_KSYD = 39,
        /// <summary>
        /// 阅读理解A篇
        /// </summary>
        QT_E_YDLJ = 40,
        /// <summary>
        /// 完形填空
        /// </summary>
        QT_E_CLOZE = 41,
        /// <summary>
        /// 英译汉
        /// </summary>
        QT_E_YYH = 42,
        /// <summary>
        /// 汉译英
        /// </summary>
        QT_E_HYY = 43,
        /// <summary>
        /// 选词填空
        /// </summary>
        QT_E_XCTK = 44,
        /// <summary>
        /// 听力选择
        /// </summary>
        QT_E_LISTEN = 45,
        /// <summary>
        /// 泰波耶多重选择
        /// </summary>
        QT_E_TBYD = 46,
        /// <summary>
        /// 词组拼写
        /// </summary>
        QT_E_WORDS = 47,
        /// <summary>
        /// 短裂配听
        /// </summary>
        QT_E_DLPP = 48,
        /// <summary>
        /// 英语写作
        /// </summary>
        QT_E_WRITE = 49,
        /// <summary>
        /// C++编程
        /// </summary>
        QT_PROGRAMING = 50,
        //使用python编程解决下列问题
        QT_PYWPTA = 70,
        /// <summary>
        /// These three values appear in the source between 70 and 51. Enum.GetValues and similar
        /// listings return members in numeric order, so they come after QT_PYWPTA (70) and before
        /// QT_C_SAQFILL (81), not where they stand here. None of the three has a rank in
        /// QuestionTypeComparer, so that comparer reports each of them as equal to any other type.
        /// </summary>
        QT_PY_ERROR = 71,
        QT_PY_FILL = 72,
        QT_PY_APPLY = 73,
        /// <summary>
        /// 听力小话题
        /// </summary>
        QT_E_NEWSITEMSLISTEN = 51,
        /// <summary>
        /// 听力长对话
        /// </summary>
        QT_E_LONGLISTEN = 52,
        /// <summary>
        /// 听力短文
        /// </summary>
        QT_E_PASSAGELISTEN = 53,
        /// <summary>
        /// 阅读理解
        /// </summary>
        QT_E_READINGDEPTH = 55,
        /// <summary>
        /// 完型填空
        /// </summary>
		QT_E_READCOMPREHENSION =56,
        /// <summary>
        /// 选词填空
        /// </summary>
        QT_E_BANKEDCLOZE = 57,
        /// <summary>
        /// 阅读选择
        /// </summary>
        QT_E_READCHOOSE = 58,
        /// <summary>
        /// 配对
        /// </summary>
        QT_E_MATCHING = 59,
        /// <summary>
        /// 段落翻译
        /// </summary>
        QT_E_PARAGRAPHTRANS = 60,
        /// <summary>
        /// 词句翻译
        /// </summary>
        QT_E_PHRASETRANSTOENG = 61,
        /// <summary>
        /// 写作
        /// </summary>
        QT_E_WRITING = 62,
        /// <summary>
        /// 基础知识问答
        /// </summary>
        QT_C_SAQFILL = 81,
        
        /// <summary>
        /// The enum value is 90, but the display rank in QuestionTypeComparer is 134. So this type
        /// is shown after QT_MS_CALCULATION (rank 132) and QT_MS_PROOF (rank 133), even though
        /// their enum values, 157 and 158, are higher.
        /// </summary>
        QT_C_VIDEO = 90,

        /// <summary>
        /// 设计简答题
        /// </summary>
        QT_C_DEVELOP = 93,
        /// <summary>
        /// 分析简答题
        /// </summary>
        QT_C_ANALYZE = 94,
        /// <summary>
        /// 综合论述题
        /// </summary>
        QT_C_ZHLS = 95,
        /// <summary>
        /// 名词解释题
        /// </summary>
        QT_C_GLOSSARY = 96,
        /// <summary>
        /// 思考题
        /// </summary>
        QT_C_SAQS = 97,
        /// <summary>
        /// 辨析论述题
        /// </summary>
        QT_C_FUHETI = 98,
        /// <summary>
        /// 自定义操作题
        /// </summary>
        QT_CUSTOM_OPERCTIVE = 99,
        /// <summary>
        /// Word操作题
        /// </summary>
        QT_WORD_OPERCTIVE = 100,
        /// <summary>
        /// Excel操作题
        /// </summary>
        QT_EXCEL_OPERCTIVE = 101,
        /// <summary>
        /// PPT操作题
        /// </summary>
        QT_PPT_OPERCTIVE = 102,
        /// <summary>
        /// Access操作题
        /// </summary>
        QT_ACCESS_OPERCTIVE = 103,
        /// <summary>
        /// WPS的Word操作题
        /// </summary>
        QT_WPSWORD = 106,
        /// <summary>
        /// WPS的Excel操作题
        /// </summary>
        QT_WPSEXCEL = 107,
        /// <summary>
        /// WPS的PPT操作题
        /// </summary>
        QT_WPSPPT = 108,
        /// <summary>
        /// C++算法题
        /// </summary>
        QT_CPPPROCEDURE = 110,
        /// <summary>
        /// C++算法改错题
        /// </summary>
        QT_CPP_ERROR = 111,
        /// <summary>
        /// C++算法填空题
        /// </summary>
        QT_CPP_FILL = 112,
        /// <summary>
        /// C++程序应用题(无格式要求)
        /// </summary>
        QT_CPP_APPLY = 113,
        /// <summary>
        /// C++程序阅读题
        /// </summary>
        QT_CPPPROGRAM = 114,
        /// <summary>
        /// C++程序改错题
        /// </summary>
        QT_CPPPROGRAM_ERROR = 115,
        /// <summary>
        /// VB6算法设计题
        /// </summary>
        QT_VBPROCEDURE = 120,
        /// <summary>
        /// VB6算法改错题
        /// </summary>
        QT_VB_ERROR = 121,
        /// <summary>
        /// VB6算法填空题
        /// </summary>
        QT_VB_FILL = 122,
        /// <summary>
        /// VB6程序应用题
        /// </summary>
        QT_VB_APPLY = 123,
        /// <summary>
        /// Java算法题
        /// </summary>
        QT_JAVAPROCEDURE = 130,
        /// <summary>
        /// Java算法改错题
        /// </summary>
        QT_JAVA_ERROR = 131,
        /// <summary>
        /// Java算法填空题
        /// </summary>
        QT_JAVA_FILL = 132,
        /// <summary>
        /// Java程序应用题
        /// </summary>
        QT_JAVA_APPLY = 133,
        /// <summary>
        /// VB.NET算法题
        /// </summary>
        QT_VBNET_PROCEDURE = 136,
        /// <summary>
        /// VB.NET算法改错题
        /// </summary>
        QT_VBNET_ERROR = 137,
        /// <summary>
        /// VB.NET算法填空题
        /// </summary>
        QT_VBNET_FILL = 138,
        /// <summary>
        /// VB.NET程序应用题
        /// </summary>
        QT_VBNET_APPLY = 139,
        /// <summary>
        /// VB.NET算法试题(form窗体设计)
        /// </summary>
        QT_VBNET_FORM_LAYOUT = 140,
        /// <summary>
        /// 管理信息系统--单选
        /// </summary>
        QT_M_RADIO = 151,
        /// <summary>
        /// 管理信息系统--填空
        /// </summary>
        QT_M_BLANK = 152,
        /// <summary>
        /// 管理信息系统--判断
        /// </summary>
        QT_M_TOF = 153,
        /// <summary>
        /// 管理信息系统--简答
        /// </summary>
        QT_M_SHORTANSWER =156,
        /// <summary>
        /// 微分学
        /// </summary>
        QT_MS_CALCULATION =157,
        /// <summary>
        /// 证明题
        /// </summary>
        QT_MS_PROOF = 158,
        /// <summary>
        /// 应用题
        /// </summary>
        QT_MS_PROBLEM = 160,
        /// <summary>
        /// 名词解释
        /// </summary>
        QT_MA_NOUNS =161,
        /// <summary>
        /// 论述题
        /// </summary>
        QT_MA_ESSAY = 162,
        /// <summary>
        /// 简答题
        /// </summary>
        QT_MA_ANALYZE = 163,
        /// <summary>
        /// 数据库设计与SQL
        /// </summary>
        QT_MSSQL_APPLY = 166,
        
        /// <summary>
        /// Enum values 181 and 182 put these two near the end of the enum. QuestionTypeComparer
        /// ranks them 101 and 102, which places them between the VB.NET types (ranks 91 to 95) and
        /// the English types (rank 111 onward).
        /// </summary>
        QT_BI_INSIDECLASS = 181,
        QT_BI_OUTSIDECLASS = 182,

        /// <summary>
        /// 系统设置
        /// </summary>
        QT_WIN_SYSTEM = 191,
        /// <summary>
        /// 设备操作
        /// </summary>
        QT_WIN_DEVICE = 192,
        /// <summary>
        /// 网络管理
        /// </summary>
        QT_WIN_NETWORK = 193,
        /// <summary>
        /// 个性化设置
        /// </summary>
        QT_WIN_PERSONALIZE = 194,
        /// <summary>
        /// 软件与应用
        /// </summary>
        QT_WIN_APPLICATION = 195,
        /// <summary>
        /// 时间和语言
        /// </summary>
        QT_WIN_TIMELANGUAGE = 196,
        /// <summary>
        /// 轻松使用
        /// </summary>
        QT_WIN_EASYTOUSE =197,
        /// <summary>
        /// 隐私设定
        /// </summary>
        QT_WIN_PRIVACY = 198,
        /// <summary>
        /// 更新和安全
        /// </summary>
        QT_WIN_UPDATESECURITY = 199,
        /// <summary>
        /// Types the 011 screens (question type selection, statistics, import) use and no member
        /// above stands for.
        /// </summary>
        ExtendOne = 200, // also UnfixedChoice
        OperationDemo = 201, // also Combination
        FillBlanks = 202, // also E_WordSpellingChoice
        FillAllBlanks = 203, // also E_WordPhraseChoice
        FillInTheBlank = 204, // also E_DictationMeaning
        WordChoice = 205, // also E_WordCompletion
        ComponentParagraph = 206, // also E_WritingSentenceChoice
        Application = 207, // also E_WritingSentenceChoice_Adj
        PRestartersOperation = 208, // also E_ListenAndTick
        DbStoryTheme = 209, // also E_LookAndWrite
        PlayWithLanguageTheme = 210, // also E_ReadAndWrite
        MyBooksTheme = 211, // also E_LookAndAnswer
        FamilyTheme = 212, // also E_ListenAndFill
        AnalysisOperation = 213, // also BankerTextBasic
        PretreatmentOperation = 214, // also BankerDrawBasic
        CreatedOperation = 215, // also BankerUrlBasic
        DesignOperation = 216, // also BankerPlayback
        CustomProgram = 217, // also SubjectComprehensive
        BankerListenBasic = 218,
        PascalSyntax = 219, // also ProgramJumbledCode
        BasicData = 220, // also ProgramBeginEndLine
        Recursion = 221,
        PascalProgram = 222,
        BasicOperationAddCode = 223,
        PaintOperation = 224,
        EditorOperation = 225,
        ControlPanelOperation = 226,
        QT_SYNTHESIS_FILL_ANSWER = 227, // also QT_TESTSYNTHESIS_FILL_ANSWER
        SciencePhysics = 228,
        ScienceChemistry = 229,
        ScienceBiology = 230,
        SciencePhysicsChemistryBiology = 231,
        ScienceMathsPhysicsChemistry = 232,
        ScienceMathsPhysicsChemistryBiology = 233,
        ScienceMathsPhysicsChemistryBiologyEvaluation = 234,
        ArtsPoliticsHistoryGeology = 235,
        ArtsChineseMathsEngPoliticsHistoryGeology = 236,
        ArtsChineseMathsEngPoliticsHistoryGeologyNew = 237,
        /// <summary>
        /// 综合应用题(BriraVia QuestionEdit: 附件 + 小题答案列表): no other member has this editor
        /// and answer form. Word, Excel and PowerPoint show the file list.
        /// </summary>
        BKYQT_WORD = 238,
        BKYQT_EXCEL = 239,
        BKYQT_POWERPOINT = 240,
        BKYQT_POWER = 241,
        BKYQT_NETWAVE = 242,
        BKYQT_FLASH = 243,
        BKYQT_COMPUTER = 244,
        BKYQT_NETDOWNLOAD = 245,
        BKYQT_MUSIC = 246,

    }

    /// <summary>
    /// 试题信息
    /// </summary>
    [Serializable]
    public struct QuestionInfo
    {
        /// <summary>
        /// 试题的唯一编号
        /// </summary>
        public Guid QuestionID;

        /// <summary>
        /// 属于的具体分类中试题登记的编号
        /// </summary>
        public int QuestionNumber;

        /// <summary>
        /// 属于的分类编号
        /// </summary>
        public Guid ClassID;

        /// <summary>
        /// 试题的文字题目文字
        /// </summary>
        public string ContentText;


        /// <summary>
        /// 试题的内容 RTF格式
        /// </summary>
        public string Content;

        /// <summary>
        /// 答案(提纲)
        /// </summary>
        public string Answer;

        /// <summary>
        /// 试题类别
        /// </summary>
        public QuestionGroupType Group;

        /// <summary>
        /// 试题题型
        /// </summary>
        public QuestionType Type;

        /// <summary>
        /// 内容类型
        /// </summary>
        public QuestionContentType ContentType;

        /// <summary>
        /// 自定义科目
        /// </summary>
        public short CustomGroup;

        /// <summary>
        /// 试题的创建时间
        /// </summary>
        public System.DateTime CreateTime;

        /// <summary>
        /// 试题的编辑时间
        /// </summary>
        public System.DateTime EditTime;

        /// <summary>
        /// 试题的创建者
        /// </summary>
        public string Creater;

        /// <summary>
        /// 试题是否屏蔽
        /// </summary>
        public bool Shield;

        /// <summary>
        /// 难度系数
        /// </summary>
        public float DifficultyCoefficient;

        /// <summary>
        /// 题目属于的主知识点分类
        /// </summary>
        public int BloomMain;
        /// <summary>
        /// 题目属于的子知识点分类
        /// </summary>
        public int BloomClass;

        /// <summary>
        /// 试题指向的DNA试题
        /// </summary>
        public string QuestionDNA;

        /// <summary>
        /// 知识点
        /// </summary>
        public string Knowledge;

        /// <summary>
        /// 解析
        /// </summary>
        public string Ana;


       
    }

    /// <summary>
    /// 题目类型信息数据结构
    /// </summary>
    public struct QuestionTypeInfoStruct
    {
        /// <summary>
        /// 题目类型
        /// </summary>
        public QuestionType QIS_QT;

        /// <summary>
        /// 题目所附加显示的科目类别信息
        /// 如：完型填空用A科  英汉翻译用B科
        /// </summary>
        public QuestionGroupType QIS_GROUP;

    }

    /// <summary>
    /// 分类信息结构
    /// </summary>
    public struct ClassificationInfoStruct
    {
        /// <summary>
        /// 分类ID
        /// </summary>
        public Guid classID;
        /// <summary>
        /// 名称
        /// </summary>
        public string name;
        /// <summary>
        /// 父分类ID
        /// </summary>
        public Guid parentID;
        /// <summary>
        /// 考试科目类别
        /// </summary>
        public QuestionGroupType qGroup;
        /// <summary>
        /// 试题库内分组
        /// </summary>
        public int qcGroup;
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime cTime;
        /// <summary>
        /// 是否为隐藏分类
        /// </summary>
        public bool isPrivate;
        /// <summary>
        ///  分类所属者，与用户中的试题分类分享挂钩
        /// </summary>
        public Guid nodeowner;
        /// <summary>
        /// 分类创建人
        /// </summary>
        public string creater;
        /// <summary>
        /// 分类类型
        /// </summary>
        public int type;
    }

    /// <summary>
    /// 自定义科目情况
    /// </summary>
    public struct CustomSubjectInfo
    {
        /// <summary>
        /// 自定义科目GUID
        /// </summary>
        public Guid CSI_ID;
        /// <summary>
        /// 自定义科目序号
        /// </summary>
        public short CSI_Index;
        /// <summary>
        /// 自定义科目名称
        /// </summary>
        public string CSI_Name;
        /// <summary>
        /// 是否显示
        /// </summary>
        public string CSI_Show;
    }

    /// <summary>
    /// 试题分组
    /// </summary>
    public struct GroupInfo
    {
        /// <summary>
        /// 序号
        /// </summary>
        public Int32 courseNum;
        /// <summary>
        /// 题型描述
        /// </summary>
        public string courseName;
    }

    /// <summary>
    /// 英语试卷条目信息
    /// </summary>
    [Serializable]
    public struct EnglishItemInfo
    {
        /// <summary>
        /// 条目编号
        /// </summary>
        public string EII_ItemNum;
        /// <summary>
        /// 条目显示类型
        /// </summary>
        public string EII_ItemShowType;
        /// <summary>
        /// 条目标题
        /// </summary>
        public string EII_ItemTitle;
        /// <summary>
        /// 条目的选项
        /// </summary>
        public List<string> EII_OptionList;
        /// <summary>
        /// 条目的答案（主观试题答案）
        /// </summary>
        public string EII_ItemAnswer;
        /// <summary>
        /// 条目的分值
        /// </summary>
        public string EII_ItemPower;

    }

    /// <summary>
    /// 条目选项与答案
    /// </summary>
    [Serializable]
    public struct ItemOptionAnswerInfo
    {
        /// <summary>
        /// 选项编号
        /// </summary>
        public Guid IOA_GUID;

        /// <summary>
        /// 选项的编号
        /// </summary>
        public int IOA_OPTION_NUM;

        /// <summary>
        /// 选项文字
        /// </summary>
        public string IOA_OPTION_TEXT;

        /// <summary>
        /// 选项的RTF内文
        /// </summary>
        public string IOA_OPTION_RTF;

        /// <summary>
        /// 选项是否正确
        /// </summary>
        public bool IOA_ISRIGHT;

        /// <summary>
        /// 选项所属试题ID
        /// </summary>
        public Guid IOA_iID;

        /// <summary>
        /// 选项所属试题ID
        /// </summary>
        public Guid IOA_qID;



    }


    /// <summary>
    /// 条目选项与答案
    /// </summary>
    [Serializable]
    public struct ChangeQuestionAnswerInfo
    {
        /// <summary>
        /// 选项编号
        /// </summary>
        public Guid AIS_GUID;
        /// <summary>
        /// 选项文字
        /// </summary>
        public string AIS_CONTENT_TEXT;

        /// <summary>
        /// 选项的RTF内文
        /// </summary>
        public string AIS_CONTENT_RTF;

        /// <summary>
        /// 选项是否有媒体
        /// </summary>
        public bool AIS_HASMEDIA;

        /// <summary>
        /// 选项是否正确
        /// </summary>
        public bool AIS_ISRIGHT;

        /// <summary>
        /// 选项所属试题ID
        /// </summary>
        public Guid qID;

        /// <summary>
        /// 答案素材的排序
        /// </summary>
        public int cqaSort;

    }

    /// <summary>
    /// 题目条目
    /// </summary>
    public struct QuestionItemEntity
    {
        /// <summary>
        /// 条目ID
        /// </summary>
        public Guid QII_ItemID;

        /// <summary>
        /// 条目的序数
        /// </summary>
        public int QII_ItemNum;

        /// <summary>
        /// 条目的标题文字内容
        /// </summary>
        public string QII_ItemTitleText;

        /// <summary>
        /// 条目的标题的RTF内文
        /// </summary>
        public string QII_ItemTitleRTF;

        /// <summary>
        /// 条目的显示方式
        /// </summary>
        public int QII_ItemShowType;

        /// <summary>
        /// 条目的答案(对于主观题目)
        /// </summary>
        public string QII_AnswerString;

        /// <summary>
        ///  条目的锁定状态
        /// </summary>
        public int QII_ItemLocked;

        /// <summary>
        /// 条目的分值设置
        /// </summary>
        public int QII_ItemPower;

        /// <summary>
        /// 条目的评语
        /// </summary>
        public string QII_ItemRemark;

        /// <summary>
        ///  条目所属试题的ID
        /// </summary>
        public Guid QII_qID;

    }

    /// <summary>
    /// 题目条目
    /// </summary>
    [Serializable]
    public struct QuestionItemInfo
    {
        /// <summary>
        /// 条目ID
        /// </summary>
        public Guid QII_ItemID;

        /// <summary>
        /// 条目的序数
        /// </summary>
        public int QII_ItemNum;

        /// <summary>
        /// 条目的标题文字内容
        /// </summary>
        public string QII_ItemTitleText;

        /// <summary>
        /// 条目的标题的RTF内文
        /// </summary>
        public string QII_ItemTitleRTF;

        /// <summary>
        /// 条目的显示方式
        /// </summary>
        public QuestionItemShowType QII_ItemShowType;

        /// <summary>
        /// 条目的选项与正确答案
        /// </summary>
        public List<ItemOptionAnswerInfo> QII_ItemOptionAnswerInfo;

        /// <summary>
        /// 条目的选项与正确答案(乱序)
        /// </summary>
        public List<ItemOptionAnswerInfo> QII_ItemOptionAnswerInfoDisOrder;

        /// <summary>
        /// 条目的解答文字（保存在RTF的选项里）
        /// </summary>
        public string QII_ItemAnswer;

        /// <summary>
        /// 条目的答案(对于主观题目)
        /// </summary>
        public string QII_AnswerString;

        /// <summary>
        ///  条目的锁定状态（隐藏后待去除）
        /// </summary>
        public int QII_ItemLocked;

        /// <summary>
        /// 条目的分值设置
        /// </summary>
        public int QII_ItemPower;

        /// <summary>
        /// 条目的评语
        /// </summary>
        public string QII_ItemRemark;

        /// <summary>
        ///  条目所属试题的ID
        /// </summary>
        public Guid QII_qID;

    }

    /// <summary>
    /// 试题文件
    /// </summary>
    public enum FileCategory : Int16
    {
        /// <summary>
        /// 试卷文件
        /// </summary>
        FC_EXAMFILE = 0,
        /// <summary>
        /// 试卷处理结果
        /// </summary>
        FC_RESULTFILE = 1,
        /// <summary>
        /// 演示图像(或者叫参考图像、
        /// 预览相关图像)
        /// </summary>
        FC_DEMOIMAGE = 2,
        /// <summary>
        /// 图像文件
        /// </summary>
        FC_IMAGEFILE = 3,
        /// <summary>
        /// 其他文件
        /// </summary>
        FC_OTHERFILE = 4,
        /// <summary>
        /// 音频文件
        /// </summary>
        FC_AUDIOFILE = 5,
        /// <summary>
        /// 视频文件
        /// </summary>
        FC_VIDEOFILE = 6,
        /// <summary>
        /// 签名文件
        /// </summary>
        FC_SIGNFILE = 7,
        /// <summary>
        /// 随题附件
        /// </summary>
        FC_INPUTFILE = 8,

        /// <summary>
        /// 论文试题文件
        /// </summary>
        FC_PAPERSOURCEFILE = 51,
        /// <summary>
        /// 论文试题带答案文件
        /// </summary>
        FC_PAPERWITHANSWERFILE = 52,
        /// <summary>
        /// 论文答题卡
        /// </summary>
        FC_PAPERANSWERSHEET = 53


    }

    /// <summary>
    /// 试题文件的信息结构
    /// </summary>
    [Serializable]
    public struct QuestionFileInfo
    {
        /// <summary>
        /// 文件编号
        /// </summary>
        public Guid MediaID;

        /// <summary>
        /// 所属试题编号
        /// </summary>
        public Guid QuestionID;

        /// <summary>
        /// 文件种类
        /// </summary>
        public FileCategory FileType;

        /// <summary>
        /// 媒体种类
        /// </summary>
        public MediaCategory MediaType;

        /// <summary>
        /// 文件的内容 二进制数据
        /// </summary>
        public byte[] FileContent;

        /// <summary>
        /// 文件的名称
        /// </summary>
        public string FileName;

        /// <summary>
        /// 文件的MD5效验值
        /// </summary>
        public string FileMD5;

        /// <summary>
        /// 文件的访问时间
        /// </summary>
        public System.DateTime aTime;
    }

    /// <summary>
    /// 试卷信息
    /// </summary>
    public struct PaperContentInfo
    {
        /// <summary>
        /// 试卷的唯一编号
        /// </summary>
        public Guid PaperID;

        /// <summary>
        /// 属于的具体分类中试题登记的编号
        /// </summary>
        public int PaperNumber;

        /// <summary>
        /// 属于的分类编号
        /// </summary>
        public Guid ClassID;

        /// <summary>
        /// 试题的文字题目文字
        /// </summary>
        public string ContentText;


        /// <summary>
        /// 试题的内容 RTF格式
        /// </summary>
        public string Content;


        /// <summary>
        /// 试题类别
        /// </summary>
        public QuestionGroupType Group;

        /// <summary>
        /// 试题题型
        /// </summary>
        public string pType;

        /// <summary>
        /// 自定义科目
        /// </summary>
        public short CustomGroup;

        /// <summary>
        /// 试题的创建时间
        /// </summary>
        public System.DateTime CreateTime;

        /// <summary>
        /// 试题的编辑时间
        /// </summary>
        public System.DateTime EditTime;

        /// <summary>
        /// 试题的创建者
        /// </summary>
        public string Creater;

        /// <summary>
        /// 试题是否屏蔽
        /// </summary>
        public bool Shield;





    }

    /// <summary>
    /// 发明记录---保留
    /// </summary>
    public struct QuestionEntity
    {
        /// <summary>
        /// 试题的唯一编号
        /// </summary>
        public Guid QuestionID;

        /// <summary>
        /// 属于的具体分类中试题登记的编号
        /// </summary>
        public int QuestionNumber;

        /// <summary>
        /// 属于的分类编号
        /// </summary>
        public Guid ClassID;

        /// <summary>
        /// 试题的文字题目文字
        /// </summary>
        public string ContentText;


        /// <summary>
        /// 试题的内容 RTF格式
        /// </summary>
        public string Content;

        /// <summary>
        /// 试题例参考
        /// </summary>
        public string Answer;

        /// <summary>
        /// 试题类别
        /// </summary>
        public int Group;

        /// <summary>
        /// 试题题型
        /// </summary>
        public int Type;

        /// <summary>
        /// 试题内容类型
        /// </summary>
        public int ContentType;

        /// <summary>
        /// 试题的创建时间
        /// </summary>
        public System.DateTime CreateTime;

        /// <summary>
        /// 试题的编辑时间
        /// </summary>
        public System.DateTime EditTime;

        /// <summary>
        /// 试题的创建者
        /// </summary>
        public string Creater;

        /// <summary>
        /// 试题是否屏蔽
        /// </summary>
        public bool Shield;

        /// <summary>
        /// 使用次数
        /// </summary>
        public long useCount;

        /// <summary>
        /// 难度系数
        /// </summary>
        public float DifficultyCoefficient;


        /// <summary>
        /// Like every string field in this struct, this is null in a default-constructed value, so
        /// readers need to handle null as well as empty text.
        /// </summary>
        public string Ana;
    }

    /// <summary>
    /// 发明记录---保留
    /// </summary>
    public struct QuestionFileEntity
    {
        /// <summary>
        /// 文件编号
        /// </summary>
        public Guid MediaID;

        /// <summary>
        /// 所属试题编号
        /// </summary>
        public Guid QuestionID;

        /// <summary>
        /// 文件种类
        /// </summary>
        public int FileType;

        /// <summary>
        /// 媒体种类
        /// </summary>
        public int MediaType;

        /// <summary>
        /// 文件的内容 二进制数据
        /// </summary>
        public byte[] FileContent;

        /// <summary>
        /// 文件的名称
        /// </summary>
        public string FileName;

        /// <summary>
        /// 文件的MD5效验值
        /// </summary>
        public string FileMD5;

        /// <summary>
        /// 文件的访问时间
        /// </summary>
        public System.DateTime aTime;
    }



}
