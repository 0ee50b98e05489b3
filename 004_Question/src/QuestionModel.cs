/*
 * Defines the shared vocabulary of the question bank: short-backed enums that classify a question
 * by subject group, question type, storage category, content form, attached media, file role,
 * knowledge point and item display type, plus plain structs carrying a question, its sub-items,
 * their options, attached files and classification nodes. The structs hold only public fields and
 * no logic, so any rule about their contents is kept by the code that fills them. QuestionInfo and
 * QuestionItemInfo embed the enums declared here, and QuestionTypeComparer turns some of these
 * enum member names into sort ranks.
 */
using System;
using System.Collections.Generic;

namespace Question
{
    //试题大类
    public enum QuestionGroupType : short
    {
        //Office
        QGT_OFFICE_WORD = 0,
        /// <summary>
        /// QGT_OFFICE_WORD is the zero value, so a default-initialized QuestionGroupType field,
        /// such as Group in a new QuestionInfo, reads as the Word group until something assigns it.
        /// </summary>
        QGT_OFFICE_EXCEL = 1,
        QGT_OFFICE_POWERPOINT = 2,
        QGT_OFFICE_ACCESS = 3,

        //163~198公共基础知识试题
        QGT_WINDOWS_OPERCTIVE = 4,
        QGT_NET_OPERCTIVE = 5,
        QGT_COMPUTER_BASE = 6,

        //2~18国家二级
        QGT_C = 7,
        QGT_CPLUS = 8,
        QGT_CSHARP = 9,
        QGT_CPLUS_NET = 10,

        //24~37省一级
        QGT_VISUALBASIC6 = 20,
        QGT_VISUALBASIC_NET = 21,

        //28省二级
        QGT_VISUALFOXPRO6 = 30,
        QGT_VISUALFOXPRO9 = 31,

        //23网页制作
        QGT_FRONTPAGE = 40,
        QGT_DREAMWEAVER = 41,

        //31JAVA
        QGT_JAVA = 50,

        //数学
        QGT_ADVANCEDMATH_A2 = 51,
        QGT_ADVANCEDMATH_B = 52,
        QGT_LINEARALGEBRA = 53,
        QGT_DISCRETEMATH = 54,

        //28MS SQL
        QGT_MSSQL = 55,
        //大学物理
        QGT_COLLEGEPHYSICS = 56,

        //马克思主义
        QGT_MARX = 57,
        //毛泽东思想|中国特色社会主义理论体系
        QGT_THOUGHT = 58,

        //60信息技术基础
        QGT_INFORMATION = 60,

        //Python程序实现
        QGT_PYTHON = 66,

        //A类
        QGT_PRESTARTERS = 81,
        QGT_NEWHORIZONENG = 82,

        //口译
        QGT_INTERPRETATION = 90,
        QGT_ENGLEVELONE = 91,
        QGT_ENGLEVELTWO = 92,
        QGT_ENGLEVELTHREE = 93,
        QGT_ENGLEVELFOUR = 94,
        QGT_ENGLEVELFIVE = 95,
        QGT_ENGLEVELSIX = 96,
        QGT_ENGLISTH = 97,

        //健康教育
        QGT_HEALTHEDUCATION = 98,

        //自定义
        QGT_CUSTOM = 99,

        //151解析几何
        QGT_ANALYTIC_GEOMETRY = 151,
        //161通信原理
        QGT_COMMUNICATION_THEORY = 161
    }

