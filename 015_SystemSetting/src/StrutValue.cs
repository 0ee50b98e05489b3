namespace SystemSetting
{
    /// <summary>
    /// 菜单项的值的列表
    /// </summary>
    public struct StrutValue
    {
        /// <summary>
        /// 选项的类型
        /// </summary>
        public string Location;

        /// <summary>
        /// 选项的说明
        /// </summary>
        public string Description;

        /// <summary>
        /// 控件名称
        /// </summary>
        public string CtrlName;

        /// <summary>
        /// 控件属性
        /// </summary>
        public string PropName;

        /// <summary>
        /// 属性的具体值
        /// </summary>
        public string PropValue;

        /// <summary>
        /// 属性的值的索引
        /// </summary>
        public int ValueIndex;

        /// <summary>
        /// 属性的颜色值
        /// </summary>
        public int RGBValue;

        /// <summary>
        /// 属性颜色是否可以修改
        /// </summary>
        public bool ValueStatus;
    }
}
