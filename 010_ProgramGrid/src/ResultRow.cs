namespace ProgramGrid
{
    /// <summary>
    /// ResultRow 每行的結果
    /// </summary>
    public struct ResultRow
    {
        /// <summary>
        /// In a default struct, RowNumber, Scale and NumberPrecision are all zero.
        /// </summary>
        public int RowNumber;    //第幾行
        public string Content;   //內容
        public int Scale;    //比率
        public int NumberPrecision;  //小數點精度

    } 

}