    //试题类型
    public enum QuestionType : short
    {
        /// <summary>
        /// QT_FILL is the zero value, so a QuestionInfo created with default has Type QT_FILL;
        /// QuestionTypeComparer still ranks it after QT_RADIO and QT_CHECK.
        /// </summary>
        QT_FILL = 0,
        QT_RADIO = 1,
        QT_CHECK = 2,
        QT_YESNO = 3,
        QT_WINDOWS_FILE = 4,
        QT_WINDOWS_DISPLAY_SETTING = 5,
        QT_WINDOWS_LOCAL_CONNECTION = 6,
        QT_TYPING = 7,  //速度类
        QT_C_TYPING = 8,  //国家二级速度类
        QT_CE_TYPING = 9,  //国家二级加密速度类
        QT_OFFICE_OPERCTIVE = 10,  //office操作题
        QT_OUTLOOK = 11,   //Outlook操作题
        QT_INTERNET_EXPLORER = 12,  //Internet操作题
        QT_WINDOWS_TASK_BAR = 13,  //Windows任务栏
        QT_WINDOWS_PRINTER_SETTING = 14,  //Windows打印机设置题
        QT_WINDOWS_IME_SETTING = 15,  //Windows输入法设置题
        QT_INTERNET_EXPLORER_SETTING = 16,   //Internet设置题
        QT_HTML_OPERCTIVE = 17, //HTML操作题
        QT_WINDOWS_AREA_LANGUAGE = 18, //Windows区域和语言选项
        QT_PEIDUICHECK = 19, //配对多选
        QT_PEIDUIRADIO = 20,//配对单选
        QT_WINDOWS_PROGRAM_FUNCTION = 21,//程序和功能
        QT_WINDOWS_OPERATION = 22,//程序和功能2
        QT_IE_WEB_OPERATION = 25,//网上浏览2 
        QT_NETWORK_OPERATION = 26,//网上浏览3

        #region VB程序

        QT_PROCEDURE = 30,   //程序分析题
        QT_PROCEDURE_ERROR = 31,  //程序改错题
        QT_PROCEDURE_FILL = 32,//程序填空题
        QT_PROCEDURE_FORM_LAYOUT = 33,  //窗体布局题
        QT_PROCEDURE_APPLY = 34,  //简单应用题
        #endregion

        #region C程序

        QT_CPLUS_APPLY = 35,   //简单应用

        #endregion

        #region C++程序

        QT_PROGRAM = 36,  //程序设计
        QT_PROGRAM_ERROR = 37,  //程序设计
        QT_E_PEIDUI = 38,  //英语词汇配对
        QT_E_KSYD = 39,  //快速阅读
        QT_E_YDLJ = 40,  //英语原地理解
        QT_E_CLOZE = 41,  //英语完型填空
        QT_E_YYH   = 42,  //英语译英汉
        QT_E_HYY   = 43,  //英语汉译英
        QT_E_XCTK  = 44,  //英语新题型听力
        QT_E_LISTEN = 45,  //英语听力
        QT_E_TBYD  = 46,  //英语听力
        QT_E_WORDS = 47,  //英语词汇
        QT_E_DLPP  = 48,  //5级英语短转配
        QT_E_WRITE = 49,  //4级英语写作
        #endregion

        #region Python程序设计
        /// <summary>
        /// Numbers do not follow the regions: QT_PROGRAMING takes 50, the Python members after it
        /// jump to 71, and the listening types below resume at 51. No two members share a value, so
        /// ToString maps each declared value back to exactly one name.
        /// </summary>
        QT_PROGRAMING = 50,  //程序设计
        QT_PY_ERROR = 71,    //程序改错
        QT_PY_FILL = 72,     //程序填空
        QT_PY_APPLY = 73,    //简单应用
        #endregion

        //口语考试的题型
        QT_E_NEWSITEMSLISTEN = 51,//新闻听力
        QT_E_LONGLISTEN = 52,//长对话
        QT_E_PASSAGELISTEN = 53,//短文听力

        QT_E_READINGDEPTH = 55,  //阅读第二部分
        QT_E_READCOMPREHENSION = 56,  //阅读第一部分
        QT_E_BANKEDCLOZE = 57,  //单词拼写第一部分
        QT_E_READCHOOSE = 58,//阅读 第二部分 段落
        QT_E_MATCHING = 59,//选择封转主题
        QT_E_PARAGRAPHTRANS = 60,//选择段落翻译
        QT_E_PHRASETRANSTOENG = 61,//选择词组翻译
        QT_E_WRITING = 62,//大学英语写作
        QT_C_SAQFILL = 81,   //SQL 实用查询题
        QT_C_VIDEO = 90,     //常识视频
        QT_C_DEVELOP = 93,   //常识论述
        QT_C_ANALYZE = 94,   //常识材料分析
        QT_C_ZHLS = 95,      //常识概论
        QT_C_GLOSSARY = 96,  //常识名词解释
        QT_C_SAQS = 97,      //常识最后计算添空
        QT_C_FUHETI = 98,    //常识 电大红头文件专用

