namespace MSSQLProgram.Table
{
    /// <summary>
    /// 字段结构体
    /// </summary>
    public struct FieldStruct
    {
        /// <summary>
        /// 字段名字
        /// </summary>
        public string fldName;

        /// <summary>
        /// 字段类型
        /// </summary>
        public string fldType;

        /// <summary>
        /// 允许空
        /// </summary>
        public string fldIsNull;

        /// <summary>
        /// 字段长度
        /// </summary>
        public string fldLength;

        /// <summary>
        /// 字段小数
        /// </summary>
        public string fldDecimall;
    }
}
