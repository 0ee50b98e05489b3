using System;

namespace BriraVia
{
    /// <summary>
    /// 题目状态
    /// </summary>
    public enum BriraViaEditState
    {
        /// <summary>
        /// 添加
        /// </summary>
        BKYQCES_ADD,
        /// <summary>
        /// 修改
        /// </summary>
        BKYQCES_EDIT,
        /// <summary>
        /// 预览
        /// </summary>
        BKYQCES_SEE
    }


    /// <summary>
    /// 选中单选树节点时发生的事件
    /// </summary>
    /// <param name="sender">触发事件的控件</param>
    /// <param name="selectID">被选中题目类别的ID</param>
    public delegate void ClassNodeMouseClickHandler(object sender, Guid selectID);
    /// <summary>
    /// 在单选树节点上双击鼠标按键时发生的事件
    /// </summary>
    /// <param name="sneder">触发事件的控件</param>
    /// <param name="selectID">被选中题目类别的ID</param>
    public delegate void ClassNodeMouseDoubleClickHadler(object sneder, Guid selectID);

    /// <summary>
    /// 完成编辑离开时发生的事件
    /// </summary>
    /// <param name="sender">触发事件的控件</param>
    /// <param name="e">事件参数</param>
    public delegate void AfterSelectedEventHadler(object sender, System.Windows.Forms.TreeViewEventArgs e);


    public delegate void CreatePaperEventHadler(object sender, EventArgs e);
    public delegate void CreateQuestionEventHadler(object sender, EventArgs e);
    /// <summary>
    /// 控件编辑题目事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void EditQuestionEventHadler(object sender, EditQuestionEventArgs e);
    /// <summary>
    /// 控件编辑试卷事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void EditPaperEventHadler(object sender, EditPaperEventArgs e);
    /// <summary>
    /// 控件导出题目事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ExportQuestionEventHadler(object sender, EventArgs e);
    /// <summary>
    /// 控件导出试卷事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ExportPaperEventHadler(object sender, EventArgs e);
    /// <summary>
    /// 控件导出选中节点的题目事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ExportSelectNodeQuestionEventHadler(object sender, EventArgs e);
    /// <summary>
    /// 控件导出选中节点的试卷事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ExportSelectNodePaperEventHadler(object sender, EventArgs e);
    /// <summary>
    /// 换题事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ControlFindDNAQuestionEventHandle(object sender, FindDNAQuestionEventArgs e);
    

    public delegate void ExportSelectOfficeKaoDianEventHandler(object sender, EventArgs e);


    /// <summary>
    /// Tag的构成
    /// </summary>
    struct TagInfo
    {
        /// <summary>
        /// 试题（T）、控件（D）、其它
        /// </summary>
        public string TagModule;
        /// <summary>
        /// 标志名
        /// </summary>
        public string TagName;
        /// <summary>
        /// 标志类型
        /// </summary>
        public string TagType;
        /// <summary>
        /// 标志说明
        /// </summary>
        public string TagExplanation;
        /// <summary>
        /// 标志编码
        /// </summary>
        public string TagCode;
        /// <summary>
        /// 标志内部值
        /// </summary>
        public string TagValue;
    }
}

namespace BriraVia.Edit
{
    /// <summary>
    /// 用来表示编辑器的编辑模式(由大到小整型序列，NONE、EDIT)
    /// </summary>
    public enum TopicMode
    {
        /// <summary>
        /// The values follow declaration order, NONE = 0 and EDIT = 1, so reordering changes the
        /// integers.
        /// </summary>
        NONE,
        EDIT
    }

    /// <summary>
    /// 模拟Word编辑器中字体项(自小到大排序，小五 = 90、五号 = 105、小四 = 120、四号 = 140、小三 = 150、三号 = 160、小二 = 180、二号 = 220、小一 = 240、一号 = 260、小初 = 360、初号 = 420)
    /// </summary>
    public enum sFontSize
    {
        /// <summary>
        /// Each value is the point size times ten, which keeps half points as integers: 五号 = 105 is
        /// 10.5 pt, and 初号 = 420 is 42 pt.
        /// </summary>
        小五 = 90,
        五号 = 105,
        小四 = 120,
        四号 = 140,
        小三 = 150,
        三号 = 160,
        小二 = 180,
        二号 = 220,
        小一 = 240,
        一号 = 260,
        小初 = 360,
        初号 = 420
    }


    /// <summary>
    /// 表示text处理完后触发的方法代理
    /// </summary>
    /// <param name="sender">触发者</param>
    public delegate void SelectedHandler(object sender);
}


namespace BriraVia.Interface
{
    /// <summary>
    /// 定义一种接口，播放器与播放器的按钮进行交互时需要
    /// </summary>
    public interface ISpeechRecorder
    {
        void SetFileName(string fileName);//设置文件名

        void StartRec();//开始录制方法

        void StopRec();//停止录制方法
    }
}