        QT_CUSTOM_OPERCTIVE = 99,   //自定义Office操作题
        QT_WORD_OPERCTIVE = 100,    //W_Word操作题
        QT_EXCEL_OPERCTIVE = 101,   //E_excel操作题
        QT_PPT_OPERCTIVE = 102,    //P_ppt操作题
        QT_ACCESS_OPERCTIVE = 103,   //A_Access操作题

        #region C++程序

        QT_CPPPROCEDURE = 110,   //程序分析题
        QT_CPP_ERROR = 111,  //程序改错题
        QT_CPP_FILL = 112,//程序填空题
        QT_CPP_APPLY = 113,  //简单应用题
        QT_CPPPROGRAM = 114,  //程序设计
        QT_CPPPROGRAM_ERROR = 115,  //程序设计

        #endregion

        #region VB程序

        QT_VBPROCEDURE = 120,   //程序分析题
        QT_VB_ERROR = 121,  //程序改错题
        QT_VB_FILL = 122,//程序填空题
        QT_VB_APPLY = 123,  //简单应用题

        #endregion

        #region Java程序

        QT_JAVAPROCEDURE = 130,   //程序分析题
        QT_JAVA_ERROR = 131,  //程序改错题
        QT_JAVA_FILL = 132,//程序填空题
        QT_JAVA_APPLY = 133,  //简单应用题

        #endregion

        #region VB.Net程序

        QT_VBNET_PROCEDURE = 136,   //程序分析题
        QT_VBNET_ERROR = 137,  //程序改错题
        QT_VBNET_FILL = 138,//程序填空题
        QT_VBNET_APPLY = 139,  //简单应用题
        QT_VBNET_FORM_LAYOUT = 140,  //窗体布局题

        #endregion

        #region 数学类
        /// <summary>
        /// The math values skip 154, 155 and 159; a short holding such a number still casts to
        /// QuestionType, but the result has no name and ToString returns its digits.
        /// </summary>
        QT_M_RADIO = 151,//高数类 选择
        QT_M_BLANK = 152,//高数类 填空
        QT_M_TOF = 153,//高数类 判断
        QT_M_SHORTANSWER = 156,//高数类 简答题
        QT_MS_CALCULATION = 157,//高数类 计算题
        QT_MS_PROOF = 158,//高数类 证明题
        QT_MS_PROBLEM = 160,//高数类 问答题
        QT_MA_NOUNS  = 161,//高数类 名词解释题
        QT_MA_ESSAY  = 162,//高数类 论述题
        QT_MA_ANALYZE = 163,//高数类 分析题
        QT_MSSQL_APPLY = 166,//MS SQL 实际应用
        #endregion



        #region

        QT_BI_INSIDECLASS = 181, //课内阅读
        QT_BI_OUTSIDECLASS = 182, //课外阅读
        #endregion
    }

    //试题库类型
    public enum QuestionCategory : short
    {
        QC_LOCAL = 0,
        QC_NET = 1
    }

    //试题形式
    public enum QuestionContentType : short
    {
        QCT_BASE = 0, //基本类型
        QCT_COMPREHENSIVE = 1, //材料型，先发放题材再随机目标题
        QCT_ENHANCE = 2 //递进型，先发放目标题，若目标题错误则找出递进哪道题错误
    }
    #region 试题介质附件模型
    /// <summary>
    /// 试题介质分类
    /// </summary>
    public enum MediaCategory : short
    {
        MC_NONE = 0,
        MC_AUDIO = 1,
        MC_IMAGE = 2,
        MC_VIDEO = 3,
        MC_OFFICE = 4
    }

