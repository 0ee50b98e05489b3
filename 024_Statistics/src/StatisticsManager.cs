/*
 * Turns a table of exam submissions, each row holding a compressed XML answer sheet, into a grid
 * with one row per student and one score column per question. It then condenses that grid into one
 * statistics row per question. GetDetailData raises begin, progress and end events around its row
 * loop. It builds columns Q1..Qn from the first submission's sheet and stores each question's type
 * and full score as extended properties on those columns. QuestionDetail reads those properties
 * back, so it expects a table produced by GetDetailData.
 */
using System;
using System.Data;
using System.Xml;
using Encryption.Compress;
namespace Statistics
{
    class StatisticsManager
    {
        #region 事件和代理
        /// <summary>
        /// 开始统计
        /// </summary>
        /// <param name="StatstcsCount">统计的总数量</param>
        public delegate void BegingStatisicsHandle(int StatstcsCount);
        public event BegingStatisicsHandle BegingStatistics;
        /// <summary>
        /// 统计中
        /// </summary>
        /// <param name="nowStatistics">当前统计的数量</param>
        public delegate void StatisicsingHandle(int nowStatistics);
        public event StatisicsingHandle Statisicsing;
        /// <summary>
        /// 结束统计
        /// </summary>
        public event EventHandler EndStatisics;
        #endregion
        /// <summary>
        /// 成绩细节分析
        /// 分析每个学生的作答情况
        /// </summary>
        /// <param name="dt">最外层传入的数据</param>
        /// <returns>细节的数据</returns>
        public DataTable GetDetailData(ref DataTable dt)
        {
            // Each event is raised only when something has subscribed, so the method also runs
            // with no listeners.
            if (BegingStatistics != null)
            {
                BegingStatistics(dt.Rows.Count);
            }
            DataTable data = new DataTable("detail");
            DataColumn col = new DataColumn("studentid", typeof(string));
            data.Columns.Add(col);
            col = new DataColumn("studentname", typeof(string));
            data.Columns.Add(col);
            col = new DataColumn("TotalScore",typeof(float));
            data.Columns.Add(col);
            int RowCount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                RowCount++;
                if (Statisicsing != null)
                {
                    // The count passed here is 1-based and runs up to the total reported at the
                    // start.
                    Statisicsing(RowCount);
                }
                XmlDocument x = new XmlDocument();
                // The GridReport field is decompressed to an XML string whose answerpaper root has
                // one child node per question, in question order.
                x.LoadXml(ZipComress.DeCompressString(dr["GridReport"].ToString()));
                int index = 1;
                DataRow drow;
                // Question columns are created only from the first row's sheet. Every later sheet
                // must have no more question nodes than that one, because its values go into these
                // same Q columns.
                if (RowCount == 1)
                {
                    foreach (XmlNode xn in x.SelectSingleNode("answerpaper").ChildNodes)
                    {
                        DataColumn col2 = new DataColumn("Q" + index.ToString(), typeof(float));
                        col2.ExtendedProperties.Add("type", xn.Attributes.GetNamedItem("qtype").Value);
                        col2.ExtendedProperties.Add("score", xn.Attributes.GetNamedItem("qscore").Value);
                        data.Columns.Add(col2);
                        index++;
                    }
                }
                drow = data.NewRow();
                drow["studentid"] = dr["StudentNumber"];
                drow["studentname"] = dr["Name"];
                index = 1;
                foreach (XmlNode xn in x.SelectSingleNode("answerpaper").ChildNodes)
                {
                    // The node text is the score earned on that question, stored in a float
                    // column. For example, the third child fills Q3.
                    drow["Q" + index.ToString()] = xn.InnerText;
                    index++;
                }
                drow["totalscore"] = dr["score"];
                data.Rows.Add(drow);
            }
            if (EndStatisics != null)
            {
                EndStatisics(this, new EventArgs());
            }
            return data;
        }
        /// <summary>
        /// 试卷题目细节分析
        /// 分析每个题目的信息
        /// </summary>
        /// <param name="dt">成绩明细数据</param>
        /// <returns></returns>
        public static DataTable QuestionDetail(DataTable dt)
        {
            DataTable qdetail = new DataTable("qdetail");
            DataColumn col = new DataColumn("OrderNum", typeof(int));
            qdetail.Columns.Add(col);
            col = new DataColumn("Type", typeof(string));
            qdetail.Columns.Add(col); 
            col = new DataColumn("Score", typeof(float));
            qdetail.Columns.Add(col);
            col = new DataColumn("Mark", typeof(float));
            qdetail.Columns.Add(col);
            col = new DataColumn("Average", typeof(float));
            qdetail.Columns.Add(col);
            col = new DataColumn("Variance", typeof(float));
            qdetail.Columns.Add(col);
            col = new DataColumn("Difficulty", typeof(float));
            qdetail.Columns.Add(col);
            col = new DataColumn("Distinguish", typeof(float));
            qdetail.Columns.Add(col);
            // Starting at 1 skips studentid. The name test then keeps only the Q columns, so
            // studentname and TotalScore are left out.
            for (int i = 1; i < dt.Columns.Count; i++)
            {
                if (dt.Columns[i].ColumnName.Substring(0, 1) == "Q")
                {
                    DataRow drow = qdetail.NewRow();
                    // The number after the Q becomes the order number, so Q12 gives 12.
                    drow["OrderNum"] = dt.Columns[i].ColumnName.Substring(1);
                    drow["Type"] = dt.Columns[i].ExtendedProperties["type"].ToString();
                    drow["Score"] = dt.Columns[i].ExtendedProperties["score"].ToString();
                    // An empty filter makes each aggregate run over every student row.
                    drow["Mark"] = dt.Compute("Sum(" + dt.Columns[i].ColumnName + ")", "");
                    drow["Average"] = dt.Compute("Avg(" + dt.Columns[i].ColumnName + ")", "");
                    drow["Variance"] = dt.Compute("Var(" + dt.Columns[i].ColumnName + ")", "");
                    // Difficulty is the share of marks lost on average. A question worth 10 with
                    // an average of 7.5 gives 1 - 0.75 = 0.25, and a higher value means a harder
                    // question.
                    drow["Difficulty"] = 1 - (float)drow["Average"] / (float)drow["Score"];                    
                    qdetail.Rows.Add(drow);
                }
            }
            return qdetail;
        }
    }
}
