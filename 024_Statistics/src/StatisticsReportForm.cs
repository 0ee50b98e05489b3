/*
 * Builds the score-statistics report when the form loads. Load hands SourceDT to a
 * StatisticsManager for detail rows, buckets their totalscore values with GetData, asks for
 * per-question figures, and binds the three tables to the report by data-source name before
 * setting its parameters. The manager's progress events drive the bar at the bottom. SourceDT must
 * be set before the form is shown; it is passed by ref, so the manager may replace it.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Policy;

namespace Statistics
{
    public partial class StatisticsReportForm : Form
    {

        private string rdlc_;
        public string RDLC
        {
            get { return rdlc_; }
            set{rdlc_=value;}
        }


        public StatisticsReportForm()
        {
            InitializeComponent();
        }

        private DataTable _sourceDT;


        public DataTable SourceDT
        {
            get { return _sourceDT; }
            set { _sourceDT = value; }
        }

        //打印数据源
        private DataTable GetData(DataTable dtDetail)
        {
            DataTable dtWhole = new DataTable("whole");
            dtWhole.Columns.Add(new DataColumn("LevelName", typeof(string)));
            dtWhole.Columns.Add(new DataColumn("Number", typeof(int)));
            int leveldata;
            DataRow dr;

            // Nine half-open buckets, e.g. i=8 counts 80 <= totalscore < 90 under the label
            // "80-90"; a score of 89.5 lands there.
            for (int i = 0; i < 9; i++)
            {
                leveldata = (int)dtDetail.Compute("count(totalscore)", "totalscore>=" + (i * 10).ToString() + " AND totalscore<" + ((i * 10) + 10).ToString());
                dr = dtWhole.NewRow();
                dr["LevelName"] = (i * 10).ToString() + "-" + ((i * 10) + 10).ToString();
                dr["Number"] = leveldata;
                dtWhole.Rows.Add(dr);
            }
            // The last bucket has no upper bound, so a score of 100 or more counts in "90-100".
            // Negative scores fall in no bucket.
            leveldata = (int)dtDetail.Compute("count(totalscore)", "totalscore>=90");
            dr = dtWhole.NewRow();
            dr["LevelName"] = "90-100";
            dr["Number"] = leveldata;
            dtWhole.Rows.Add(dr);
            return dtWhole;
        }

        private void StatisticsReportForm_Load(object sender, EventArgs e)
        {
            // Runs report processing in this application domain with the executing assembly's
            // evidence.
            rptMain.LocalReport.ExecuteReportInCurrentAppDomain(System.Reflection.Assembly.GetExecutingAssembly().Evidence);

            // Drops the designer-bound sources so each name below is bound only to the computed
            // table.
            rptMain.LocalReport.DataSources.Clear();
            Application.DoEvents();

            StatisticsManager ss = new StatisticsManager();
            // Handlers are attached before GetDetailData so any progress raised while computing
            // reaches the bar.
            ss.BegingStatistics += new StatisticsManager.BegingStatisicsHandle(ss_BegingStatistics);
            ss.Statisicsing += new StatisticsManager.StatisicsingHandle(ss_Statisicsing);
            ss.EndStatisics += new EventHandler(ss_EndStatisics);

            //获取详细资料
            DataTable dtDetail = ss.GetDetailData(ref _sourceDT);

            ReportDataSource rds = new ReportDataSource("Static_DataTable2", dtDetail);
            rptMain.LocalReport.DataSources.Add(rds);

            //获取按分数段汇总资料
            DataTable dtWhole = GetData(dtDetail);

            rds = new ReportDataSource("Static_DataTable1", dtWhole);
            rptMain.LocalReport.DataSources.Add(rds);

            //每道题目统计
            DataTable dtDetail2 = StatisticsManager.QuestionDetail(dtDetail);
            rds = new ReportDataSource("Static_DataTable3", dtDetail2);
            rptMain.LocalReport.DataSources.Add(rds);

            //组装Report参数
            string strLevelName = "";
            string strLevelNumber = "";

            // Sorting the labels as strings still gives numeric order, because each of the ten
            // labels starts with a different tens digit.
            foreach (DataRow dr in dtWhole.Select("","LevelName"))
            {
                strLevelName += "," + dr["LevelName"].ToString (); 
                strLevelNumber += "," + dr["Number"].ToString ();
            }
            // Removes the leading comma; GetData always returns ten rows, so the string is never
            // empty here.
            strLevelName = strLevelName.Substring(1);
            strLevelNumber = strLevelNumber.Substring(1) ;
            ReportParameter[] rps = new ReportParameter[3];
            rps[0] = new ReportParameter("LevelName", "0-9,10-19,20-29,30-39,40-49,50-59,60-69,70-79,80-89,90-100", false);
            rps[1] = new ReportParameter("LevelNumber", strLevelNumber, false);
            rps[2] = new ReportParameter("P2", "33", false);

            rptMain.LocalReport.SetParameters(rps);

            rptMain.RefreshReport();
        }

        private void ss_EndStatisics(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// 统计进行时改变进度条的值
        /// </summary>
        /// <param name="nowStatistics"></param>
        private void ss_Statisicsing(int nowStatistics)
        {
            // Must stay between the Minimum and Maximum set at the start, or ProgressBar throws
            // ArgumentOutOfRangeException.
            pbTask.Value = nowStatistics;
        }

        private void ss_BegingStatistics(int StatstcsCount)
        {
            pbTask.Minimum = 0;
            pbTask.Maximum = StatstcsCount;
            pbTask.Value = 0;
        }



        
    }
}