    /// <summary>
    /// 试题附加文件分类类型
    /// </summary>
    public enum FileCategory : short
    {
        FC_EXAMFILE = 0,
        FC_RESULTFILE = 1,
        FC_DEMOIMAGE = 2,
        FC_IMAGEFILE = 3,
        FC_OTHERFILE = 4,
        FC_AUDIOFILE = 5,
        FC_VIDEOFILE = 6,
        FC_SIGNFILE = 7
    }

    /// <summary>
    /// 试题附加文件信息
    /// </summary>
    [Serializable]
    public struct QuestionFileInfo
    {
        public Guid MediaID;
        public Guid QuestionID;
        /// <summary>
        /// In a default QuestionFileInfo, FileType is FC_EXAMFILE and MediaType is MC_NONE, because
        /// each is the zero member of its enum.
        /// </summary>
        public FileCategory FileType;
        public MediaCategory MediaType;
        /// <summary>
        /// Arrays are reference types, so copying this struct copies only the reference, and both
        /// copies see changes to the same bytes; a default instance holds null here.
        /// </summary>
        public byte[] FileContent;
        public string FileName;
        public string FileMD5;
    }
    #endregion


    #region 题库试题信息
    /// <summary>
    /// 试题基本信息结构
    /// </summary>
    [Serializable]
    public struct QuestionInfo
    {
        /// <summary>
        /// A QuestionInfo created with default has Group QGT_OFFICE_WORD, Type QT_FILL and
        /// ContentType QCT_BASE (each enum's zero member), null strings, and Knowledge 0, which is
        /// no declared QuestionKnowLedge member, so code meaning "no knowledge point" has to assign
        /// QK_NONE (-1) itself.
        /// </summary>
        public Guid QuestionID;
        public int QuestionNumber;
        public Guid ClassID;
        public string ContentText;
        public string Content;
        public string Answer;
        public QuestionGroupType Group;
        public QuestionType Type;
        public QuestionContentType ContentType;
        public short CustomGroup;
        public DateTime CreateTime;
        public DateTime EditTime;
        public string Creater;
        public bool Shield;

        //难度系数
        public float DifficultyCoefficient;

        //布鲁姆分类 
        public int BloomMain;
        public int BloomClass;

        //考核类型
        public string QuestionDNA;

        //知识点
        public QuestionKnowLedge Knowledge;

        //题目分析
        public string Ana;
    }

    /// <summary>
    /// A类试题结构
    /// </summary>
    [Serializable]
    public struct EnglishItemInfo
    {
        public string EII_ItemNum;
        public string EII_ItemShowType;
        public string EII_ItemTitle;
        /// <summary>
        /// A List is a reference, so copies of an EnglishItemInfo share one option list, and a
        /// default instance holds null here rather than an empty list.
        /// </summary>
        public List<string> EII_OptionList;
        public string EII_ItemAnswer;
        public string EII_ItemPower;
    }

    public struct ClassificationInfoStruct
    {
        public Guid classID;
        public string name;
        public Guid parentID;
        public QuestionGroupType qGroup;
        public int qcGroup;
        public DateTime cTime;
        public bool isPrivate;
        public Guid nodeowner;
        public string creater;
    }


    /// <summary>
    /// 试题知识点
    /// </summary>
    public enum QuestionKnowLedge : short
    {
        //听力对话
        QK_NONE = -1,
        /// <summary>
        /// With QK_NONE at -1 and the first part at 1, the value 0 is undeclared; later groups jump
        /// (5 to 8, 11 to 14, 17 to 21, 30 to 33), so values cannot be computed by counting.
        /// </summary>
        QK_PART_ONE = 1,
        QK_PART_TWO = 2,
        QK_PART_THREE = 3,
        QK_PART_FOUR = 4,
        QK_PART_FIVE = 5,

