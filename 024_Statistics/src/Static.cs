/*
 * Builds an untyped DataSet that holds only the schema of three named tables, with no rows;
 * callers fill the rows, and DataTable2 starts with just its three fixed columns.
 */
using System.Data;

namespace Statistics
{
    /// <summary>
    /// 统计报表的数据集 (StaticA.rdlc 的 Static_DataTable1..3)
    /// DataTable1: 按分数段汇总; DataTable2: 成绩明细 (题目列 Q1, Q2 ... 按试卷添加); DataTable3: 每道题目统计
    /// </summary>
    public class Static : DataSet
    {
        public Static()
        {
            DataSetName = "Static";
            // Tables.Add returns the new table and dt is reused, so each Columns.Add goes to the
            // table added most recently; moving a line across a Tables.Add moves that column into
            // another table.
            DataTable dt = Tables.Add("DataTable1");
            dt.Columns.Add("LevelName", typeof(string));
            dt.Columns.Add("Number", typeof(int));
            dt = Tables.Add("DataTable2");
            dt.Columns.Add("studentid", typeof(string));
            dt.Columns.Add("studentname", typeof(string));
            dt.Columns.Add("TotalScore", typeof(float));
            dt = Tables.Add("DataTable3");
            dt.Columns.Add("OrderNum", typeof(int));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Score", typeof(float));
            dt.Columns.Add("Mark", typeof(float));
            dt.Columns.Add("Average", typeof(float));
            dt.Columns.Add("Variance", typeof(float));
            dt.Columns.Add("Difficulty", typeof(float));
            dt.Columns.Add("Distinguish", typeof(float));
        }
    }
}
