/*
 * Lets an author build the checkpoint list for a Windows-operation question by running an external
 * settings program and reading back what it recorded. A toolbar click raises OpenUI, then
 * ShowControlUI maps the selected question type to a program name stored in sctrlUI.
 * ControlUIExists deletes that program's old result file and starts it, and RunControlUI hides the
 * parent form while a TopicForm dialog is open. On OK, ReadXML fills lsvPoint from the result
 * file. GetXMLstring saves the checked rows as XML under a root named by sctrlUI, and FillItemLst
 * loads such XML back and restores sctrlUI from the root's name.
 */
using System;
using System.Windows.Forms;
using System.Xml;


namespace BriraVia.Edit
{
    public partial class WindowsControl : UserControl
    {
        /// <summary>
        /// Written only through SelectedQuestionType and read only by ShowControlUI when the
        /// toolbar button is clicked.
        /// </summary>
        private Question.QuestionType _SelectedQuestionType;
        /// <summary>
        /// Handed to the TopicForm dialog before the settings program starts.
        /// </summary>
        private String _TopicRTF;
        /// <summary>
        /// Base name of the settings program and its result file, and also the root element name in
        /// GetXMLstring; ShowControlUI or FillItemLst sets it.
        /// </summary>
        private string sctrlUI;

        public WindowsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择题目类型
        /// </summary>
        public Question.QuestionType SelectedQuestionType
        {
            // Write-only; a change takes effect on the next toolbar click.
            set { _SelectedQuestionType = value; }
        }

        /// <summary>
        /// 试题内容
        /// </summary>
        public string TopicRTF
        {
            get { return _TopicRTF; }
            set { _TopicRTF = value; }
        }

        /// <summary>
        /// 清除grid数据
        /// </summary>
        public void ClearItem()
        {
            // Removes the rows only; sctrlUI keeps its value.
            lsvPoint.Items.Clear();
        }
        /// <summary>
        /// 获取XML字符串
        /// </summary>
        /// <returns></returns>
        public string GetXMLstring()
        {
            string tempstr = "";
            XmlDocument _XmlDoc = new XmlDocument();

            // No rows, or rows with none checked, give an empty string rather than an empty root
            // element.
            if (lsvPoint.Items.Count == 0)
                return tempstr;

            if (lsvPoint.CheckedItems.Count == 0)
                return tempstr;

            // The root element is named after the program so that FillItemLst can recover sctrlUI
            // from it.
            XmlNode _Xmlnd = _XmlDoc.CreateNode(XmlNodeType.Element, sctrlUI, null);
            _XmlDoc.AppendChild(_Xmlnd);

            XmlAttribute _Xmlattr;

            XmlNode _Xmlitemnd;

            _Xmlattr = _XmlDoc.CreateAttribute("Description");


            for (int i = 0; i < lsvPoint.CheckedItems.Count; i++)
            {
                // Each checked row becomes an element named by its Tag. The first three columns
                // map to Description, PropName and PropValue, and the Location column is not
                // written. For example, a row "考点A" | "Text" | "abc" tagged "txtName" gives
                // <txtName Description="考点A" CtrlName="txtName" PropName="Text" PropValue="abc"/>.
                _Xmlitemnd = _XmlDoc.CreateNode(XmlNodeType.Element, lsvPoint.CheckedItems[i].Tag.ToString(), null);
                _Xmlattr = _XmlDoc.CreateAttribute("Description");
                _Xmlattr.Value = lsvPoint.CheckedItems[i].Text;
                _Xmlitemnd.Attributes.Append(_Xmlattr);


                _Xmlattr = _XmlDoc.CreateAttribute("CtrlName");
                _Xmlattr.Value = lsvPoint.CheckedItems[i].Tag.ToString();
                _Xmlitemnd.Attributes.Append(_Xmlattr);

                _Xmlattr = _XmlDoc.CreateAttribute("PropName");
                _Xmlattr.Value = lsvPoint.CheckedItems[i].SubItems[1].Text;
                _Xmlitemnd.Attributes.Append(_Xmlattr);

                _Xmlattr = _XmlDoc.CreateAttribute("PropValue");
                _Xmlattr.Value = lsvPoint.CheckedItems[i].SubItems[2].Text;
                _Xmlitemnd.Attributes.Append(_Xmlattr);

                _Xmlnd.AppendChild(_Xmlitemnd);
            }
            tempstr = _XmlDoc.OuterXml;
            return tempstr;
        }

