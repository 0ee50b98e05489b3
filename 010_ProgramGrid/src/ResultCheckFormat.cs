using System.Collections.Generic;

namespace ProgramGrid
{
    /// <summary>
    /// ResultCheckFormat 結果檢查格式文件
    /// </summary>
    public struct ResultCheckFormat
    {
        public string ResultFileName;   //結果檔文件格式, [table][column][row]
        public ResultCheckStyle CheckStyle;   //檢查格式
        public int ProportionCount;  //比重的細項數量
        /// <summary>
        /// Null in a default struct. Copying the struct copies only the list reference, so copies
        /// share one row list.
        /// </summary>
        public List<ResultRow> Row;   //輸出檔的Row
        public string ResultFileStyle; //檔文件格式的類型(csv, xml, txt, lg, accdb, mdb, encrypt file)
    }
}