        //阅读理解
        QK_PASSAGE_ONE = 8,
        QK_PASSAGE_TWO = 9,
        QK_PASSAGE_THREE = 10,
        QK_PASSAGE_FOUR = 11,

        //词汇结构
        QK_SECTION_A = 14,
        QK_SECTION_B = 15,
        QK_SECTION_C = 16,
        QK_SECTION_D = 17,

        //0课标课文
        QK_UNIT_1 = 21,
        QK_UNIT_2 = 22,
        QK_UNIT_3 = 23,
        QK_UNIT_4 = 24,
        QK_UNIT_5 = 25,
        QK_UNIT_6 = 26,
        QK_UNIT_7 = 27,
        QK_UNIT_8 = 28,
        QK_UNIT_9 = 29,
        QK_UNIT_10 = 30,

        //习题听力知识点
        QK_XCTK_A = 33,
        QK_XCTK_B = 34
    }

    /// <summary>
    /// 试题选项
    /// </summary>
    [Serializable]
    public struct ItemOptionAnswerInfo
    {
        public Guid IOA_GUID;
        public int IOA_OPTION_NUM;
        public string IOA_OPTION_TEXT;
        public string IOA_OPTION_RTF;
        /// <summary>
        /// Each option carries its own flag, so nothing in this struct limits how many options in a
        /// list are marked right.
        /// </summary>
        public bool IOA_ISRIGHT;
        public Guid IOA_iID;
        public Guid IOA_qID;
    }

    /// <summary>
    /// 试题小问
    /// </summary>
    [Serializable]
    public struct QuestionItemInfo
    {
        public Guid QII_ItemID;
        public int QII_ItemNum;
        public string QII_ItemTitleText;
        public string QII_ItemTitleRTF;
        /// <summary>
        /// A default QuestionItemInfo holds 0 here, which matches no QuestionItemShowType member
        /// (1, 2, 4 and 5 are declared).
        /// </summary>
        public QuestionItemShowType QII_ItemShowType;
        /// <summary>
        /// These two lists are separate references of the same element type; copying a
        /// QuestionItemInfo shares both, so adding to one copy's list also shows in the other, and
        /// both are null in a default instance.
        /// </summary>
        public List<ItemOptionAnswerInfo> QII_ItemOptionAnswerInfo;
        public List<ItemOptionAnswerInfo> QII_ItemOptionAnswerInfoDisOrder;
        public string QII_ItemAnswer;
        public string QII_AnswerString;
        public int QII_ItemLocked;
        public int QII_ItemPower;
        public string QII_ItemRemark;
        public Guid QII_qID;
    }

    /// <summary>
    /// 试题显示类型
    /// </summary>
    public enum QuestionItemShowType : short
    {
        //填空题1
        QIST_FILLBLANK = 1,

        //单选题2
        QIST_RADIO = 2,

        //大题4
        QIST_AREA = 4,

        //判断题5
        QIST_TORF = 5
    }
    #endregion

    public struct CustomSubjectInfo
    {
        public Guid CSI_ID;
        public short CSI_Index;
        public string CSI_Name;
        public string CSI_Show;
    }

    /// <summary>
    /// Both fields default to their enum's zero member, QT_FILL and QGT_OFFICE_WORD, when the
    /// struct is created with default.
    /// </summary>
    public struct QuestionTypeInfoStruct
    {
        public QuestionType QIS_QT;
        public QuestionGroupType QIS_GROUP;
    }


    /// <summary>
    /// 修改试题选项和答案结构
    /// </summary>
    [Serializable]
    public struct ChangeQuestionAnswerInfo
    {
        /// <summary>
        /// The text and RTF forms of the content are separate fields, as with IOA_OPTION_TEXT and
        /// IOA_OPTION_RTF, and nothing here keeps the two consistent.
        /// </summary>
        public Guid AIS_GUID;
        public string AIS_CONTENT_TEXT;
        public string AIS_CONTENT_RTF;
        public bool AIS_HASMEDIA;
        public bool AIS_ISRIGHT;
    }
}
