/*
 * A user control that creates or edits one paper record and its attached files through
 * QuestionManager. The host first sets ExamDataConnectionString, EditState and the ID, class and
 * group properties, then calls Initialize for a new paper or LoadQuetion for an existing one.
 * LoadQuetion fetches the paper by _EditQuestionID, fills the attribute labels and passes the file
 * list to otfSource. Save gathers new files and deleted file IDs from otfSource, copies the UI
 * values into m_PI, and then creates or updates the record depending on _EditState. m_saveSuccess
 * carries the outcome from Save to SaveSuccessIsExit.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALVIRIACommonControl;
using BriraVia.Properties;
using DevComponents.DotNetBar;
using Question;

namespace BriraVia
{
    public partial class PaperEdit : UserControl 
    {
        #region 基本属性

        private QuestionType _SelectedQuestionType;
        private QuestionGroupType _SelectedQuestionGroupType;
        private short _CustomQuestionGroup;
        /// <summary>
        /// Defaults to adding, so a host that never sets EditState gets a new PaperID on every
        /// save.
        /// </summary>
        private BriraViaEditState _EditState = BriraViaEditState.BKYQCES_ADD;
        private string _ExamDataConnectionString;
        private Guid _EditQuestionID = Guid.Empty;    //选择编辑的题目ID
        private Guid _ClassID = Guid.Empty;
        
        #endregion
        #region 自定义属性
        private PaperContentInfo m_PI;
        //是否保存成功
        private bool m_saveSuccess = false;
        /// <summary>
        /// Created lazily by ShowPaperList's getter, so readers never get null unless the setter
        /// assigns null.
        /// </summary>
        private Dictionary<int, PaperMark> _QuestionList;
        #endregion
        #region 事件

        public event ControlFindDNAQuestionEventHandle FindDNAQuestionEvent;

        #endregion
        public PaperEdit()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it uses otfSource, which the designer code
            // creates.
            InitializePaperUI();
        }
        #region private
        string pNumber = "0";
        int _QuestionLocation = 1;
        //初始化界面化
        private void InitializePaperUI()
        {
            if (sideFileSource.Visible == false)
            {
                sideFileSource.Visible = true;
            }
                    
            // Called from the constructor, before any host can set SelectedQuestionGroupType, so
            // otfSource gets the field's default value here. A later change to the property is not
            // passed to otfSource by this method.
            otfSource.SelectedQuestionGroupType = _SelectedQuestionGroupType;
            otfSource.InitializeFileList();
        }
        //载入附加属性
        private void LoadBaseAttribute(ref PaperContentInfo qi)
        {
            lblCUser.Text = qi.Creater;
            lblCTime.Text = qi.CreateTime.ToString();
            lblETime.Text = qi.EditTime.ToString();
            // The combo is a DropDownList, so assigning Text selects the matching item from the
            // four designer choices instead of typing free text.
            cboDifficultyCoefficient.Text = qi.pType;
            chkShield.Checked = qi.Shield;
        }
        //载入试卷
        private void LoadPaper()
        {
            QuestionManager qm = new QuestionManager(_ExamDataConnectionString);

            PaperContentInfo pci = new PaperContentInfo();
            //试卷文件列表清空
            List<QuestionFileInfo> fileList = new List<QuestionFileInfo>();
            //获取试卷
            qm.GetPaper(_EditQuestionID, ref pci, ref fileList);
            //未找到试卷
            if (pci.PaperID.Equals(Guid.Empty))
            {
                MessageBox.Show("没有找到相关试卷，可能已被删除", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns before touching any control, so the labels and file list keep whatever
                // they showed before.
                return;
            }
            LoadBaseAttribute(ref pci);
            // The list is reset before SetFileList, so files from an earlier load are not mixed
            // with this paper's files.
            otfSource.InitializeFileList();
            otfSource.SetFileList(ref fileList);
        }
        //保存附加属性
        private void SaveBaseAttribute()
        {
            m_PI.Content    = "";
            // Parses the label text back into a date, so Initialize or LoadPaper must have filled
            // lblCTime first. The designer placeholder text would make Convert throw
            // FormatException.
            m_PI.CreateTime = Convert.ToDateTime(lblCTime.Text);
            m_PI.EditTime   = DateTime.Now;
            m_PI.Creater    = lblCUser.Text;
            m_PI.ClassID      = _ClassID;
                m_PI.Group = _SelectedQuestionGroupType;
                m_PI.pType = cboDifficultyCoefficient.Text;
                m_PI.CustomGroup = _CustomQuestionGroup;
            m_PI.Shield     = chkShield.Checked;
        }
       
        /// <summary>
        /// Each step runs in order: copy the UI into m_PI, write to the database, then sync
        /// otfSource. If the database call throws, otfSource keeps its pending deletions and they
        /// can be retried.
        /// </summary>
        private void SaveQuestion(ref List<QuestionFileInfo> fil, ref List<Guid> dFl)
        {
            try
            {
                SaveBaseAttribute();
                QuestionManager qm = new QuestionManager(_ExamDataConnectionString);
                if (_EditState == BriraViaEditState.BKYQCES_ADD)
                {
                    // A fresh Guid on every add-mode save, so saving twice in add mode creates two
                    // papers.
                    m_PI.PaperID = Guid.NewGuid();
                    qm.CreatePaper(ref m_PI, ref fil);
                }
                else
                {
                    m_PI.PaperID = _EditQuestionID;
                    qm.UpdatePaper(m_PI, fil, dFl);
                }
                otfSource.ReferFileDataFileName();
                // Cleared only after the create or update returns, so a later save does not send
                // the same deletions again.
                otfSource.DeleFileIDList.Clear();
            }
            catch (Exception ex)
            {
                // Rethrows with the message only, so callers see a plain Exception without the
                // original type or stack trace.
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 公开属性
        
        //输出试卷文字和RTF文字
        public string TopicRtf
        {
            get
            {
                // Reads the rich text box on the notes panel. The designer hides that panel's
                // navigation item, so users cannot open it there.
                return topicContentText.Rtf;
            }
        }
        public string TopicText
        {
            get
            {
                return topicContentText.Text;
            }
        }

        /// <summary>
        /// 用户选择的题目分组方式
        /// </summary>
        public QuestionGroupType SelectedQuestionGroupType
        {
            get
            {
                return _SelectedQuestionGroupType;
            }
            set
            {
                _SelectedQuestionGroupType = value;
            }
        }
        /// <summary>
        /// 自定义分组编号
        /// </summary>
        public short CustomQuestionGroup
        {
            get
            {
                return _CustomQuestionGroup;
            }
            set
            {
                _CustomQuestionGroup = value;
            }
        }

        /// <summary>
        /// 编辑试卷时选择的编辑状态-确定编辑或新建题目选项卡
        /// </summary>
        public BriraViaEditState EditState
        {
            get
            {
                return _EditState;
            }
            set
            {
                _EditState = value;
            }
        }
        /// <summary>
        /// 设置试题需要用到的考试数据库连接字符串
        /// </summary>
        public string ExamDataConnectionString
        {
            get
            {
                return _ExamDataConnectionString;
            }
            set
            {
                _ExamDataConnectionString = value;
            }
        }

        /// <summary>
        /// 创建者
        /// </summary>
        public string Creater
        {
            set
            {
                lblCUser.Text = value;
            }
        }
        /// <summary>
        /// 试卷编号
        /// </summary>
        public string QuestionNumber
        {
            set
            {
                pNumber = value;
            }
        }
        
        /// <summary>
        /// 需要打开编辑的题目ID
        /// </summary>
        public Guid QuestionID
        {
            set
            {
                _EditQuestionID = value;
            }
        }

        /// <summary>
        /// 要展示的试题列表
        /// </summary>
        public Dictionary<int, PaperMark> ShowPaperList
        {
            get
            {
                if (_QuestionList == null)
                {
                    _QuestionList = new Dictionary<int, PaperMark>();
                }
                return _QuestionList;
            }
            set
            {
                _QuestionList = value;
            }
        }

        public int QuestionLocation
        {
            get
            {
                return _QuestionLocation;
            }
            set
            {
                _QuestionLocation = value;
            }
        }

        public Guid ClassID
        {
            set
            {
                _ClassID = value;
            }
        }
        #endregion
        
        #region 方法

        /// <summary>
        /// 打开控件内容初始化
        /// </summary>
        public void Initialize()
        {
            // Both times come from one DateTime.Now reading, so a new paper starts with identical
            // create and edit times. SaveBaseAttribute later sets the edit time again.
            lblCTime.Text   = DateTime.Now.ToString();
            lblETime.Text   = lblCTime.Text;
            // Picks the first of the four paper types that the designer adds.
            cboDifficultyCoefficient.SelectedIndex = 0;
            
        }
        
        /// <summary>
        /// 载入指定的题目
        /// </summary>
        public void LoadQuetion()
        {
            LoadPaper();
        }
        /// <summary>
        /// 保存试卷
        /// </summary>
        public void Save()
        {
            // Reset first, so if SaveQuestion throws, the flag stays false and SaveSuccessIsExit
            // reports continue-editing. The exception itself still leaves Save uncaught.
            m_saveSuccess = false;
            List<QuestionFileInfo> fileList = otfSource.GetNewFileList();
            List<Guid> dFileList = otfSource.DeleFileIDList;
            //保存试卷文件文字的备注
            m_PI.ContentText = otfSource.PaperName;
            SaveQuestion(ref fileList, ref dFileList);
            m_saveSuccess = true;
            string msg = "试卷已经成功保存!";
            ToastNotification.Show(this, msg, Resources.ToastTip, 3000, eToastGlowColor.Blue, eToastPosition.MiddleCenter);
            // Called here for its side effect of resetting the form after an add. The return value
            // is ignored, so the host must call SaveSuccessIsExit again to learn whether to close.
            SaveSuccessIsExit();
        }
        /// <summary>
        /// 判断保存试卷是否成功，并返回用户是否选择退出编辑试卷
        /// </summary>
        /// <returns>true--退出编辑；false--继续编辑</returns>
        public bool SaveSuccessIsExit()
        {
            //检验保存是否成功
            if (m_saveSuccess == false)
            {
                return false;
            }
            // In edit mode a successful save means the editing session is done, so the form is
            // left as it is.
            if (_EditState == BriraViaEditState.BKYQCES_EDIT)
            {
                return true;
            }
            // In add mode the form is cleared and reinitialized, so the user can enter another new
            // paper. EditState stays add, so the next save creates another record.
            topicContentText.Text = "";
            topicContentText.Rtf = "";
            Initialize();
            return false;
        }
        #endregion

        private void otfSource_FileUpdateEvent(string fileName, string safeName, FileCategory fc, MediaCategory mc)
        {

        }
    }
}
