/*
 * Builds a modal picker in which the user chooses a question type under a subject and gets the
 * choice back through public properties. At construction, LoadQuestionGroup reads the subject list
 * from the XML that ServerRockey3 returns. It keeps only the subjects the logged-in user's purview
 * allows and adds one ListView group and one combo item per subject, in the same order.
 * LoadQuestionTypeItem then fills every group with items; each item carries a QuestionType Tag and
 * an image key into imlType. Picking a subject in the combo reloads only that group, and the
 * show-all button refills them all. Activating an item or pressing select copies the item's type,
 * label, group header and subject into the output fields and closes the form with DialogResult.OK.
 */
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
        /// <summary>
        /// Backs SelectedQuestionType. Inside this class only SetSelectlsvType writes it, so after
        /// a Cancel it still holds its previous value: the enum default or whatever a caller
        /// assigned through the setter.
        /// </summary>
        private QuestionType _SelectedQuestionType;
        //选择试题类型
        public QuestionType SelectedQuestionType
        {
            get { return _SelectedQuestionType; }
            set { _SelectedQuestionType = value; }
        }

        /// <summary>
        /// Backs SelectedQuestionGroupType. SetSelectlsvType sets it to QGT_CUSTOM when the chosen
        /// item sits in a group whose Tag is a CustomSubjectInfo. Otherwise it copies the built-in
        /// subject unboxed from the group's Tag.
        /// </summary>
        private QuestionGroupType _SelectedQuestionGroupType;
        //选择试题科目
        public QuestionGroupType SelectedQuestionGroupType
        {
            get { return _SelectedQuestionGroupType; }
            set { _SelectedQuestionGroupType = value; }
        }

        /// <summary>
        /// Backs CustomQuestionGroup: the CSI_Index of the chosen custom subject, or 0 when the
        /// choice came from a built-in subject. Read it together with SelectedQuestionGroupType,
        /// which says which of the two cases applied.
        /// </summary>
        private short _CustomQuestionGroup;
        //选择试题自定义科目
        public short CustomQuestionGroup
        {
            get { return _CustomQuestionGroup; }
            set { _CustomQuestionGroup = value; }
        }

        /// <summary>
        /// The item picked last, kept so callers can reach its Text, Tag and Group directly. The
        /// public setter replaces only this reference and leaves the other output fields as they
        /// are.
        /// </summary>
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
        /// Header of the chosen item's group, which is CSI_Name for a custom subject and
        /// QuestionTypeManager.GetQuestionGroupName of the subject otherwise. It is read-only from
        /// outside and filled only by SetSelectlsvType.
        /// </summary>
        private string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
        }

        /// <summary>
        /// Label of the chosen item. For most items this is QuestionTypeManager.GetQuestionTypeName
        /// of its type. Office and Windows items can carry a name prefix, and the last item of a
        /// custom subject shows that subject's CSI_Show text instead.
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
            // Adds six items to the group in display order: single choice, yes/no, fill, typing,
            // multiple choice and ExtendOne. The first four use their own type name as image key,
            // which works only while imlType holds keys with exactly those names. The last two
            // borrow the single-choice and yes/no icons. A key that matches nothing leaves the
            // item without an image; no error is raised.
            ListViewItem lvi = new ListViewItem();
            //单选
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            // The Tag holds the boxed QuestionType. SetSelectlsvType unboxes every chosen item's
            // Tag as QuestionType, so each item built in this class must carry one.
            lvi.Tag = (QuestionType)(QuestionType.QT_RADIO);
            // Setting Group before Add files the item under that subject's header. Within a group,
            // items appear in the order they are added, so the order of these blocks is the order
            // the user sees.
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            // A fresh ListViewItem is needed for each entry. Adding an instance that already
            // belongs to a ListView throws ArgumentException, so the variable is reassigned rather
            // than reused.
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_YESNO);
            lvi.Tag = (QuestionType)(QuestionType.QT_YESNO);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_FILL);
            lvi.Tag = (QuestionType)(QuestionType.QT_FILL);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING);
            lvi.Tag = (QuestionType)(QuestionType.QT_TYPING);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //多选
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CHECK);
            lvi.Tag = (QuestionType)(QuestionType.QT_CHECK);
            lvi.Group = group;
            // Multiple choice has no icon of its own in imlType, so it reuses the key produced by
            // the single-choice type name.
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            //不定项
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ExtendOne);
            lvi.Tag = (QuestionType)(QuestionType.ExtendOne);
            lvi.Group = group;
            // ExtendOne reuses the yes/no icon by taking that type's name as key.
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_YESNO);
            lsvType.Items.Add(lvi);
            #endregion
        }

        /// <summary>
        /// 加载基础题型（不含多选、不定项）
        /// </summary>
        private void LoadSingleBaseQuestionType(System.Windows.Forms.ListViewGroup group)
        {
            #region 选择类型
            // Gives the same first four items as LoadBaseQuestionType, without multiple choice and
            // ExtendOne. The loaders use it for QGT_WINDOWS10, QGT_OFFICELEVELTWO, QGT_WPSOFFICE
            // and QGT_WPSOFFICEHLEVEL. Those subjects sit in the skip list that withholds the
            // six-item set, so they start with these four instead.
            ListViewItem lvi = new ListViewItem();
            //单选
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lvi.Tag = (QuestionType)(QuestionType.QT_RADIO);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //判断
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_YESNO);
            lvi.Tag = (QuestionType)(QuestionType.QT_YESNO);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //填空
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_FILL);
            lvi.Tag = (QuestionType)(QuestionType.QT_FILL);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING);
            lvi.Tag = (QuestionType)(QuestionType.QT_TYPING);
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
            // name serves twice: it prefixes the label and it is the image key. With name "Excel",
            // the label is "Excel" followed by the QT_OFFICE_OPERCTIVE type name, and the image is
            // imlType's "Excel" entry. The loaders call it once per Office subject after the six
            // base items, so such a group shows seven items, all but the last sharing their Tag
            // types with other subjects.
            ListViewItem lvi = new ListViewItem();
            //操作题-Office
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_OFFICE_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = name;
            lsvType.Items.Add(lvi);
        }

        private void LoadOfficeOpQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds Word, Excel, PowerPoint and Access operation items in that order. Labels come
            // from the type names alone, and the image keys are fixed strings present in imlType.
            ListViewItem lvi = new ListViewItem();
            //操作题-Word
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WORD_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WORD_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Word";
            lsvType.Items.Add(lvi);

            //操作题-Excel
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_EXCEL_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_EXCEL_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Excel";
            lsvType.Items.Add(lvi);

            //操作题-PowerPoint
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PPT_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_PPT_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "PowerPoint";
            lsvType.Items.Add(lvi);

            //操作题-Access
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_ACCESS_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_ACCESS_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Access";
            lsvType.Items.Add(lvi);
        }

        private void LoadOfficeLevelTwoQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Used for QGT_OFFICELEVELTWO after the four-item base set. The last item is the general
            // Custom type with its own icon.
            ListViewItem lvi = new ListViewItem();
            //操作题-Word
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WORD_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WORD_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Word";
            lsvType.Items.Add(lvi);

            //操作题-Excel
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_EXCEL_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_EXCEL_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Excel";
            lsvType.Items.Add(lvi);

            //操作题-PowerPoint
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PPT_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_PPT_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "PowerPoint";
            lsvType.Items.Add(lvi);

            //操作题-Custom
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        private void LoadWPSOfficeQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds three WPS operation types and the shared Custom type. imlType has no
            // WPS-specific keys, so the three reuse the "Word", "Excel" and "PowerPoint" images.
            // Preceded by LoadSingleBaseQuestionType, a WPS group shows 4 + 4 = 8 items.
            ListViewItem lvi = new ListViewItem();
            //操作题-Word
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSWORD);
            lvi.Tag = (QuestionType)(QuestionType.QT_WPSWORD);
            lvi.Group = group;
            lvi.ImageKey = "Word";
            lsvType.Items.Add(lvi);

            //操作题-Excel
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSEXCEL);
            lvi.Tag = (QuestionType)(QuestionType.QT_WPSEXCEL);
            lvi.Group = group;
            lvi.ImageKey = "Excel";
            lsvType.Items.Add(lvi);

            //操作题-PowerPoint
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WPSPPT);
            lvi.Tag = (QuestionType)(QuestionType.QT_WPSPPT);
            lvi.Group = group;
            lvi.ImageKey = "PowerPoint";
            lsvType.Items.Add(lvi);

            //操作题-Custom
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Windows题型
        /// </summary>
        private void LoadWindowsQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds seven Windows operation items, each with a fixed image key present in imlType.
            // Only the first five labels get the name prefix; the printer and program items show
            // the bare type name. The loaders pass "Windows" and add the six base items first, so
            // a QGT_WINDOWS_OPERCTIVE group shows 13 items.
            ListViewItem lvi = new ListViewItem();
            //操作题-文件
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_FILE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_FILE);
            lvi.Group = group;
            lvi.ImageKey = "WindowsFile";
            lsvType.Items.Add(lvi);

            //操作题-显示设置
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            lvi.Group = group;
            // Keys such as this one are the Chinese names set on imlType in InitializeComponent.
            // Renaming an image there without changing the literal here drops the icon silently.
            lvi.ImageKey = "显示设置";
            lsvType.Items.Add(lvi);

            //操作题-任务栏设置
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_TASK_BAR);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_TASK_BAR);
            lvi.Group = group;
            lvi.ImageKey = "任务栏";
            lsvType.Items.Add(lvi);

            //操作题-输入法设置
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_IME_SETTING);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_IME_SETTING);
            lvi.Group = group;
            lvi.ImageKey = "输入法";
            lsvType.Items.Add(lvi);

            //操作题-区域和语言选项
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_AREA_LANGUAGE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_AREA_LANGUAGE);
            lvi.Group = group;
            lvi.ImageKey = "区域和语言选项";
            lsvType.Items.Add(lvi);

            //操作题-打印机设置
            lvi = new ListViewItem();
            // From this item on the name prefix is not applied, so these labels match the plain
            // type name.
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PRINTER_SETTING);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_PRINTER_SETTING);
            lvi.Group = group;
            lvi.ImageKey = "打印机设置";
            lsvType.Items.Add(lvi);

            //操作题-程序安装
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PROGRAM_FUNCTION);
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_PROGRAM_FUNCTION);
            lvi.Group = group;
            lvi.ImageKey = "程序和功能";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载WIN10题型
        /// </summary>
        private void LoadWindows10QuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds ten items: file operations first, then nine settings areas, each with its own
            // Win-prefixed image key. The first six labels are built as name plus type name and
            // the last four from the type name alone. Both loaders pass an empty name, so all ten
            // show just the type name. After LoadSingleBaseQuestionType, a QGT_WINDOWS10 group
            // holds 4 + 10 = 14 items.
            ListViewItem lvi = new ListViewItem();
            //操作题-Win10常规操作
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_FILE);
            // QT_WINDOWS_FILE is the same type the older Windows subject uses. Picking it in
            // either group returns the same SelectedQuestionType, and only the group fields tell
            // the two apart.
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_FILE);
            lvi.Group = group;
            lvi.ImageKey = "WindowsFile";
            lsvType.Items.Add(lvi);

            //操作题-WindowsSystem
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_SYSTEM);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_SYSTEM);
            lvi.Group = group;
            lvi.ImageKey = "WinSystem";
            lsvType.Items.Add(lvi);

            //操作题-WindowsDevice
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_DEVICE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_DEVICE);
            lvi.Group = group;
            lvi.ImageKey = "WinDevice";
            lsvType.Items.Add(lvi);

            //操作题-WindowsNetwork
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_NETWORK);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_NETWORK);
            lvi.Group = group;
            lvi.ImageKey = "WinNetwork";
            lsvType.Items.Add(lvi);

            //操作题-WindowsPersonalize
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_PERSONALIZE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_PERSONALIZE);
            lvi.Group = group;
            lvi.ImageKey = "WinPersonalize";
            lsvType.Items.Add(lvi);

            //操作题-WindowsApplication
            lvi = new ListViewItem();
            lvi.Text = name + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_APPLICATION);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_APPLICATION);
            lvi.Group = group;
            lvi.ImageKey = "WinApplication";
            lsvType.Items.Add(lvi);

            //操作题-WindowsTimeLanguage
            lvi = new ListViewItem();
            // Labels without the name prefix start here; with the empty name the loaders pass, the
            // visible text is the same either way.
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_TIMELANGUAGE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_TIMELANGUAGE);
            lvi.Group = group;
            lvi.ImageKey = "WinTimeLanguage";
            lsvType.Items.Add(lvi);

            //操作题-WindowsEasyUse
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_EASYTOUSE);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_EASYTOUSE);
            lvi.Group = group;
            lvi.ImageKey = "WinEasyUse";
            lsvType.Items.Add(lvi);

            //操作题-WindowsPrivacy
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_PRIVACY);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_PRIVACY);
            lvi.Group = group;
            lvi.ImageKey = "WinPrivacy";
            lsvType.Items.Add(lvi);

            //操作题-WindowsUpdate
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WIN_UPDATESECURITY);
            lvi.Tag = (QuestionType)(QuestionType.QT_WIN_UPDATESECURITY);
            lvi.Group = group;
            lvi.ImageKey = "WinUpdate";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Internet题型
        /// </summary>
        private void LoadNetQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // QT_INTERNET_EXPLORER's key is its own type name; the other three use fixed keys.
            ListViewItem lvi = new ListViewItem();
            //操作题-本地连接
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            // With the six base items added first, a QGT_NET_OPERCTIVE group lists ten items: the
            // base set, then local connection, browser, mail and web-page operation, in this
            // order.
            lvi.Tag = (QuestionType)(QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            lvi.Group = group;
            lvi.ImageKey = "本地连接";
            lsvType.Items.Add(lvi);

            //操作题-IE浏览器
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER);
            lvi.Tag = (QuestionType)(QuestionType.QT_INTERNET_EXPLORER);
            lvi.Group = group;
            // This key equals the type name, so the icon depends on GetQuestionTypeName returning
            // the same text as the key set on imlType.
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);

            //操作题-OutLook
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OUTLOOK);
            lvi.Tag = (QuestionType)(QuestionType.QT_OUTLOOK);
            lvi.Group = group;
            lvi.ImageKey = "OutLook";
            lsvType.Items.Add(lvi);

            //操作题-IE网页操作
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_IE_WEB_OPERATION);
            lvi.Tag = (QuestionType)(QuestionType.QT_IE_WEB_OPERATION);
            lvi.Group = group;
            lvi.ImageKey = "IE网页操作";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Typing题型
        /// </summary>
        private void LoadTypingQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds the three typing variants, each keyed by its own type name. TypingCheck is not
            // in the skip list, so its group already has QT_TYPING from the base six, and this
            // adds a second item with the same Tag. Either one yields the same
            // SelectedQuestionType.
            ListViewItem lvi = new ListViewItem();
            //英文打字
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING);
            lvi.Tag = (QuestionType)(QuestionType.QT_TYPING);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
            //中文打字
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_TYPING);
            lvi.Tag = (QuestionType)(QuestionType.QT_C_TYPING);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
            //中英文打字
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CE_TYPING);
            lvi.Tag = (QuestionType)(QuestionType.QT_CE_TYPING);
            lvi.Group = group;
            lvi.ImageKey = lvi.Text;
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载标准模块类型题型
        /// </summary>
        private void LoadFUHEQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Appends OperationDemo and Custom after a subject's own types. OperationDemo borrows the
            // single-choice icon.
            ListViewItem lvi = new ListViewItem();
            //组合题
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OperationDemo);
            // The TypingCheck, C, C++, Java, Visual Basic 6 and VB.NET cases call this last in
            // both loaders, so these two items end each of those groups.
            lvi.Tag = (QuestionType)(QuestionType.OperationDemo);
            lvi.Group = group;
            // The composite type has no own icon and borrows the single-choice key through its
            // type name.
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载Auto题型
        /// </summary>
        private void LoadAutoQuestionType(System.Windows.Forms.ListViewGroup group, List<short> qtlist)
        {
            // Builds one item per number in qtlist, in list order, casting each short to
            // QuestionType for both label and Tag. The switch assigns fixed or borrowed keys; any
            // other type falls to the default and uses its own type name as key, like the base
            // items. For example, {QT_WORD_OPERCTIVE, QT_RADIO} yields a "Word" item and then a
            // single-choice item keyed by its name. An empty list adds nothing, and repeated
            // numbers give repeated items.
            ListViewItem lvi;

            foreach (short qt in qtlist)
            {
                lvi = new ListViewItem();
                lvi.Text = QuestionTypeManager.GetQuestionTypeName((QuestionType)qt);
                // The cast from short does not check enum membership, so a number with no matching
                // member still produces an item tagged with that raw value.
                lvi.Tag = (QuestionType)qt;
                lvi.Group = group;
                switch ((QuestionType)qt)
                {
                    case QuestionType.QT_WINDOWS_FILE:
                        lvi.ImageKey = "WindowsFile";
                        break;
                    case QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                        lvi.ImageKey = "显示设置";
                        break;
                    case QuestionType.QT_WINDOWS_TASK_BAR:
                        lvi.ImageKey = "任务栏";
                        break;
                    case QuestionType.QT_WINDOWS_IME_SETTING:
                        lvi.ImageKey = "输入法";
                        break;
                    case QuestionType.QT_WINDOWS_AREA_LANGUAGE:
                        lvi.ImageKey = "区域和语言选项";
                        break;
                    case QuestionType.QT_WINDOWS_PRINTER_SETTING:
                        lvi.ImageKey = "打印机设置";
                        break;
                    case QuestionType.QT_WINDOWS_PROGRAM_FUNCTION:
                        lvi.ImageKey = "程序和功能";
                        break;
                    case QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                        lvi.ImageKey = "本地连接";
                        break;
                    case QuestionType.QT_OUTLOOK:
                        lvi.ImageKey = "OutLook";
                        break;
                    case QuestionType.QT_IE_WEB_OPERATION:
                        lvi.ImageKey = "IE网页操作";
                        break;
                    case QuestionType.QT_WORD_OPERCTIVE:
                        lvi.ImageKey = "Word";
                        break;
                    case QuestionType.QT_EXCEL_OPERCTIVE:
                        lvi.ImageKey = "Excel";
                        break;
                    case QuestionType.QT_PPT_OPERCTIVE:
                        lvi.ImageKey = "PowerPoint";
                        break;
                    case QuestionType.QT_ACCESS_OPERCTIVE:
                        lvi.ImageKey = "Access";
                        break;
                    case QuestionType.OperationDemo:
                        // The composite type takes the single-choice icon here too, matching
                        // LoadFUHEQuestionType and the English loaders.
                        lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
                        break;
                    case QuestionType.QT_CUSTOM_OPERCTIVE:
                        lvi.ImageKey = "Custom";
                        break;
                    case QuestionType.PascalSyntax:
                        lvi.ImageKey = "PythonProgram";
                        break;
                    case QuestionType.BasicData:
                        lvi.ImageKey = "PythonProgram";
                        break;
                    // The empty QT_PROCEDURE label falls through, so both program-writing types
                    // share the "CProgram" key.
                    case QuestionType.QT_PROCEDURE:
                    case QuestionType.BasicOperationAddCode:
                        lvi.ImageKey = "CProgram";
                        break;
                    // These two arms pair the fill type with "CError" and the error type with
                    // "CFull", the same pairing LoadProgramQuestionType gives a C group.
                    case QuestionType.QT_PROCEDURE_FILL:
                        lvi.ImageKey = "CError";
                        break;
                    case QuestionType.QT_PROCEDURE_ERROR:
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
            // Adds four program items (program, fill, error, apply), with icons chosen by the
            // subject in the group's Tag. The Tag is unboxed as QuestionGroupType, so a group
            // tagged with a CustomSubjectInfo would throw InvalidCastException here. VB6, C and
            // C++ get language-specific keys, Java one key for all four, and both FoxPro versions
            // an empty key, which shows no image. Any other subject leaves ImageKey at its
            // default. The loaders call this for QGT_JAVA and QGT_VISUALBASIC6.
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBProgram";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CProgram";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPProgram";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    // An empty key matches no image, so FoxPro groups reaching this method show
                    // these items without icons.
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Fill
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FILL);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE_FILL);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBError";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CError";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPError";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Debug
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_ERROR);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE_ERROR);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            //操作题-程序题-自定义
            lvi = new ListViewItem();
            // This apply item is added for every subject that calls the method. VB6 and Java
            // therefore also list QT_CPLUS_APPLY, drawn with their own "Full" or "Java" key.
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CPLUS_APPLY);
            lvi.Tag = (QuestionType)(QuestionType.QT_CPLUS_APPLY);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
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
            // Adds the five VB.NET types with fixed keys and does not consult the group's Tag.
            // With the six base items before and the two LoadFUHEQuestionType items after, a
            // QGT_VISUALBASIC_NET group shows 13 items.
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_PROCEDURE);
            lvi.Tag = (QuestionType)(QuestionType.QT_VBNET_PROCEDURE);
            lvi.Group = group;
            lvi.ImageKey = "VBProgram";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Fill
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_FILL);
            lvi.Tag = (QuestionType)(QuestionType.QT_VBNET_FILL);
            lvi.Group = group;
            // The VB.NET fill, error and apply items reuse the Visual Basic 6 images, since
            // imlType has no separate VB.NET keys.
            lvi.ImageKey = "VBError";
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Debug
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_ERROR);
            lvi.Tag = (QuestionType)(QuestionType.QT_VBNET_ERROR);
            lvi.Group = group;
            lvi.ImageKey = "VBFull";
            lsvType.Items.Add(lvi);

            //操作题-程序题-自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_APPLY);
            lvi.Tag = (QuestionType)(QuestionType.QT_VBNET_APPLY);
            lvi.Group = group;
            lvi.ImageKey = "VBFull";
            lsvType.Items.Add(lvi);

            //vb.net窗体设置
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_VBNET_FORM_LAYOUT);
            lvi.Tag = (QuestionType)(QuestionType.QT_VBNET_FORM_LAYOUT);
            lvi.Group = group;
            lvi.ImageKey = "FormSetting";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载C,C++程序题型
        /// </summary>
        private void LoadProgramCPPQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds five items for C and C++: program, add-code, fill, error and apply. The Tag is
            // unboxed as QuestionGroupType, as in LoadProgramQuestionType. A QGT_C group ends up
            // with 6 base + 5 here + 2 from LoadFUHEQuestionType = 13 items, and its first two
            // program items are keyed "CProgram".
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE);
            lvi.Group = group;
            // Only the QGT_C and QGT_CPLUS groups call this method, so only those two arms
            // pick an icon. Any other group would leave the first two items without one.
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CProgram";
                    break;
                case QuestionGroupType.QGT_CPLUS:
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
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CProgram";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPProgram";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Fill
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FILL);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE_FILL);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBError";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CError";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPError";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            //操作题-Program-Debug
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_ERROR);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE_ERROR);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
                    lvi.ImageKey = "Java";
                    break;
            }
            lsvType.Items.Add(lvi);

            //操作题-程序题-自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CPLUS_APPLY);
            lvi.Tag = (QuestionType)(QuestionType.QT_CPLUS_APPLY);
            lvi.Group = group;
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALBASIC6:
                    lvi.ImageKey = "VBFull";
                    break;
                case QuestionGroupType.QGT_C:
                    lvi.ImageKey = "CFull";
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    lvi.ImageKey = "CPPFull";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    lvi.ImageKey = "";
                    break;
                case QuestionGroupType.QGT_JAVA:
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
            // Adds five items: four program types sharing the "PythonProgram" key and the shared
            // Custom type. QGT_PYTHON is not in the skip list, so its group shows 6 + 5 = 11
            // items. No LoadFUHEQuestionType call follows, so the composite type is not offered
            // here.
            ListViewItem lvi = new ListViewItem();
            //BKY单行代码
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.PascalSyntax);
            lvi.Tag = (QuestionType)(QuestionType.PascalSyntax);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //BKY首尾代码
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BasicData);
            lvi.Tag = (QuestionType)(QuestionType.BasicData);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //BKY填写缺失代码
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PY_FILL);
            lvi.Tag = (QuestionType)(QuestionType.QT_PY_FILL);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //BKY操作Turtle软件
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROGRAMING);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROGRAMING);
            lvi.Group = group;
            lvi.ImageKey = "PythonProgram";
            lsvType.Items.Add(lvi);

            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载SQLServer题型
        /// </summary>
        private void LoadMSSQLQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds the SQL Server operation type and the shared Custom type. With the base six
            // first, a QGT_MSSQL group shows eight items.
            ListViewItem lvi = new ListViewItem();
            //SQLServer操作
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_MSSQL_APPLY);
            lvi.Tag = (QuestionType)(QuestionType.QT_MSSQL_APPLY);
            lvi.Group = group;
            lvi.ImageKey = "SQLServer";
            lsvType.Items.Add(lvi);

            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载程序表单题型
        /// </summary>
        private void LoadProgramFormQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Added for QGT_VISUALBASIC6 between its program types and the shared OperationDemo/Custom
            // pair.
            ListViewItem lvi = new ListViewItem();
            //操作题-Program
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_FORM_LAYOUT);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE_FORM_LAYOUT);
            lvi.Group = group;
            // This reuses the "FormSetting" key that LoadVBNETQuestionType gives its form-layout
            // item.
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
            // With the six base items before it, a FoxPro group shows seven items; the first item
            // variable created above is replaced here before use.
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_PROCEDURE_APPLY);
            lvi.Tag = (QuestionType)(QuestionType.QT_PROCEDURE_APPLY);
            lvi.Group = group;
            // Only QGT_VISUALFOXPRO6 and QGT_VISUALFOXPRO9 get an icon here. The Tag is unboxed as
            // QuestionGroupType, so the group must carry a built-in subject.
            switch ((QuestionGroupType)group.Tag)
            {
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                    lvi.ImageKey = "VF6";
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO9:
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
            // Picks the icon by comparing the group's Header with two literal subject names rather
            // than by the Tag. The header comes from QuestionTypeManager.GetQuestionGroupName in
            // LoadQuestionGroup, so if that name changes, the item stays but loses its icon. Both
            // HTML subjects call this with an empty name after the base six, giving seven items.
            ListViewItem lvi = new ListViewItem();

            //操作题-Run
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_HTML_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_HTML_OPERCTIVE);
            lvi.Group = group;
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
            // Adds seven science items. The three single-subject types borrow the single-choice,
            // fill and typing icons through those type names, and the four combined types use
            // "Custom". SciencePhysicsChemistryBiology is in the skip list, so its group shows
            // only these seven.
            ListViewItem lvi = new ListViewItem();
            //物理
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.SciencePhysics);
            lvi.Tag = (QuestionType)(QuestionType.SciencePhysics);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //化学
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceChemistry);
            lvi.Tag = (QuestionType)(QuestionType.ScienceChemistry);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_FILL);
            lsvType.Items.Add(lvi);
            //生物
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceBiology);
            lvi.Tag = (QuestionType)(QuestionType.ScienceBiology);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING);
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
            // Adds six items; the first two reuse the ScienceChemistry and ScienceBiology types
            // with the single-choice icon. Picking one of them here returns the same
            // SelectedQuestionType as picking it in the science group, and only GroupName and
            // SelectedQuestionGroupType tell them apart. ArtsPoliticsHistoryGeology is in the skip
            // list, so its group has only these six.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceChemistry);
            lvi.Tag = (QuestionType)(QuestionType.ScienceChemistry);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ScienceBiology);
            lvi.Tag = (QuestionType)(QuestionType.ScienceBiology);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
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
            // leaves the whole group without icons. OperationDemo sits between the word types and
            // the writing types, and add order is display order.
            ListViewItem lvi = new ListViewItem();
            //单词1
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillBlanks);
            // The seven English subjects are not in the skip list, so each group gets the six base
            // items and then these eleven, 17 in all.
            lvi.Tag = (QuestionType)(QuestionType.FillBlanks);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //单词2
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_XCTK);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_XCTK);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //单词3
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WORDS);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_WORDS);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //单词4
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillAllBlanks);
            lvi.Tag = (QuestionType)(QuestionType.FillAllBlanks);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //单词5
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillInTheBlank);
            lvi.Tag = (QuestionType)(QuestionType.FillInTheBlank);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //单词6
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WordChoice);
            lvi.Tag = (QuestionType)(QuestionType.WordChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //组合题
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OperationDemo);
            lvi.Tag = (QuestionType)(QuestionType.OperationDemo);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.ComponentParagraph);
            lvi.Tag = (QuestionType)(QuestionType.ComponentParagraph);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_CLOZE);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_CLOZE);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCOMPREHENSION);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_READCOMPREHENSION);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //写作/完形/听力
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Application);
            lvi.Tag = (QuestionType)(QuestionType.Application);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            #endregion
        }

        /// <summary>
        /// 加载Prestarters英语题型
        /// </summary>
        private void LoadPrestartersQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds seven items, all keyed by the single-choice type name. QGT_PRESTARTERS is in
            // the skip list, so these seven are the whole group. Listening, reading and writing
            // share their QuestionType with LoadNewHorizonEngQuestionType, so only the group
            // fields distinguish the two subjects.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.PRestartersOperation);
            lvi.Tag = (QuestionType)(QuestionType.PRestartersOperation);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_LISTEN);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_LISTEN);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCHOOSE);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_READCHOOSE);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.DbStoryTheme);
            lvi.Tag = (QuestionType)(QuestionType.DbStoryTheme);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.PlayWithLanguageTheme);
            lvi.Tag = (QuestionType)(QuestionType.PlayWithLanguageTheme);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.MyBooksTheme);
            lvi.Tag = (QuestionType)(QuestionType.MyBooksTheme);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WRITING);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_WRITING);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载新视野英语题型
        /// </summary>
        private void LoadNewHorizonEngQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds seven items with the single-choice icon, starting with listening and ending
            // with writing. QGT_NEWHORIZONENG is in the skip list, so the group shows exactly
            // these seven in this order.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_LISTEN);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_LISTEN);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCHOOSE);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_READCHOOSE);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FamilyTheme);
            lvi.Tag = (QuestionType)(QuestionType.FamilyTheme);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_CLOZE);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_CLOZE);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_READCOMPREHENSION);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_READCOMPREHENSION);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_PHRASETRANSTOENG);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_PHRASETRANSTOENG);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WRITING);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_WRITING);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载常用短语翻译题型
        /// </summary>
        private void LoadInterpretationQuestionType(System.Windows.Forms.ListViewGroup group, string name)
        {
            // Adds two translation types with the "Custom" icon. QGT_INTERPRETATION is in the skip
            // list, so the group holds only these two items.
            ListViewItem lvi = new ListViewItem();

            //常用短语翻译
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_BI_INSIDECLASS);
            lvi.Tag = (QuestionType)(QuestionType.QT_BI_INSIDECLASS);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);

            //常用句子翻译 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_BI_OUTSIDECLASS);
            lvi.Tag = (QuestionType)(QuestionType.QT_BI_OUTSIDECLASS);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
        }

        /// <summary>
        /// 加载自定义题型
        /// </summary>
        private void LoadCustomQuestionType(System.Windows.Forms.ListViewGroup group, string show)
        {
            // Gives every custom subject the same 23 items. They are the base six, a listening
            // type, seven English types, the composite and Application types, five media-style
            // types with the "Custom" icon, the shared Custom type, and last the subject's own
            // composite item. The English types appear in a different order here than in
            // LoadEnglishQuestionType. The group passed in carries the CustomSubjectInfo, which
            // SetSelectlsvType later reads for CSI_Index.
            LoadBaseQuestionType(group);

            ListViewItem lvi = new ListViewItem();
            //BKY试听题
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.BankerListenBasic);
            lvi.Tag = (QuestionType)(QuestionType.BankerListenBasic);
            lvi.Group = group;
            // The listening type and the later media types have no dedicated images and all use
            // the "Custom" key.
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            #region 英语题型
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillBlanks);
            lvi.Tag = (QuestionType)(QuestionType.FillBlanks);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_XCTK);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_XCTK);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillInTheBlank);
            lvi.Tag = (QuestionType)(QuestionType.FillInTheBlank);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_WORDS);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_WORDS);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.FillAllBlanks);
            lvi.Tag = (QuestionType)(QuestionType.FillAllBlanks);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.WordChoice);
            lvi.Tag = (QuestionType)(QuestionType.WordChoice);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_E_CLOZE);
            lvi.Tag = (QuestionType)(QuestionType.QT_E_CLOZE);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            //材料组合题
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.OperationDemo);
            lvi.Tag = (QuestionType)(QuestionType.OperationDemo);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);

            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.Application);
            lvi.Tag = (QuestionType)(QuestionType.Application);
            lvi.Group = group;
            lvi.ImageKey = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
            lsvType.Items.Add(lvi);
            #endregion
            //文本题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.AnalysisOperation);
            lvi.Tag = (QuestionType)(QuestionType.AnalysisOperation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //视频题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_VIDEO);
            lvi.Tag = (QuestionType)(QuestionType.QT_C_VIDEO);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //绘画题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.PretreatmentOperation);
            lvi.Tag = (QuestionType)(QuestionType.PretreatmentOperation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //网址题 
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.CreatedOperation);
            lvi.Tag = (QuestionType)(QuestionType.CreatedOperation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //播放题    
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.DesignOperation);
            lvi.Tag = (QuestionType)(QuestionType.DesignOperation);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //自定义
            lvi = new ListViewItem();
            lvi.Text = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Tag = (QuestionType)(QuestionType.QT_CUSTOM_OPERCTIVE);
            lvi.Group = group;
            lvi.ImageKey = "Custom";
            lsvType.Items.Add(lvi);
            //科目综合题
            lvi = new ListViewItem();
            // The last item shows the subject's own CSI_Show text instead of a type name. Every
            // custom subject can therefore label it differently while sharing the
            // CustomProgram tag. A null show leaves the label empty.
            lvi.Text = show;
            lvi.ImageKey = "Custom";
            // Every custom subject's last item carries CustomProgram. Which subject it belongs to
            // is recovered from the group Tag, not from this value.
            lvi.Tag = (QuestionType)(QuestionType.CustomProgram);
            lvi.Group = group;
            lsvType.Items.Add(lvi);
        }


        /// <summary>
        /// 加载题型
        /// </summary>
        private void LoadQuestionGroup()
        {
            // Groups, items and combo entries are all cleared, so group indexes and combo indexes
            // both restart at zero. LoadTypeItemBySubject depends on that alignment.
            lsvType.Groups.Clear();
            lsvType.Items.Clear();
            cboQuestionGroup.Items.Clear();

            // CheckTimeLine fills the flag through ref, and the next line negates it. A false
            // result from that call shows the error box and calls Application.ExitThread, which
            // stops the current thread's message loop.
            bool isConnected = false;
            ServerRockey3 sr3 = new ServerRockey3(Program._Confige.InfoConnString);
            sr3.CheckTimeLine(ref isConnected, 5);
            isConnected = !isConnected;

            if (isConnected == true)
            {
                MessageBox.Show("远程服务器软件锁关联失败，请检查软件锁状态，程序将终止运行", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Application.ExitThread();
            }

            // GetVS fills ECC with the XML subject list parsed below. SLIST stays empty for the
            // administrator, whose checks short-circuit on the AdminID comparison, so it is never
            // searched in that case.
            string ECC = "";
            string SLIST = "";
            sr3.GetVS(ref ECC);

            if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) == false)
            {
                // For anyone but the administrator, the user's purview XML is parsed and the text
                // of Purview/Subject becomes SLIST. If that path is missing, SelectSingleNode
                // returns null and reading InnerText throws NullReferenceException. A null
                // XmlResolver keeps LoadXml from fetching external resources.
                XmlDocument Xdoc = new XmlDocument();
                Xdoc.XmlResolver = null;
                Xdoc.LoadXml(Program._ULSInfo.Content);
                SLIST = Xdoc.SelectSingleNode("Purview/Subject").InnerText;
            }

            XmlDocument _Xdoc = new XmlDocument();
            _Xdoc.XmlResolver = null;
            // ECC must be well-formed XML whose root element is slList; LoadXml throws
            // XmlException otherwise, and a missing slList node makes the loop below throw
            // NullReferenceException.
            _Xdoc.LoadXml(ECC);

            #region 根据软件锁显示科目、题型
            // Each child of slList names one subject, and subjects appear in the list in the same
            // order as these nodes.
            foreach (XmlNode cc in _Xdoc.SelectSingleNode("slList").ChildNodes)
            {
                // Enum.Parse accepts a member name or a numeric string. The name "QGT_C" yields
                // QGT_C, and a number with no matching member still parses. An unknown name throws
                // ArgumentException, and a node without a "no" attribute throws
                // NullReferenceException.
                QuestionGroupType sub = (QuestionGroupType)Enum.Parse(typeof(QuestionGroupType), cc.Attributes["no"].Value);

                // A subject is shown for the administrator, when SLIST contains its marker, or
                // when it is the custom node, whose subjects are filtered one by one below. For
                // QGT_C the marker is "<QGT_C>". The angle brackets stop that marker from matching
                // inside "<QGT_CPLUS>", because IndexOf is a plain substring search.
                if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) == true || SLIST.IndexOf("<" + sub.ToString() + ">") >= 0 || sub == QuestionGroupType.QGT_CUSTOM)
                {
                    if (sub == QuestionGroupType.QGT_CUSTOM)
                    {
                        List<CustomSubjectInfo> _CSList = new List<CustomSubjectInfo>();
                        // Fills _CSList through ref, passing the number of children under this
                        // slList node as the last argument.
                        CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref _CSList, cc.ChildNodes.Count);

                        foreach (CustomSubjectInfo CSI in _CSList)
                        {
                            if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) == false)
                            {
                                // Custom subjects are matched by index, not name. A subject with
                                // CSI_Index 3 needs "<3>" in SLIST, and one without it is skipped
                                // for non-administrators.
                                if (SLIST.IndexOf("<" + CSI.CSI_Index + ">") < 0)
                                {
                                    continue;
                                }
                            }

                            // Each group and its combo item are added together, so group i and
                            // combo entry i always name the same subject. Adding one without the
                            // other would shift every later lookup in LoadTypeItemBySubject.
                            ListViewGroup lvgt = new ListViewGroup();
                            lvgt.Header = CSI.CSI_Name;
                            // The Tag holds the CustomSubjectInfo itself instead of a
                            // QuestionGroupType. The loaders and SetSelectlsvType test for this
                            // type before they try to unbox an enum.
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
                        // The same name feeds the group header, the combo text and later
                        // GroupName. LoadHTMLQuestionType compares this header with literal
                        // strings to pick its icon.
                        string subjectName = QuestionTypeManager.GetQuestionGroupName(sub);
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

        /// <summary>
        /// Refills every group. Only items are cleared and the groups stay, so the show-all button
        /// can run this again at any time. Built-in groups first get the six base items unless they
        /// are in the skip switch, then their subject-specific loaders in order. A built-in subject
        /// with no case in the second switch keeps just the six base items.
        /// </summary>
        private void LoadQuestionTypeItem()
        {
            lsvType.Items.Clear();

            foreach (ListViewGroup lvg in lsvType.Groups)
            {
                // GetType().Equals is an exact type test. Any group that fails it is unboxed as
                // QuestionGroupType below, which throws if the Tag holds anything else.
                if (lvg.Tag.GetType().Equals(typeof(CustomSubjectInfo)))
                {
                    CustomSubjectInfo cs = (CustomSubjectInfo)lvg.Tag;
                    LoadCustomQuestionType(lvg, cs.CSI_Show);
                }
                else
                {
                    // These nine subjects supply their whole list from their own loaders, starting
                    // with the reduced four-item set or nothing at all. Adding a subject here
                    // without a matching case below leaves its group with no items.
                    switch ((QuestionGroupType)(lvg.Tag))
                    {
                        case QuestionGroupType.QGT_OFFICELEVELTWO:
                        case QuestionGroupType.QGT_WPSOFFICE:
                        case QuestionGroupType.QGT_WPSOFFICEHLEVEL:
                        case QuestionGroupType.QGT_WINDOWS10:
                        case QuestionGroupType.QGT_PRESTARTERS:
                        case QuestionGroupType.QGT_NEWHORIZONENG:
                        case QuestionGroupType.QGT_INTERPRETATION:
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

                    // Items appear in call order. For QGT_VISUALBASIC6 the group gets 6 base
                    // items, 4 program items, 1 form item and 2 composite and custom items, 13 in
                    // all.
                    switch ((QuestionGroupType)lvg.Tag)
                    {
                        //Office Check
                        case QuestionGroupType.QGT_OFFICE_WORD:
                            LoadOfficeQuestionType(lvg, "Word");
                            break;
                        case QuestionGroupType.QGT_OFFICE_EXCEL:
                            LoadOfficeQuestionType(lvg, "Excel");
                            break;
                        case QuestionGroupType.QGT_OFFICE_POWERPOINT:
                            LoadOfficeQuestionType(lvg, "PowerPoint");
                            break;
                        case QuestionGroupType.QGT_OFFICE_ACCESS:
                            LoadOfficeQuestionType(lvg, "Access");
                            break;

                        //HTML Check
                        case QuestionGroupType.QGT_FRONTPAGE:
                            // Both HTML subjects pass an empty name; the icon is chosen from the
                            // group header inside the loader.
                            LoadHTMLQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_DREAMWEAVER:
                            LoadHTMLQuestionType(lvg, "");
                            break;

                        //Windows Check
                        case QuestionGroupType.QGT_WINDOWS_OPERCTIVE:
                            LoadWindowsQuestionType(lvg, "Windows");
                            break;
                        // QGT_WINDOWS10 was skipped above, so it starts with the reduced four-item
                        // base set before its ten Windows items.
                        case QuestionGroupType.QGT_WINDOWS10:
                            LoadSingleBaseQuestionType(lvg);
                            LoadWindows10QuestionType(lvg, "");
                            break;

                        //Internet Check
                        case QuestionGroupType.QGT_NET_OPERCTIVE:
                            LoadNetQuestionType(lvg, "Internet");
                            break;

                        //TypingCheck
                        case QuestionGroupType.TypingCheck:
                            LoadTypingQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        // QGT_OFFICELEVELTWO is also in the skip list, so the reduced base set is added
                        // before the Office items.
                        case QuestionGroupType.QGT_OFFICELEVELTWO:
                            LoadSingleBaseQuestionType(lvg);
                            LoadOfficeLevelTwoQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_WPSOFFICE:
                        case QuestionGroupType.QGT_WPSOFFICEHLEVEL:
                            LoadSingleBaseQuestionType(lvg);
                            LoadWPSOfficeQuestionType(lvg, "");
                            break;
                        // QGT_C and QGT_CPLUS run the same two loaders; LoadProgramCPPQuestionType
                        // reads the group Tag to choose C or C++ icons.
                        case QuestionGroupType.QGT_C:
                            LoadProgramCPPQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_PYTHON:
                            LoadProgramPwQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_CPLUS:
                            LoadProgramCPPQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_JAVA:
                            LoadProgramQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;


                        case QuestionGroupType.QGT_VISUALBASIC6:
                            LoadProgramQuestionType(lvg, "");
                            LoadProgramFormQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_VISUALBASIC_NET:
                            LoadVBNETQuestionType(lvg, "");
                            LoadFUHEQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_MSSQL:
                            LoadMSSQLQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_VISUALFOXPRO6:
                        case QuestionGroupType.QGT_VISUALFOXPRO9:
                            LoadVFProgramQuestionType(lvg, "");
                            break;

                        case QuestionGroupType.QGT_PRESTARTERS:
                            LoadPrestartersQuestionType(lvg, "");
                            break;
                        case QuestionGroupType.QGT_NEWHORIZONENG:
                            LoadNewHorizonEngQuestionType(lvg, "");
                            break;


                        //英语题型解释
                        case QuestionGroupType.QGT_INTERPRETATION:
                            LoadInterpretationQuestionType(lvg, "");
                            break;

                        // All seven English subjects share one item list, preceded by the six base
                        // items.
                        case QuestionGroupType.QGT_ENGLEVELONE:
                        case QuestionGroupType.QGT_ENGLEVELTWO:
                        case QuestionGroupType.QGT_ENGLEVELTHREE:
                        case QuestionGroupType.QGT_ENGLEVELFOUR:
                        case QuestionGroupType.QGT_ENGLEVELFIVE:
                        case QuestionGroupType.QGT_ENGLEVELSIX:
                        case QuestionGroupType.QGT_ENGLISTH:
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

        /// <summary>
        /// Shows only the selected subject. All items are cleared but the groups stay, so the other
        /// groups are left without items. With no combo selection the list stays empty. The two
        /// switches mirror those in LoadQuestionTypeItem, and a subject added in one place needs
        /// the same case in the other, or the filtered view and the full view will list different
        /// types.
        /// </summary>
        private void LoadTypeItemBySubject()
        {
            lsvType.Items.Clear();

            if (cboQuestionGroup.SelectedItem == null)
            {
                return;
            }

            // The group is found by the combo's index, not by matching Tags. Picking the third
            // combo entry, index 2, reads Groups[2], the third group LoadQuestionGroup added,
            // because both lists were filled in step.
            ListViewGroup lvg = lsvType.Groups[cboQuestionGroup.SelectedIndex];
            CustomSubjectInfo cs;
            // A custom subject's list does not depend on the subject, so it is built here and the
            // built-in switches are skipped.
            if (lvg.Tag.GetType().Equals(typeof(CustomSubjectInfo)))
            {
                cs = (CustomSubjectInfo)(lvg.Tag);
                LoadCustomQuestionType(lvg, cs.CSI_Show);
                return;
            }

            // The combo item's Tag and the group's Tag were set from the same subject value, so
            // this switch and the one below see the same subject.
            switch ((QuestionGroupType)(((DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem).Tag))
            {
                case QuestionGroupType.QGT_OFFICELEVELTWO:
                case QuestionGroupType.QGT_WPSOFFICE:
                case QuestionGroupType.QGT_WPSOFFICEHLEVEL:
                case QuestionGroupType.QGT_WINDOWS10:
                case QuestionGroupType.QGT_PRESTARTERS:
                case QuestionGroupType.QGT_NEWHORIZONENG:
                case QuestionGroupType.QGT_INTERPRETATION:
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

            switch ((QuestionGroupType)lvg.Tag)
            {
                case QuestionGroupType.QGT_OFFICE_WORD:
                    LoadOfficeQuestionType(lvg, "Word");
                    break;
                case QuestionGroupType.QGT_OFFICE_EXCEL:
                    LoadOfficeQuestionType(lvg, "Excel");
                    break;
                case QuestionGroupType.QGT_OFFICE_POWERPOINT:
                    LoadOfficeQuestionType(lvg, "PowerPoint");
                    break;
                case QuestionGroupType.QGT_OFFICE_ACCESS:
                    LoadOfficeQuestionType(lvg, "Access");
                    break;
                case QuestionGroupType.QGT_FRONTPAGE:
                    LoadHTMLQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_DREAMWEAVER:
                    LoadHTMLQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_WINDOWS_OPERCTIVE:
                    LoadWindowsQuestionType(lvg, "Windows");
                    break;
                case QuestionGroupType.QGT_WINDOWS10:
                    LoadSingleBaseQuestionType(lvg);
                    LoadWindows10QuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_NET_OPERCTIVE:
                    LoadNetQuestionType(lvg, "Internet");
                    break;
                case QuestionGroupType.TypingCheck:
                    LoadTypingQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_MSSQL:
                    LoadMSSQLQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_OFFICELEVELTWO:
                    LoadSingleBaseQuestionType(lvg);
                    LoadOfficeLevelTwoQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_WPSOFFICE:
                case QuestionGroupType.QGT_WPSOFFICEHLEVEL:
                    LoadSingleBaseQuestionType(lvg);
                    LoadWPSOfficeQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_PYTHON:
                    LoadProgramPwQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_CPLUS:
                    LoadProgramCPPQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;

                case QuestionGroupType.QGT_PRESTARTERS:
                    LoadPrestartersQuestionType(lvg, "");
                    break;

                case QuestionGroupType.QGT_NEWHORIZONENG:
                    LoadNewHorizonEngQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_JAVA:
                    LoadProgramQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;

                case QuestionGroupType.QGT_VISUALBASIC6:
                    LoadProgramQuestionType(lvg, "");
                    LoadProgramFormQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_VISUALBASIC_NET:
                    LoadVBNETQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_VISUALFOXPRO6:
                case QuestionGroupType.QGT_VISUALFOXPRO9:
                    LoadVFProgramQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_C:
                    LoadProgramCPPQuestionType(lvg, "");
                    LoadFUHEQuestionType(lvg, "");
                    break;
                case QuestionGroupType.SciencePhysicsChemistryBiology:
                    LoadScienceQuestionType(lvg, "");
                    break;
                case QuestionGroupType.ArtsPoliticsHistoryGeology:
                    LoadArtsQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_ENGLEVELONE:
                case QuestionGroupType.QGT_ENGLEVELTHREE:
                case QuestionGroupType.QGT_ENGLEVELFOUR:
                case QuestionGroupType.QGT_ENGLEVELFIVE:
                case QuestionGroupType.QGT_ENGLEVELSIX:
                case QuestionGroupType.QGT_ENGLEVELTWO:
                case QuestionGroupType.QGT_ENGLISTH:
                    LoadEnglishQuestionType(lvg, "");
                    break;
                case QuestionGroupType.QGT_INTERPRETATION:
                    LoadInterpretationQuestionType(lvg, "");
                    break;
                // Built-in subjects with no case here keep only the six base items, the same as in
                // the full view.
                default:
                    break;
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Order matters: the controls must exist before the groups and combo items are added, and
        /// the groups must exist before any items are assigned to them. Both loads run inside the
        /// constructor, so the lock check, the XML parsing and any exception from them happen
        /// before the form is shown, in the code that creates it.
        /// </summary>
        public QuestionTypeSelectForm()
        {
            InitializeComponent();
            LoadQuestionGroup();
            LoadQuestionTypeItem();
        }

        #endregion

        #region Form事件
        /// <summary>
        /// Each time the form gains focus, the selected item is scrolled into view. On the first
        /// showing nothing is selected yet, so nothing happens.
        /// </summary>
        private void QuestionTypeSelectForm_Activated(object sender, EventArgs e)
        {
            if (lsvType.SelectedItems.Count > 0)
            {
                lsvType.EnsureVisible(lsvType.SelectedItems[0].Index);
            }
        }

        /// <summary>
        /// ItemActivate fires when the user activates an item, by default a double-click or Enter.
        /// It leads to the same path as the select button.
        /// </summary>
        private void lsvType_ItemActivate(object sender, EventArgs e)
        {
            SetSelectlsvType();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SetSelectlsvType();
        }

        /// <summary>
        /// 选中题型：把选中项的题型（Tag）和所在组的科目（组Tag）交给输出属性并返回OK
        /// </summary>
        private void SetSelectlsvType()
        {
            // With nothing selected the method returns and the dialog stays open. MultiSelect is
            // off, so index 0 is the only selected item.
            if (lsvType.SelectedItems.Count == 0)
            {
                return;
            }
            _currentSelectedlvi = lsvType.SelectedItems[0];
            // The unboxing holds because every item built in this class carries a QuestionType
            // Tag.
            _SelectedQuestionType = (QuestionType)_currentSelectedlvi.Tag;
            _QuestionName = _currentSelectedlvi.Text;
            // Group is never null here, because every loader sets Group before adding the item.
            _GroupName = _currentSelectedlvi.Group.Header;
            // Custom-subject groups carry a CustomSubjectInfo tag, the others a QuestionGroupType.
            if (_currentSelectedlvi.Group.Tag is CustomSubjectInfo)
            {
                // A chosen item in a custom subject with CSI_Index 3 yields QGT_CUSTOM and 3. One
                // under QGT_C yields QGT_C and 0.
                _SelectedQuestionGroupType = QuestionGroupType.QGT_CUSTOM;
                _CustomQuestionGroup = ((CustomSubjectInfo)_currentSelectedlvi.Group.Tag).CSI_Index;
            }
            else
            {
                _SelectedQuestionGroupType = (QuestionGroupType)_currentSelectedlvi.Group.Tag;
                _CustomQuestionGroup = 0;
            }
            // ShowDialog returns the DialogResult value set here, and Close then ends the dialog;
            // callers should read the output properties only after an OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // A cancel leaves every output field as it was before the dialog opened or from the
            // previous selection.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        private void QuestionTypeSelectForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs whenever the combo's index changes. Choosing the subject that is already selected
        /// does not raise the event, so it causes no reload.
        /// </summary>
        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTypeItemBySubject();
        }

        /// <summary>
        /// Refills every group through LoadQuestionTypeItem but leaves the combo's selection
        /// unchanged. Choosing that same subject again afterwards therefore does not filter the
        /// list, because SelectedIndexChanged does not fire for an unchanged index.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            LoadQuestionTypeItem();
        }
    }
}