        /// <summary>
        /// 加载Item数据
        /// </summary>
        /// <param name="xml"></param>
        public void FillItemLst(string xml)
        {
            XmlDocument _XmlDoc = new XmlDocument();
            // With a null resolver, no external DTDs or entities are fetched while parsing.
            _XmlDoc.XmlResolver = null;
            _XmlDoc.LoadXml(xml);
            if (_XmlDoc.ChildNodes.Count == 0)
                return;
            // The document's first child is taken as the root, and its name becomes sctrlUI, so a
            // later GetXMLstring writes the same root.
            XmlNode _Xmlnd = _XmlDoc.ChildNodes[0];
            sctrlUI = _Xmlnd.Name;
            lsvPoint.Items.Clear();
            // Each child must carry the Description, PropName, PropValue and CtrlName attributes,
            // because there is no catch here. Every loaded row is checked, so GetXMLstring returns
            // all of them unless the user unchecks some.
            foreach (XmlNode node in _Xmlnd.ChildNodes)
            {
                ListViewItem _Item = new ListViewItem();
                _Item.Text = node.Attributes["Description"].Value.ToString();
                _Item.SubItems.Add(node.Attributes["PropName"].Value.ToString());
                _Item.SubItems.Add(node.Attributes["PropValue"].Value.ToString());
                _Item.Tag = node.Attributes["CtrlName"].Value.ToString();
                _Item.Checked = true;
                lsvPoint.Items.Add(_Item);
            }
        }

