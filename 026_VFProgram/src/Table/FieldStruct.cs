/*
 * A plain struct of five public strings describing one table field.
 */
namespace VFProgram.Table
{
    /// <summary>
    /// 字段结构
    /// </summary>
    public struct FieldStruct
    {
        public string fldName;
        public string fldType;
        public string fldIsNull;
        public string fldLength;
        public string fldDecimall;
    }
}
