using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Question;

using TeacherManager;

using DevComponents.DotNetBar;

using DorleTra;
using System.Xml;//用于调用3级软键校验方式

namespace ExamManager.QuestionM
{
    /// <summary>
    /// 试题题型选择窗口
    /// </summary>
    public partial class QuestionTypeSelectForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        #region 变量
        private QuestionType _SelectedQuestionType;
        //选择试题类型
        public QuestionType SelectedQuestionType
        {
            get { return _SelectedQuestionType; }
            set { _SelectedQuestionType = value; }
        }

        private QuestionGroupType _SelectedQuestionGroupType;
        //选择试题科目
        public QuestionGroupType SelectedQuestionGroupType
        {
            get { return _SelectedQuestionGroupType; }
            set { _SelectedQuestionGroupType = value; }
        }

        private short _CustomQuestionGroup;
        //选择试题自定义科目
        public short CustomQuestionGroup
        {
            get { return _CustomQuestionGroup; }
            set { _CustomQuestionGroup = value; }
        }

        private ListViewItem _currentSelectedlvi;
        public ListViewItem CurrentSelectedlvi
        {
            get { return _currentSelectedlvi; }
            set
            {
                _currentSelectedlvi = value;
            }
        }

        /// <summary>
        /// Read-only to callers; only code inside this class can set _GroupName.
        /// </summary>
        private string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
        }

        /// <summary>
        /// Read-only to callers; only code inside this class can set _QuestionName.
        /// </summary>
        private string _QuestionName;
        public string QuestionName
        {
            get { return _QuestionName; }
        }

        #endregion

        #region 加载题型和科目

        /// <summary>
        /// 加载基础题型
        /// </summary>
        /// <param name="group"></param>
        private void LoadBaseQuestionType(System.Windows.Forms.ListViewGroup group)
        {
            #region 常规试题类型
            // Adds the six base types in display order. The first four must stay in step with
            // LoadSingleBaseQuestionType.
            ListViewItem lvi = new ListViewItem();
            //单选
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lvi.Tag = (QuestionType)(QuestionType.SingleChoice);
            lvi.Group = group;
            // An ImageKey must equal a key set on imlType in the designer; the match ignores case.
            // A key with no match shows no icon and raises no error. Here the key is the text
            // GetQuestionTypeName returns, so renaming a type also changes which icon is found.
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.JudgeChoice);
            lvi.Tag = (QuestionType)(QuestionType.JudgeChoice);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillBlank);
            lvi.Tag = (QuestionType)(QuestionType.FillBlank);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Typing);
            lvi.Tag = (QuestionType)(QuestionType.Typing);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //多选
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.MultiChoice);
            lvi.Tag = (QuestionType)(QuestionType.MultiChoice);
            lvi.Group = group;
            // Multiple choice borrows the single-choice icon, keyed by that type's name.
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            //不定项
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.UnfixedChoice);
            lvi.Tag = (QuestionType)(QuestionType.UnfixedChoice);
            lvi.Group = group;
            // Unfixed choice borrows the judge icon, keyed by that type's name.
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.JudgeChoice);
            lsvType.Items.Add(lvi);
            #endregion
        }

        /// <summary>
        /// 加载基础题型（不含多选、不定项）
        /// </summary>
        private void LoadSingleBaseQuestionType(System.Windows.Forms.ListViewGroup group)
        {
            #region 选择类型
            // Adds the same first four items as LoadBaseQuestionType, without multiple and unfixed
            // choice. Used for the Office, WPS and Windows 10 subjects, which skip the full set.
            ListViewItem lvi = new ListViewItem();
            //单选
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lvi.Tag = (QuestionType)(QuestionType.SingleChoice);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //判断
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.JudgeChoice);
            lvi.Tag = (QuestionType)(QuestionType.JudgeChoice);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //填空
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillBlank);
            lvi.Tag = (QuestionType)(QuestionType.FillBlank);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Typing);
            lvi.Tag = (QuestionType)(QuestionType.Typing);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
            #endregion

        }

        /// <summary>
        /// 加载Office题型
        /// </summary>
        private void LoadOfficeQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // The text is name followed by the type name, and name is also the image key. Callers
            // must pass "Word", "Excel", "PowerPoint" or "Access" to get an icon, and both loaders
            // pass exactly these.
            ListViewItem lvi = new ListViewItem();
            //操作题-Office
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficeOp);
            lvi.Tag = (QuestionType)(QuestionType.OfficeOp);
            lvi.Group = group;
            lvi.ImageKey = name;
            lsvType.Items.Add(lvi);
        }

        private void LoadOfficeOpQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds the same Word, Excel and PowerPoint items as LoadOfficeLevelTwoQuestionType,
            // with Access where that method has Custom.
            ListViewItem lvi = new ListViewItem();
            //操作题-Word
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficeWord);
            lvi.Tag = (QuestionType)(QuestionType.OfficeWord);
            lvi.Group = group;
            lvi.ImageKey = "Word";
            lsvType.Items.Add(lvi);

            //操作题-Excel
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficeExcel);
            lvi.Tag = (QuestionType)(QuestionType.OfficeExcel);
            lvi.Group = group;
            lvi.ImageKey = "Excel";
            lsvType.Items.Add(lvi);

            //操作题-PowerPoint
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficePPT);
            lvi.Tag = (QuestionType)(QuestionType.OfficePPT);
            lvi.Group = group;
            lvi.ImageKey = "PowerPoint";
            lsvType.Items.Add(lvi);

            //操作题-Access
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficeAccess);
            lvi.Tag = (QuestionType)(QuestionType.OfficeAccess);
            lvi.Group = group;
            lvi.ImageKey = "Access";
            lsvType.Items.Add(lvi);
        }

        private void LoadOfficeLevelTwoQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Used for OfficeCheck after the four-item base set. The last item is the general
            // Custom type with its own icon.
            ListViewItem lvi = new ListViewItem();
            //操作题-Word
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficeWord);
            lvi.Tag = (QuestionType)(QuestionType.OfficeWord);
            lvi.Group = group;
            lvi.ImageKey = "Word";
            lsvType.Items.Add(lvi);

            //操作题-Excel
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficeExcel);
            lvi.Tag = (QuestionType)(QuestionType.OfficeExcel);
            lvi.Group = group;
            lvi.ImageKey = "Excel";
            lsvType.Items.Add(lvi);

            //操作题-PowerPoint
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OfficePPT);
            lvi.Tag = (QuestionType)(QuestionType.OfficePPT);
            lvi.Group = group;
            lvi.ImageKey = "PowerPoint";
            lsvType.Items.Add(lvi);

            //操作题-Custom
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Custom);
            lvi.Tag = (QuestionType)(QuestionType.Custom);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        private void LoadWPSOfficeQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // WPS types reuse the Office icons, keyed by application name.
            ListViewItem lvi = new ListViewItem();
            //操作题-Word
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WPSOfficeWord);
            lvi.Tag = (QuestionType)(QuestionType.WPSOfficeWord);
            lvi.Group = group;
            lvi.ImageKey = "Word";
            lsvType.Items.Add(lvi);

            //操作题-Excel
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WPSOfficeExcel);
            lvi.Tag = (QuestionType)(QuestionType.WPSOfficeExcel);
            lvi.Group = group;
            lvi.ImageKey = "Excel";
            lsvType.Items.Add(lvi);

            //操作题-PowerPoint
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WPSOfficePPT);
            lvi.Tag = (QuestionType)(QuestionType.WPSOfficePPT);
            lvi.Group = group;
            lvi.ImageKey = "PowerPoint";
            lsvType.Items.Add(lvi);

            //操作题-Custom
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Custom);
            lvi.Tag = (QuestionType)(QuestionType.Custom);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Windows题型
        /// </summary>
        private void LoadWindowsQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Only the first five items put name in front of the type name; the printer and
            // program-install items show the plain type name. Both loaders pass "Windows".
            ListViewItem lvi = new ListViewItem();
            //操作题-文件
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsFile);
            lvi.Tag = (QuestionType)(QuestionType.WindowsFile);
            lvi.Group = group;
            lvi.ImageKey = "WindowsFile";
            lsvType.Items.Add(lvi);

            //操作题-显示设置
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsMonitorParam);
            lvi.Tag = (QuestionType)(QuestionType.WindowsMonitorParam);
            lvi.Group = group;
            lvi.ImageKey = "显示设置";
            lsvType.Items.Add(lvi);

            //操作题-任务栏设置
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsTaskBarParam);
            lvi.Tag = (QuestionType)(QuestionType.WindowsTaskBarParam);
            lvi.Group = group;
            lvi.ImageKey = "任务栏";
            lsvType.Items.Add(lvi);

            //操作题-输入法设置
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsTouchMobilityParam);
            lvi.Tag = (QuestionType)(QuestionType.WindowsTouchMobilityParam);
            lvi.Group = group;
            lvi.ImageKey = "输入法";
            lsvType.Items.Add(lvi);

            //操作题-区域和语言选项
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsRegionAndLanguageParam);
            lvi.Tag = (QuestionType)(QuestionType.WindowsRegionAndLanguageParam);
            lvi.Group = group;
            lvi.ImageKey = "区域和语言选项";
            lsvType.Items.Add(lvi);

            //操作题-打印机设置
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsPrintParam);
            lvi.Tag = (QuestionType)(QuestionType.WindowsPrintParam);
            lvi.Group = group;
            lvi.ImageKey = "打印机设置";
            lsvType.Items.Add(lvi);

            //操作题-程序安装
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsProgramInstall);
            lvi.Tag = (QuestionType)(QuestionType.WindowsProgramInstall);
            lvi.Group = group;
            lvi.ImageKey = "程序和功能";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载WIN10题型
        /// </summary>
        private void LoadWindows10QuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Called with an empty name, so the prefix adds nothing. The last four items take no
            // prefix at all. Every key used here has a matching entry in imlType.
            ListViewItem lvi = new ListViewItem();
            //操作题-Win10常规操作
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsFile);
            lvi.Tag = (QuestionType)(QuestionType.WindowsFile);
            lvi.Group = group;
            lvi.ImageKey = "WindowsFile";
            lsvType.Items.Add(lvi);

            //操作题-WindowsSystem
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsSystem);
            lvi.Tag = (QuestionType)(QuestionType.WindowsSystem);
            lvi.Group = group;
            lvi.ImageKey = "WinSystem";
            lsvType.Items.Add(lvi);

            //操作题-WindowsDevice
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsDevice);
            lvi.Tag = (QuestionType)(QuestionType.WindowsDevice);
            lvi.Group = group;
            lvi.ImageKey = "WinDevice";
            lsvType.Items.Add(lvi);

            //操作题-WindowsNetwork
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsNetwork);
            lvi.Tag = (QuestionType)(QuestionType.WindowsNetwork);
            lvi.Group = group;
            lvi.ImageKey = "WinNetwork";
            lsvType.Items.Add(lvi);

            //操作题-WindowsPersonalize
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsPersonalize);
            lvi.Tag = (QuestionType)(QuestionType.WindowsPersonalize);
            lvi.Group = group;
            lvi.ImageKey = "WinPersonalize";
            lsvType.Items.Add(lvi);

            //操作题-WindowsApplication
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsApplication);
            lvi.Tag = (QuestionType)(QuestionType.WindowsApplication);
            lvi.Group = group;
            lvi.ImageKey = "WinApplication";
            lsvType.Items.Add(lvi);

            //操作题-WindowsTimeLanguage
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsTimeLanguage);
            lvi.Tag = (QuestionType)(QuestionType.WindowsTimeLanguage);
            lvi.Group = group;
            lvi.ImageKey = "WinTimeLanguage";
            lsvType.Items.Add(lvi);

            //操作题-WindowsEasyUse
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsEasyUse);
            lvi.Tag = (QuestionType)(QuestionType.WindowsEasyUse);
            lvi.Group = group;
            lvi.ImageKey = "WinEasyUse";
            lsvType.Items.Add(lvi);

            //操作题-WindowsPrivacy
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsPrivacy);
            lvi.Tag = (QuestionType)(QuestionType.WindowsPrivacy);
            lvi.Group = group;
            lvi.ImageKey = "WinPrivacy";
            lsvType.Items.Add(lvi);

            //操作题-WindowsUpdate
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WindowsUpdate);
            lvi.Tag = (QuestionType)(QuestionType.WindowsUpdate);
            lvi.Group = group;
            lvi.ImageKey = "WinUpdate";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Internet题型
        /// </summary>
        private void LoadNetQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // InternetBrowser's key is its own type name; the other three use fixed keys.
            ListViewItem lvi = new ListViewItem();
            //操作题-本地连接
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.InternetLocalNetwork);
            lvi.Tag = (QuestionType)(QuestionType.InternetLocalNetwork);
            lvi.Group = group;
            lvi.ImageKey = "本地连接";
            lsvType.Items.Add(lvi);

            //操作题-IE浏览器
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.InternetBrowser);
            lvi.Tag = (QuestionType)(QuestionType.InternetBrowser);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //操作题-OutLook
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OutLook);
            lvi.Tag = (QuestionType)(QuestionType.OutLook);
            lvi.Group = group;
            lvi.ImageKey = "OutLook";
            lsvType.Items.Add(lvi);

            //操作题-IE网页操作
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.InternetBrowserOperation);
            lvi.Tag = (QuestionType)(QuestionType.InternetBrowserOperation);
            lvi.Group = group;
            lvi.ImageKey = "IE网页操作";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Typing题型
        /// </summary>
        private void LoadTypingQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // All three keys are the type names, so the icons depend on GetQuestionTypeName
            // returning text that matches the imlType keys.
            ListViewItem lvi = new ListViewItem();
            //英文打字
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.TypingEnglish);
            lvi.Tag = (QuestionType)(QuestionType.TypingEnglish);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
            //中文打字
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.TypingChinese);
            lvi.Tag = (QuestionType)(QuestionType.TypingChinese);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
            //中英文打字
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.TypingEngChn);
            lvi.Tag = (QuestionType)(QuestionType.TypingEngChn);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载标准模块类型题型
        /// </summary>
        private void LoadFUHEQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Appends Combination and Custom after a subject's own types. Combination borrows the
            // single-choice icon.
            ListViewItem lvi = new ListViewItem();
            //组合题
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Combination);
            lvi.Tag = (QuestionType)(QuestionType.Combination);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Custom);
            lvi.Tag = (QuestionType)(QuestionType.Custom);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Auto题型
        /// </summary>
        private void LoadAutoQuestionType(System.Windows.Forms.ListViewGroup group, List<short> qtlist)
        {
            // Builds one item per short in qtlist, in list order; an empty list adds nothing. Each
            // short is cast to QuestionType with no range check, so a number with no member still
            // becomes an item. Types with no case below use their own name as the image key.
            ListViewItem lvi;

            foreach (short qt in qtlist)
            {
                lvi = new ListViewItem();
                lvi.Text = QuestionTypeManager.GetQuestionTypeName((QuestionType)qt);
                lvi.Tag = (QuestionType)qt;
                lvi.Group = group;
                switch ((QuestionType)qt)
                {
                    case QuestionType.WindowsFile:
                        lvi.ImageKey = "WindowsFile";
                        break;
                    case QuestionType.WindowsMonitorParam:
                        lvi.ImageKey = "显示设置";
                        break;
                    case QuestionType.WindowsTaskBarParam:
                        lvi.ImageKey = "任务栏";
                        break;
                    case QuestionType.WindowsTouchMobilityParam:
                        lvi.ImageKey = "输入法";
                        break;
                    case QuestionType.WindowsRegionAndLanguageParam:
                        lvi.ImageKey = "区域和语言选项";
                        break;
                    case QuestionType.WindowsPrintParam:
                        lvi.ImageKey = "打印机设置";
                        break;
                    case QuestionType.WindowsProgramInstall:
                        lvi.ImageKey = "程序和功能";
                        break;
                    case QuestionType.InternetLocalNetwork:
                        lvi.ImageKey = "本地连接";
                        break;
                    case QuestionType.OutLook:
                        lvi.ImageKey = "OutLook";
                        break;
                    case QuestionType.InternetBrowserOperation:
                        lvi.ImageKey = "IE网页操作";
                        break;
                    case QuestionType.OfficeWord:
                        lvi.ImageKey = "Word";
                        break;
                    case QuestionType.OfficeExcel:
                        lvi.ImageKey = "Excel";
                        break;
                    case QuestionType.OfficePPT:
                        lvi.ImageKey = "PowerPoint";
                        break;
                    case QuestionType.OfficeAccess:
                        lvi.ImageKey = "Access";
                        break;
                    case QuestionType.Combination:
                        lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
                        break;
                    case QuestionType.Custom:
                        lvi.ImageKey = "Custom";
                        break;
                    case QuestionType.ProgramJumbledCode:
                        lvi.ImageKey = "PythonProgram";
                        break;
                    case QuestionType.ProgramBeginEndLine:
                        lvi.ImageKey = "PythonProgram";
                        break;
                    case QuestionType.BasicOperation:
                    case QuestionType.BasicOperationAddCode:
                        lvi.ImageKey = "CProgram";
                        break;
                    case QuestionType.BasicOperationFill:
                        lvi.ImageKey = "CError";
                        break;
                    case QuestionType.BasicOperationDebug:
                        lvi.ImageKey = "CFull";
                        break;
                    default:
                        lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName((QuestionType)qt);
                        break;
                }
                lsvType.Items.Add(lvi);
            }
        }


        /// <summary>
        /// 加载程序题型
        /// </summary>
        private void LoadProgramQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds four program types. Each icon depends on the subject in group.Tag, so the same
            // type shows different icons in different groups.
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperation);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperation);
            lvi.Group = group;
            // group.Tag is unboxed as QuestionGroupType, so only groups of built-in subjects may
            // be passed in; a CustomSubjectInfo tag throws InvalidCastException. VF and VF9 get an
            // empty key and show no icon. Subjects not named in these switches keep the default
            // empty ImageKey. Java uses the same key for all four items.
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBProgram";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CProgram";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPProgram";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Fill
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationFill);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationFill);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBError";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CError";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPError";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Debug
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationDebug);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationDebug);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            //操作题-程序题-自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicProgramCustom);
            lvi.Tag = (QuestionType)(QuestionType.BasicProgramCustom);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);


        }

        /// <summary>
        /// 加载VB.NET程序题型
        /// </summary>
        private void LoadVBNETQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Uses fixed VB icons whatever the group, so any group tag works here.
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationNewVB);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationNewVB);
            lvi.Group = group;
            lvi.ImageKey = "VBProgram";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Fill
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationNewVBFill);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationNewVBFill);
            lvi.Group = group;
            lvi.ImageKey = "VBError";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Debug
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationNewVBDebug);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationNewVBDebug);
            lvi.Group = group;
            lvi.ImageKey = "VBFull";
            lsvType.Items.Add(lvi);

            //操作题-程序题-自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicNewVBCustom);
            lvi.Tag = (QuestionType)(QuestionType.BasicNewVBCustom);
            lvi.Group = group;
            lvi.ImageKey = "VBFull";
            lsvType.Items.Add(lvi);

            //vb.net窗体设置
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicVBNETFormSetting);
            lvi.Tag = (QuestionType)(QuestionType.BasicVBNETFormSetting);
            lvi.Group = group;
            lvi.ImageKey = "FormSetting";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载C,C++程序题型
        /// </summary>
        private void LoadProgramCPPQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperation);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperation);
            lvi.Group = group;
            // Only the ProgramC and ProgramCpp groups call this method, so only those two arms
            // pick an icon. Any other group would leave the first two items without one.
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CProgram";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPProgram";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //新增 添加代码
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationAddCode);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationAddCode);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CProgram";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPProgram";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Fill
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationFill);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationFill);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBError";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CError";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPError";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Debug
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationDebug);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationDebug);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            //操作题-程序题-自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicProgramCustom);
            lvi.Tag = (QuestionType)(QuestionType.BasicProgramCustom);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVB:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.ProgramC:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.ProgramCpp:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.ProgramJava:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Python程序题型
        /// </summary>
        private void LoadProgramPwQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // All four Python types share one icon, followed by the general Custom type.
            ListViewItem lvi = new ListViewItem();
            //BKY单行代码
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ProgramJumbledCode);
            lvi.Tag = (QuestionType)(QuestionType.ProgramJumbledCode);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //BKY首尾代码
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ProgramBeginEndLine);
            lvi.Tag = (QuestionType)(QuestionType.ProgramBeginEndLine);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //BKY填写缺失代码
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ProgramWriteMissingCode);
            lvi.Tag = (QuestionType)(QuestionType.ProgramWriteMissingCode);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //BKY操作Turtle软件
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ProgramWriteCodeWithSoftware);
            lvi.Tag = (QuestionType)(QuestionType.ProgramWriteCodeWithSoftware);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Custom);
            lvi.Tag = (QuestionType)(QuestionType.Custom);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载SQLServer题型
        /// </summary>
        private void LoadMSSQLQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            ListViewItem lvi = new ListViewItem();
            //SQLServer操作
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OperationOfTheMicrosoftSQLServer);
            lvi.Tag = (QuestionType)(QuestionType.OperationOfTheMicrosoftSQLServer);
            lvi.Group = group;
            lvi.ImageKey = "SQLServer";
            lsvType.Items.Add(lvi);

            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Custom);
            lvi.Tag = (QuestionType)(QuestionType.Custom);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载程序表单题型
        /// </summary>
        private void LoadProgramFormQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Added for ProgramVB between its program types and the shared Combination/Custom
            // pair.
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationProgramForm);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationProgramForm);
            lvi.Group = group;
            lvi.ImageKey = "FormSetting";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载表单程序题型
        /// </summary>
        private void LoadVFProgramQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicVFForm);
            lvi.Tag = (QuestionType)(QuestionType.BasicVFForm);
            lvi.Group = group;
            // Only ProgramVF and ProgramVF9 get an icon here. The Tag is unboxed as
            // QuestionGroupType, so the group must carry a built-in subject.
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.ProgramVF:
                    lvi.ImageKey = "VF6";
                    break;
                case QuestionGroupType.ProgramVF9:
                    lvi.ImageKey = "VF9";
                    break;
            }
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载HTML题型
        /// </summary>
        private void LoadHTMLQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            ListViewItem lvi = new ListViewItem();

            //操作题-Run
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicOperationHTMLSource);
            lvi.Tag = (QuestionType)(QuestionType.BasicOperationHTMLSource);
            lvi.Group = group;
            // The icon is chosen by the group's header text, which LoadQuestionGroup sets from
            // GetQuestionGroupName. A header that matches neither string gives the item no icon
            // and raises no error.
            switch (group.Header)
            {
                case "FrontPage网页设计":
                    lvi.ImageKey = "FrontPage";
                    break;
                case "Dreamweaver网页设计":
                    lvi.ImageKey = "Dreamweaver";
                    break;
            }
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载科学题型
        /// </summary>
        private void LoadScienceQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Physics, chemistry and biology borrow base-type icons by type name; the combined
            // types use Custom.
            ListViewItem lvi = new ListViewItem();
            //物理
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.SciencePhysics);
            lvi.Tag = (QuestionType)(QuestionType.SciencePhysics);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //化学
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceChemistry);
            lvi.Tag = (QuestionType)(QuestionType.ScienceChemistry);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillBlank);
            lsvType.Items.Add(lvi);
            //生物
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceBiology);
            lvi.Tag = (QuestionType)(QuestionType.ScienceBiology);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.Typing);
            lsvType.Items.Add(lvi);
            //理化生
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.SciencePhysicsChemistryBiology);
            lvi.Tag = (QuestionType)(QuestionType.SciencePhysicsChemistryBiology);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceMathsPhysicsChemistry);
            lvi.Tag = (QuestionType)(QuestionType.ScienceMathsPhysicsChemistry);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceMathsPhysicsChemistryBiology);
            lvi.Tag = (QuestionType)(QuestionType.ScienceMathsPhysicsChemistryBiology);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceMathsPhysicsChemistryBiologyEvaluation);
            lvi.Tag = (QuestionType)(QuestionType.ScienceMathsPhysicsChemistryBiologyEvaluation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载文科题型
        /// </summary>
        private void LoadArtsQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // The first two items borrow the single-choice icon, and the combined types use
            // Custom.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceChemistry);
            lvi.Tag = (QuestionType)(QuestionType.ScienceChemistry);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceBiology);
            lvi.Tag = (QuestionType)(QuestionType.ScienceBiology);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //文综
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ArtsPoliticsHistoryGeology);
            lvi.Tag = (QuestionType)(QuestionType.ArtsPoliticsHistoryGeology);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //理化生
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.SciencePhysicsChemistryBiology);
            lvi.Tag = (QuestionType)(QuestionType.SciencePhysicsChemistryBiology);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //语数英文综
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ArtsChineseMathsEngPoliticsHistoryGeology);
            lvi.Tag = (QuestionType)(QuestionType.ArtsChineseMathsEngPoliticsHistoryGeology);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //语数英文综题新卷
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ArtsChineseMathsEngPoliticsHistoryGeologyNew);
            lvi.Tag = (QuestionType)(QuestionType.ArtsChineseMathsEngPoliticsHistoryGeologyNew);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载英语题型
        /// </summary>
        private void LoadEnglishQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            #region 单词
            // Every English type borrows the single-choice icon, so a missing single-choice key
            // leaves the whole group without icons. Combination sits between the word types and
            // the writing types, and add order is display order.
            ListViewItem lvi = new ListViewItem();
            //单词1
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordSpellingChoice);
            lvi.Tag = (QuestionType)(QuestionType.E_WordSpellingChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //单词2
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordSpellingMemorize);
            lvi.Tag = (QuestionType)(QuestionType.E_WordSpellingMemorize);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //单词3
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordSpellingRead);
            lvi.Tag = (QuestionType)(QuestionType.E_WordSpellingRead);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //单词4
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordPhraseChoice);
            lvi.Tag = (QuestionType)(QuestionType.E_WordPhraseChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //单词5
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_DictationMeaning);
            lvi.Tag = (QuestionType)(QuestionType.E_DictationMeaning);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //单词6
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordCompletion);
            lvi.Tag = (QuestionType)(QuestionType.E_WordCompletion);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //组合题
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Combination);
            lvi.Tag = (QuestionType)(QuestionType.Combination);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WritingSentenceChoice);
            lvi.Tag = (QuestionType)(QuestionType.E_WritingSentenceChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WritingSentenceChoice_Noun);
            lvi.Tag = (QuestionType)(QuestionType.E_WritingSentenceChoice_Noun);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WritingSentenceChoice_Verb);
            lvi.Tag = (QuestionType)(QuestionType.E_WritingSentenceChoice_Verb);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WritingSentenceChoice_Adj);
            lvi.Tag = (QuestionType)(QuestionType.E_WritingSentenceChoice_Adj);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            #endregion
        }

        /// <summary>
        /// 加载Prestarters英语题型
        /// </summary>
        private void LoadPrestartersQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // ListenAndChoose, ReadAndChoose and Writing also appear in the New Horizon group. Tag
            // alone does not tell which group an item belongs to; the item's Group does.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ListenAndTick);
            lvi.Tag = (QuestionType)(QuestionType.E_ListenAndTick);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ListenAndChoose);
            lvi.Tag = (QuestionType)(QuestionType.E_ListenAndChoose);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ReadAndChoose);
            lvi.Tag = (QuestionType)(QuestionType.E_ReadAndChoose);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_LookAndWrite);
            lvi.Tag = (QuestionType)(QuestionType.E_LookAndWrite);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ReadAndWrite);
            lvi.Tag = (QuestionType)(QuestionType.E_ReadAndWrite);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_LookAndAnswer);
            lvi.Tag = (QuestionType)(QuestionType.E_LookAndAnswer);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_Writing);
            lvi.Tag = (QuestionType)(QuestionType.E_Writing);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载新视野英语题型
        /// </summary>
        private void LoadNewHorizonEngQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Shares three types with the Prestarters group, all with the single-choice icon.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ListenAndChoose);
            lvi.Tag = (QuestionType)(QuestionType.E_ListenAndChoose);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ReadAndChoose);
            lvi.Tag = (QuestionType)(QuestionType.E_ReadAndChoose);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ListenAndFill);
            lvi.Tag = (QuestionType)(QuestionType.E_ListenAndFill);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ClozeTest);
            lvi.Tag = (QuestionType)(QuestionType.E_ClozeTest);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_ReadingComprehension);
            lvi.Tag = (QuestionType)(QuestionType.E_ReadingComprehension);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_SentenceTranslation);
            lvi.Tag = (QuestionType)(QuestionType.E_SentenceTranslation);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_Writing);
            lvi.Tag = (QuestionType)(QuestionType.E_Writing);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载常用短语翻译题型
        /// </summary>
        private void LoadInterpretationQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Both translation types use the Custom icon.
            ListViewItem lvi = new ListViewItem();

            //常用短语翻译
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerCommonPhraseTranslation);
            lvi.Tag = (QuestionType)(QuestionType.BankerCommonPhraseTranslation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);

            //常用句子翻译 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerCommonSentenceTranslation);
            lvi.Tag = (QuestionType)(QuestionType.BankerCommonSentenceTranslation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载自定义题型
        /// </summary>
        private void LoadCustomQuestionType(System.Windows.Forms.ListViewGroup group, string show)
        {
            // Custom subjects start with the six base types, then add the listening, English,
            // media and Custom types.
            LoadBaseQuestionType(group);

            ListViewItem lvi = new ListViewItem();
            //BKY试听题
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerListenBasic);
            lvi.Tag = (QuestionType)(QuestionType.BankerListenBasic);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            #region 英语题型
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordSpellingChoice);
            lvi.Tag = (QuestionType)(QuestionType.E_WordSpellingChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordSpellingMemorize);
            lvi.Tag = (QuestionType)(QuestionType.E_WordSpellingMemorize);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_DictationMeaning);
            lvi.Tag = (QuestionType)(QuestionType.E_DictationMeaning);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordSpellingRead);
            lvi.Tag = (QuestionType)(QuestionType.E_WordSpellingRead);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordPhraseChoice);
            lvi.Tag = (QuestionType)(QuestionType.E_WordPhraseChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WordCompletion);
            lvi.Tag = (QuestionType)(QuestionType.E_WordCompletion);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WritingSentenceChoice_Noun);
            lvi.Tag = (QuestionType)(QuestionType.E_WritingSentenceChoice_Noun);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            //材料组合题
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Combination);
            lvi.Tag = (QuestionType)(QuestionType.Combination);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.E_WritingSentenceChoice_Adj);
            lvi.Tag = (QuestionType)(QuestionType.E_WritingSentenceChoice_Adj);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.SingleChoice);
            lsvType.Items.Add(lvi);
            #endregion
            //文本题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerTextBasic);
            lvi.Tag = (QuestionType)(QuestionType.BankerTextBasic);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //视频题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerVideoBasic);
            lvi.Tag = (QuestionType)(QuestionType.BankerVideoBasic);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //绘画题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerDrawBasic);
            lvi.Tag = (QuestionType)(QuestionType.BankerDrawBasic);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //网址题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerUrlBasic);
            lvi.Tag = (QuestionType)(QuestionType.BankerUrlBasic);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //播放题    
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerPlayback);
            lvi.Tag = (QuestionType)(QuestionType.BankerPlayback);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Custom);
            lvi.Tag = (QuestionType)(QuestionType.Custom);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //科目综合题
            lvi = new ListViewItem();
            // The last item shows the subject's own CSI_Show text instead of a type name. Every
            // custom subject can therefore label it differently while sharing the
            // SubjectComprehensive tag. A null show leaves the label empty.
            lvi.Text = show;
            lvi.ImageKey = "Custom";
            lvi.Tag = (QuestionType)(QuestionType.SubjectComprehensive);
            lvi.Group = group;
            lsvType.Items.Add(lvi);
        }


        /// <summary>
        /// 加载题型
        /// </summary>
        private void LoadQuestionGroup()
        {
            // Groups, items and combo entries are all cleared, so a rebuild starts with combo
            // index 0 and group index 0 aligned.
            lsvType.Groups.Clear();
            lsvType.Items.Clear();
            cboQuestionGroup.Items.Clear();

            bool isConnected = false;
            ServerRockey3 sr3 = new ServerRockey3(Program._Confige.InfoConnString);
            sr3.CheckTimeLine(ref isConnected, 5);
            // After this negation, true marks a failed check and leads to the message below.
            isConnected = !isConnected;

            if (isConnected == true)
            {
                MessageBox.Show("远程服务器软件锁关联失败，请检查软件锁状态，程序将终止运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Application.ExitThread();
            }

            string ECC = "";
            string SLIST = "";
            // GetVS fills ECC with the dongle's subject list, which is parsed below as XML.
            sr3.GetVS(ref ECC);

            // SLIST is read only for non-admin users. For an admin it stays empty and is never
            // consulted, because the admin test comes first at each check below.
            if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) == false)
            {
                XmlDocument Xdoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities named in the
                // rights text.
                Xdoc.XmlResolver = null;
                Xdoc.LoadXml(Program._ULSInfo.Content);
                // The rights text needs a Purview root with a Subject child. If either is missing,
                // SelectSingleNode returns null and reading InnerText throws
                // NullReferenceException. InnerText drops element markup, so the bracketed names
                // used by the IndexOf tests must be present as text.
                SLIST = Xdoc.SelectSingleNode("Purview/Subject").InnerText;
            }

            XmlDocument _Xdoc = new XmlDocument();
            // No resolver here either, so the dongle text cannot pull in external DTDs or
            // entities.
            _Xdoc.XmlResolver = null;
            // ECC must be a well-formed XML document. LoadXml throws XmlException on anything
            // else, before any group is added.
            _Xdoc.LoadXml(ECC);

            #region 根据软件锁显示科目、题型
            // The dongle document's root must be slList, and each child is one licensed subject.
            // The children's order sets the order of groups and combo entries. A subject listed
            // twice gets two groups and two combo entries, each filled separately.
            foreach (XmlNode cc in _Xdoc.SelectSingleNode("slList").ChildNodes)
            {
                // Enum.Parse takes the "no" attribute as a member name or a number, and matches
                // names case-sensitively. An unknown name throws ArgumentException. A number with
                // no matching member still parses, matches no case below, and so gets only the
                // base types. A child without "no" throws NullReferenceException.
                QuestionGroupType sub = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), cc.Attributes["no"].Value);

                // Admins see every subject the dongle lists. Other users need the subject's enum
                // name in SLIST, wrapped in angle brackets. The brackets stop one name from
                // matching inside a longer one: "<Windows>" is not found in "<Windows10Chn>"
                // because ">" must follow at once. Custom always passes here, because its subjects
                // are filtered one by one below.
                if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) == true || SLIST.IndexOf("<" + sub.ToString() + ">") >= 0 || sub == QuestionGroupType.Custom)
                {
                    if (sub == QuestionGroupType.Custom)
                    {
                        List<CustomSubjectInfo> _CSList = new List<CustomSubjectInfo>();
                        // The custom subjects are read through InfoConnString. The number of child
                        // nodes under the dongle's Custom entry is passed along with the list. An
                        // empty result adds no groups for Custom.
                        CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref _CSList, cc.ChildNodes.Count);

                        foreach (CustomSubjectInfo CSI in _CSList)
                        {
                            if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) == false)
                            {
                                // Each custom subject is matched by its CSI_Index in the same
                                // bracket form. For example, index 3 looks for "<3>", which is not
                                // found inside "<13>". Admins skip this test.
                                if (SLIST.IndexOf("<" + CSI.CSI_Index + ">") < 0)
                                {
                                    continue;
                                }
                            }

                            // The group and its combo item are added in the same step so their
                            // indexes stay equal. LoadTypeItemBySubject finds the group by the
                            // combo's SelectedIndex.
                            ListViewGroup lvgt = new ListViewGroup();
                            lvgt.Header = CSI.CSI_Name;
                            lvgt.Tag = CSI;
                            lsvType.Groups.Add(lvgt);

                            DevComponents.Editors.ComboItem ci = new DevComponents.Editors.ComboItem();
                            ci.Text = CSI.CSI_Name;
                            ci.Tag = CSI;
                            cboQuestionGroup.Items.Add(ci);
                        }
                    }
                    else
                    {
                        string subjectName = QuestionTypeManager.GetQuestionGroupName(sub);
                        // Same pairing as for custom subjects: one group and one combo item per
                        // subject, in the order the dongle lists them.
                        ListViewGroup lvgt = new ListViewGroup();
                        lvgt.Header = subjectName;
                        lvgt.Tag = sub;
                        lsvType.Groups.Add(lvgt);

                        DevComponents.Editors.ComboItem ci = new DevComponents.Editors.ComboItem();
                        ci.Text = subjectName;
                        ci.Tag = sub;
                        cboQuestionGroup.Items.Add(ci);
                    }
                }
            }
            #endregion
        }

        private void LoadQuestionTypeItem()
        {
            // Only items are cleared. The groups and combo entries built by LoadQuestionGroup
            // stay, so this can run again from the show-all button without rebuilding the subject
            // list.
            lsvType.Items.Clear();

            foreach (ListViewGroup lvg in lsvType.Groups)
            {
                // Custom-subject groups carry a CustomSubjectInfo tag, and every other group
                // carries a boxed QuestionGroupType. This type test must come before any cast to
                // QuestionGroupType, because unboxing a CustomSubjectInfo as the enum throws
                // InvalidCastException. LoadQuestionGroup gives every group a tag, so Tag is not
                // null here.
                if (lvg.Tag.GetType().Equals(typeof(CustomSubjectInfo)))
                {
                    CustomSubjectInfo cs = (CustomSubjectInfo)lvg.Tag;
                    LoadCustomQuestionType(lvg, cs.CSI_Show);
                }
                else
                {
                    // The subjects listed here do not get the six base types. Office, WPS and
                    // Windows 10 get the four-item set from LoadSingleBaseQuestionType in the
                    // switch below. The English, translation, science and arts subjects listed
                    // here get no base types at all. This list is repeated in
                    // LoadTypeItemBySubject, and the two must stay the same.
                    switch ((QuestionGroupType)(lvg.Tag))
                    {
                        case QuestionGroupType.OfficeCheck:
                        case QuestionGroupType.WPSOfficeCheck:
                        case QuestionGroupType.WPSOfficeCheckNew:
                        case QuestionGroupType.Windows10Chn:
                        case QuestionGroupType.PrestartersEng:
                        case QuestionGroupType.NewHorizonEngExam:
                        case QuestionGroupType.InterpretationTranslation:
                        case QuestionGroupType.SciencePhysicsChemistryBiology:
                        case QuestionGroupType.ArtsPoliticsHistoryGeology:
                            break;
                        default:
                            LoadBaseQuestionType(lvg);
                            break;
                    }

                    List<short> qtList = new List<short>();
                    QuestionManager Qmanager = new QuestionManager(Program._Confige.QuesConnString);
                    Qmanager.QuestionTypeGetAll((int)((QuestionGroupType)lvg.Tag), ref qtList);

                    // Subjects with no case here, including values known only by number, show just
                    // the base types added above. Items appear in add order, so base types come
                    // first in a group.
                    switch ((QuestionGroupType)lvg.Tag)
                    {
                        //Office Check
                        case QuestionGroupType.OfficeWord:
                            LoadOfficeQuestionType(lvg, "Word");
                            break;
                        case QuestionGroupType.OfficeExcel:
                            LoadOfficeQuestionType(lvg, "Excel");
                            break;
                        case QuestionGroupType.OfficePPT:
                            LoadOfficeQuestionType(lvg, "PowerPoint");
                            break;
                        case QuestionGroupType.OfficeAccess:
                            LoadOfficeQuestionType(lvg, "Access");
                            break;

                        //HTML Check
                        case QuestionGroupType.HTMLFrontPage:
                            LoadHTMLQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.HTMLDreamweaver:
                            LoadHTMLQuestionType(lvg, "");
                            break;

                        //Windows Check
                        case QuestionGroupType.Windows:
                            LoadWindowsQuestionType(lvg, "Windows");
                            break;
                        // Windows10Chn is in the skip list above, so it gets the four-item base
                        // set here.
                        case QuestionGroupType.Windows10Chn:
                            LoadSingleBaseQuestionType(lvg);
                            LoadWindows10QuestionType(lvg, "");
                            break;

                        //Internet Check
                        case QuestionGroupType.Internet:
                            LoadNetQuestionType(lvg, "Internet");
                            break;

                        //TypingCheck
                        case QuestionGroupType.TypingCheck:
                            LoadTypingQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        // OfficeCheck is also in the skip list, so the reduced base set is added
                        // before the Office items.
                        case QuestionGroupType.OfficeCheck:
                            LoadSingleBaseQuestionType(lvg);
                            LoadOfficeLevelTwoQuestionType(lvg, "");
                            break;
                        // Both WPS subjects list the same types.
                        case QuestionGroupType.WPSOfficeCheck:
                        case QuestionGroupType.WPSOfficeCheckNew:
                            LoadSingleBaseQuestionType(lvg);
                            LoadWPSOfficeQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.ProgramC:
                            LoadProgramCPPQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.ProgramPython:
                            LoadProgramPwQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.ProgramCpp:
                            LoadProgramCPPQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.ProgramJava:
                            LoadProgramQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;


                        case QuestionGroupType.ProgramVB:
                            LoadProgramQuestionType(lvg, "");
                            LoadProgramFormQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        // This subject uses the VB.NET types rather than LoadProgramQuestionType.
                        case QuestionGroupType.ProgramVBRNET:
                            LoadVBNETQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.SQLServer:
                            LoadMSSQLQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.ProgramVF:
                        case QuestionGroupType.ProgramVF9:
                            LoadVFProgramQuestionType(lvg, "");
                            break;

                        case QuestionGroupType.PrestartersEng:
                            LoadPrestartersQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.NewHorizonEngExam:
                            LoadNewHorizonEngQuestionType(lvg, "");
                            break;


                        //英语题型解释
                        case QuestionGroupType.InterpretationTranslation:
                            LoadInterpretationQuestionType(lvg, "");
                            break;

                        // All English subjects share one type list.
                        case QuestionGroupType.Eng_WordSpelling:
                        case QuestionGroupType.Eng_WordChoice:
                        case QuestionGroupType.Eng_WordDictation:
                        case QuestionGroupType.Eng_WordPhrase:
                        case QuestionGroupType.Eng_WordCompletion:
                        case QuestionGroupType.Eng_Word_Writing_Cloze:
                        case QuestionGroupType.Eng_W_Chapter:
                            LoadEnglishQuestionType(lvg, "");
                            break;
                        //理科
                        case QuestionGroupType.SciencePhysicsChemistryBiology:
                            LoadScienceQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.ArtsPoliticsHistoryGeology:
                            LoadArtsQuestionType(lvg, "");
                            break;
                    }
                }
            }
        }
        #endregion

        #region 按科目加载题型

        private void LoadTypeItemBySubject()
        {
            // Every item is removed. The other groups remain but get no items, so only the chosen
            // subject's types are listed.
            lsvType.Items.Clear();

            // SelectedItem is null while the combo is empty, and the list is then left empty.
            if (cboQuestionGroup.SelectedItem == null)
            {
                return;
            }

            // The combo box and lsvType.Groups are filled together in LoadQuestionGroup, so combo
            // index i names Groups[i]. If a group is added without a combo item, or the reverse,
            // this index picks the wrong subject or runs past the end of Groups.
            ListViewGroup lvg = lsvType.Groups[cboQuestionGroup.SelectedIndex];
            CustomSubjectInfo cs;
            // Same tag test as in LoadQuestionTypeItem; it must come before the enum casts below.
            if (lvg.Tag.GetType().Equals(typeof(CustomSubjectInfo)))
            {
                cs = (CustomSubjectInfo)(lvg.Tag);
                LoadCustomQuestionType(lvg, cs.CSI_Show);
                return;
            }

            // The combo item's Tag holds the same value as lvg.Tag, because both were set from one
            // subject in LoadQuestionGroup.
            switch ((QuestionGroupType)(((DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem).Tag))
            {
                // This must match the skip list in LoadQuestionTypeItem, so that a subject shows
                // the same base types whether it is listed alone or with all subjects.
                case QuestionGroupType.OfficeCheck:
                case QuestionGroupType.WPSOfficeCheck:
                case QuestionGroupType.WPSOfficeCheckNew:
                case QuestionGroupType.Windows10Chn:
                case QuestionGroupType.PrestartersEng:
                case QuestionGroupType.NewHorizonEngExam:
                case QuestionGroupType.InterpretationTranslation:
                case QuestionGroupType.SciencePhysicsChemistryBiology:
                case QuestionGroupType.ArtsPoliticsHistoryGeology:
                    break;
                default:
                    LoadBaseQuestionType(lvg);
                    break;
            }

            List<short> qtList = new List<short>();
            QuestionManager Qmanager = new QuestionManager(Program._Confige.QuesConnString);
            Qmanager.QuestionTypeGetAll((int)((QuestionGroupType)lvg.Tag), ref qtList);

            // Subjects with no case here keep only the base types added above.
            switch ((QuestionGroupType)lvg.Tag)
            {
                case QuestionGroupType.OfficeWord:
                    LoadOfficeQuestionType(lvg, "Word");
                    break;
                case QuestionGroupType.OfficeExcel:
                    LoadOfficeQuestionType(lvg, "Excel");
                    break;
                case QuestionGroupType.OfficePPT:
                    LoadOfficeQuestionType(lvg, "PowerPoint");
                    break;
                case QuestionGroupType.OfficeAccess:
                    LoadOfficeQuestionType(lvg, "Access");
                    break;
                case QuestionGroupType.HTMLFrontPage:
                    LoadHTMLQuestionType(lvg, "");
                    break;
                case QuestionGroupType.HTMLDreamweaver:
                    LoadHTMLQuestionType(lvg, "");
                    break;
                case QuestionGroupType.Windows:
                    LoadWindowsQuestionType(lvg, "Windows");
                    break;
                case QuestionGroupType.Windows10Chn:
                    LoadSingleBaseQuestionType(lvg);
                    LoadWindows10QuestionType(lvg, "");
                    break;
                case QuestionGroupType.Internet:
                    LoadNetQuestionType(lvg, "Internet");
                    break;
                case QuestionGroupType.TypingCheck:
                    LoadTypingQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.SQLServer:
                    LoadMSSQLQuestionType(lvg, "");
                    break;
                case QuestionGroupType.OfficeCheck:
                    LoadSingleBaseQuestionType(lvg);
                    LoadOfficeLevelTwoQuestionType(lvg, "");
                    break;
                case QuestionGroupType.WPSOfficeCheck:
                case QuestionGroupType.WPSOfficeCheckNew:
                    LoadSingleBaseQuestionType(lvg);
                    LoadWPSOfficeQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ProgramPython:
                    LoadProgramPwQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ProgramCpp:
                    LoadProgramCPPQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;

                case QuestionGroupType.PrestartersEng:
                    LoadPrestartersQuestionType(lvg, "");
                    break;

                case QuestionGroupType.NewHorizonEngExam:
                    LoadNewHorizonEngQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ProgramJava:
                    LoadProgramQuestionType(lvg, "");
                    break;

                case QuestionGroupType.ProgramVB:
                    LoadProgramQuestionType(lvg, "");
                    LoadProgramFormQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ProgramVBRNET:
                    LoadVBNETQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ProgramVF:
                case QuestionGroupType.ProgramVF9:
                    LoadVFProgramQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ProgramC:
                    LoadProgramCPPQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.SciencePhysicsChemistryBiology:
                    LoadScienceQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ArtsPoliticsHistoryGeology:
                    LoadArtsQuestionType(lvg, "");
                    break;
                case QuestionGroupType.Eng_WordSpelling:
                case QuestionGroupType.Eng_WordDictation:
                case QuestionGroupType.Eng_WordPhrase:
                case QuestionGroupType.Eng_WordCompletion:
                case QuestionGroupType.Eng_Word_Writing_Cloze:
                case QuestionGroupType.Eng_WordChoice:
                case QuestionGroupType.Eng_W_Chapter:
                    LoadEnglishQuestionType(lvg, "");
                    break;
                case QuestionGroupType.InterpretationTranslation:
                    LoadInterpretationQuestionType(lvg, "");
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Construction does the dongle check and the database reads, so creating the form is slow,
        /// and the dongle error can appear before the form is shown.
        /// </summary>
        public QuestionTypeSelectForm()
        {
            InitializeComponent();
            // InitializeComponent must run first, because both loaders use lsvType and
            // cboQuestionGroup.
            LoadQuestionGroup();
            // LoadQuestionTypeItem only fills groups that already exist, so it must follow
            // LoadQuestionGroup.
            LoadQuestionTypeItem();
        }

        #endregion

        #region Form事件
        private void QuestionTypeSelectForm_Activated(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item is selected. Each activation scrolls it back
            // into view, for example when the user returns from another window.
            if (lsvType.SelectedItems.Count > 0)
            {
                lsvType.EnsureVisible(lsvType.SelectedItems[0].Index);
            }
        }

        private void lsvType_ItemActivate(object sender, EventArgs e)
        {
            // Activating an item and clicking the Select button go through the same method.
            SetSelectlsvType();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SetSelectlsvType();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // The caller reads Cancel as DialogResult, meaning no type was chosen.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        private void QuestionTypeSelectForm_Load(object sender, EventArgs e)
        {
        }

        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a subject replaces the list with that subject's types only.
            LoadTypeItemBySubject();
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Shows all subjects again. The combo keeps its last selection, so picking that same
            // entry again raises no SelectedIndexChanged.
            LoadQuestionTypeItem();
        }
    }
}