        //题目类型对应打开UI
        private void ShowControlUI()
        {
            // Reset first, so an unmatched type leaves sctrlUI empty and only shows the message;
            // no program is launched.
            sctrlUI = "";
            // Each case sets the program base name and then calls ControlUIExists; its return
            // value is ignored.
            switch (_SelectedQuestionType)
            {

                //计算机
                case Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION:
                    //局域网设置
                    sctrlUI = "LocalConnection";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING:
                    //Window设置
                    sctrlUI = "DisplaySetting";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_INTERNET_EXPLORER_SETTING:
                    //IE浏览器设置
                    sctrlUI = "InternetExplorer";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WINDOWS_TASK_BAR:
                    //任务栏和【开始】菜单操作
                    sctrlUI = "TaskBarAndStartMenu";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WINDOWS_IME_SETTING:
                    //输入法管理
                    sctrlUI = "ImeSetting";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE:
                    //区域和语言选项
                    sctrlUI = "AreaLanguage";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WINDOWS_PRINTER_SETTING:
                    //打印机管理
                    sctrlUI = "PrinterProgram";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WINDOWS_PROGRAM_FUNCTION:
                    //程序添加与删除
                    sctrlUI = "ProgramFunction";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_OUTLOOK:
                    //电子邮件管理
                    sctrlUI = "OutLookExpress";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_IE_WEB_OPERATION:
                    //下载浏览器
                    sctrlUI = "IEBrowser";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_SYSTEM:
                    //系统
                    sctrlUI = "System";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_DEVICE:
                    //设备
                    sctrlUI = "Device";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_NETWORK:
                    //网络和Internet
                    sctrlUI = "NetworkInternet";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_PERSONALIZE:
                    //个性化
                    sctrlUI = "Personalize";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_APPLICATION:
                    //应用
                    sctrlUI = "Application";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_TIMELANGUAGE:
                    //时间和语言
                    sctrlUI = "TimeLanguage";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_EASYTOUSE:
                    //轻松使用
                    sctrlUI = "EasyToUse";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_PRIVACY:
                    //隐私
                    sctrlUI = "Privacy";
                    ControlUIExists();
                    break;
                case Question.QuestionType.QT_WIN_UPDATESECURITY:
                    //更新和安全
                    sctrlUI = "UpdateSecurity";
                    ControlUIExists();
                    break;

                default: MessageBox.Show("没有找到相关的设置界面", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }

        }

        //文件是否存在
        private bool ControlUIExists()
        {
            // For example, if sctrlUI is "System", the paths are ControlUI\System.exe and
            // ControlUI\System.Xml under the application's startup folder.
            string sFileName = System.Windows.Forms.Application.StartupPath + "\\ControlUI\\" + sctrlUI + ".exe";
            string sXMLFileName = System.Windows.Forms.Application.StartupPath + "\\ControlUI\\" + sctrlUI + ".Xml";
            // The old result file is deleted before launch so that ReadXML sees only output from
            // this run. If the program writes nothing, ReadXML returns without touching the list.
            if (System.IO.File.Exists(sXMLFileName))
                System.IO.File.Delete(sXMLFileName);
            if (System.IO.File.Exists(sFileName))
            {
                RunControlUI(sFileName);
                return true;
            }
            else
            {
                MessageBox.Show("未找到对应的虚拟程序！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        //运行
        private void RunControlUI(string sFn)
        {
            // The dialog gets the question text while the external program runs.
            InputTagValue.TopicForm _Form = new InputTagValue.TopicForm();
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo StartInfo = new System.Diagnostics.ProcessStartInfo();
            _Form.TopicRTF = _TopicRTF;
            StartInfo.FileName = sFn;

            p.StartInfo = StartInfo;
            // The parent form stays hidden until the dialog closes, whatever the dialog returns.
            this.ParentForm.Hide();//隐藏自己
            // Start does not wait for the program to exit; only the modal dialog blocks. ReadXML
            // therefore runs as soon as the dialog returns OK, even if the program is still open.
            p.Start();
            // Any result other than OK leaves the list as it was.
            if (_Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                ReadXML();
            this.ParentForm.Show();//显示
        }

        //UI返回值
        private void ReadXML()
        {
            string sFileName = "";
            // The result file's root element must be named "Root" for SelectSingleNode to find it.
            string xmlstr = "Root";
            // The setting programs write "<name>.Xml" beside themselves; the same spelling is
            // deleted before the program starts.
            sFileName = System.Windows.Forms.Application.StartupPath + "\\ControlUI\\" + sctrlUI + ".Xml";
            if (!System.IO.File.Exists(sFileName))
                return;
            XmlDocument oDoc = new XmlDocument();
            oDoc.XmlResolver = null;
            oDoc.Load(sFileName);
            XmlNode oRoot = oDoc.SelectSingleNode(xmlstr);

            // The list is cleared only after the file has been found and loaded.
            lsvPoint.Items.Clear();

            foreach (XmlNode oNode in oRoot.ChildNodes)
            {
                // The try wraps each top-level node, so a node with a missing attribute is skipped
                // and the rest still load. Inside a TreeViewData node, rows added before the
                // failing child stay in the list.
                try
                {
                    ListViewItem _Item = new ListViewItem();

                    // Under TreeViewData, each "Child" element becomes one row, and any other
                    // element adds one row per child of its own. Every such row has the fixed
                    // label, the text attribute as property name, the tag attribute as value, and
                    // the element name as Tag.
                    if (oNode.Name.Equals("TreeViewData"))//如果为树型对象
                    {
                        foreach (XmlNode oChildNode in oNode.ChildNodes)
                        {
                            if (oChildNode.Name.Equals("Child"))
                            {
                                //二级目录
                                _Item = new ListViewItem();
                                _Item.Text = "收藏夹内容";
                                _Item.SubItems.Add(oChildNode.Attributes["text"].Value.ToString());
                                _Item.SubItems.Add(oChildNode.Attributes["tag"].Value.ToString());
                                _Item.Tag = oChildNode.Name;
                                lsvPoint.Items.Add(_Item);
                            }
                            else
                            {
                                foreach (XmlNode oChildNode1 in oChildNode.ChildNodes)
                                {
                                    _Item = new ListViewItem();
                                    _Item.Text = "收藏夹内容";
                                    _Item.SubItems.Add(oChildNode1.Attributes["text"].Value.ToString());
                                    _Item.SubItems.Add(oChildNode1.Attributes["tag"].Value.ToString());
                                    _Item.Tag = oChildNode1.Name;
                                    lsvPoint.Items.Add(_Item);
                                }
                            }
                        }
                    }
                    else
                    {
                        _Item = new ListViewItem();
                        _Item.Text = oNode.Attributes["Description"].Value.ToString();
                        _Item.SubItems.Add(oNode.Attributes["PropName"].Value.ToString());
                        _Item.SubItems.Add(oNode.Attributes["PropValue"].Value.ToString());
                        // Location is optional and becomes an empty fourth column when absent.
                        if (oNode.Attributes["Location"] == null)
                            _Item.SubItems.Add("");
                        else
                            _Item.SubItems.Add(oNode.Attributes["Location"].Value.ToString());
                        _Item.Tag = oNode.Name;
                        lsvPoint.Items.Add(_Item);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Subscribers run before the question type is read, so a handler that sets
        /// SelectedQuestionType or TopicRTF affects the launch for this same click.
        /// </summary>
        public delegate void OpenUIEventHandler();
        public event OpenUIEventHandler OpenUI;
        private void tsbOpenUI_Click(object sender, EventArgs e)
        {
            if (OpenUI != null)
                OpenUI();
            ShowControlUI();
        }

    }
}
