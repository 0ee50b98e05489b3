/*
 * A DotNetBar office form for managing exam solutions and their papers. The form's fields hold a
 * subject map that InitSubjects builds from XML returned by the ServerRockey3 object, a
 * paper-count picker, and a solution grid that GetAllSolution fills with a query chosen by the
 * signed-in user's rank and group. RefreshSolution and RefreshPaper are thin entry points that
 * reload the grids. Any method that touches controls needs InitializeComponent to have run first,
 * which the constructor does before anything else.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Xml;
using Microsoft.Win32;
using System.Management;
using DorleTra;
using DataAccessLayer;


using ExamManager.PlanM;
using DevComponents.DotNetBar;
using Student;
using TeacherManager;
using Session;

namespace ExamManager.PlanM
{
    public partial class PlanManagerForm : DevComponents.DotNetBar.OfficeForm
    {
        #region 变量定义
        /// <summary>
        /// Maps each subject key to the name shown for it. InitSubjects rebuilds it, and it always
        /// starts with key -1 for Program.GlobalCourseName. Keys come from the QuestionGroupType
        /// value or the custom-subject index.
        /// </summary>
        Dictionary<int, string> qGroupList = new Dictionary<int, string>();

        private Guid m_SelectedSolutionID;
        private Solution.PaperPolicy m_PaperPolicy;

        PaperRuleForm m_prf;
        PaperHandFrm m_phf;
        /// <summary>
        /// Filled in step with qGroupList and holds the same keys. Values count up in the order
        /// subjects are accepted: 0 for key -1, then 1, 2, 3 and so on.
        /// </summary>
        private Dictionary<int, int> qGroupSort = new Dictionary<int, int>();//用于存储题型使用的章节编号和排序数字的相关性,方便查询;
        private Thread m_ExportThread = null;

        /// <summary>
        /// RTF markup kept as a constant. Its text is written as escaped code-page bytes, so edit
        /// it with an RTF-aware tool and not by hand.
        /// </summary>
        private const string ShowNotice = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}{\\f1\\fmodern\\fprq6\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}{\\f2\\fnil\\fcharset2 Symbol;}}\r\n{\\colortbl ;\\red128\\green0\\blue0;}\r\n{\\*\\generator Msftedit 5.41.21.2508;}\\viewkind4\\uc1\\pard\\cf1\\lang2052\\b\\f0\\fs20\\'c9\\'cf\\'bb\\'fa\\'bf\\'bc\\'ca\\'d4\\'d7\\'a2\\'d2\\'e2\\'ca\\'c2\\'cf\\'ee\\cf0\\b0\\fs18\\par\r\n\\pard{\\pntext\\f2\\'B7\\tab}{\\*\\pn\\pnlvlblt\\pnf2\\pnindent0{\\pntxtb\\'B7}}\\fi-720\\li720\\b\\fs20\\'c8\\'eb\\'b3\\'a1 \\b0\\fs18\\par\r\n\\pard\\'bf\\'bc\\'c9\\'fa\\'d4\\'da\\'c8\\'eb\\'b3\\'a1\\'c7\\'b0\\'d3\\'a6\\'b8\\'c3\\'d7\\'d0\\'cf\\'b8\\'bc\\'ec\\'b2\\'e9\\'d7\\'d4\\'bc\\'ba\\'b5\\'c4\\'d7\\'bc\\'bf\\'bc\\'d6\\'a4\\'ba\\'c5\\'bc\\'b0\\'b7\\'d6\\'d7\\'e9\\'ba\\'c5,\\'b0\\'b4\\'d5\\'d5\\'d6\\'b8\\'b6\\'a8\\'b5\\'c4\\'b3\\'a1\\'b4\\'ce,\\'ca\\'b1\\'bc\\'e4\\'bc\\'b0\\'bb\\'fa\\'b7\\'bf\\'ba\\'c5\\'b2\\'ce\\'bc\\'d3\\'bf\\'bc\\'ca\\'d4;\\'bf\\'bc\\'c9\\'fa\\'d4\\'da\\'bf\\'aa\\'ca\\'bc\\'bf\\'bc\\'ca\\'d4\\'c7\\'b020\\'b7\\'d6\\'d6\\'d3\\'b5\\'bd\\'bf\\'bc\\'ca\\'d4\\'bb\\'fa\\'b7\\'bf\\'c3\\'c5\\'bf\\'da\\'d1\\'e9\\'d6\\'a4\\'bd\\'f8\\'c8\\'eb\\'bf\\'bc\\'b3\\'a1;\\'bd\\'f8\\'c8\\'eb\\'bf\\'bc\\'b3\\'a1\\'d0\\'eb\\'c6\\'be\\'d1\\'a7\\'c9\\'fa\\'d6\\'a4(\\'bb\\'f2\\'c9\\'ed\\'b7\\'dd\\'d6\\'a4)\\'bc\\'b0\\'d7\\'bc\\'bf\\'bc\\'d6\\'a4,\\'c8\\'b1\\'c9\\'d9\\'c6\\'e4\\'d6\\'d0\\'b5\\'c4\\'c8\\'ce\\'ba\\'ce\\'d2\\'bb\\'d6\\'d6\\'d6\\'a4\\'bc\\'fe\\'b2\\'bb\\'d4\\'ca\\'d0\\'ed\\'bd\\'f8\\'c8\\'eb\\'bf\\'bc\\'b3\\'a1;\\'bf\\'aa\\'bf\\'bc10\\'b7\\'d6\\'d6\\'d3\\'ba\\'f3\\'cd\\'a3\\'d6\\'b9\\'c8\\'eb\\'b3\\'a1,\\'bf\\'bc\\'ca\\'d4\\'bf\\'aa\\'ca\\'bc30\\'b7\\'d6\\'d6\\'d3\\'ba\\'f3\\'b7\\'bd\\'d4\\'ca\\'d0\\'ed\\'bf\\'bc\\'c9\\'fa\\'c0\\'eb\\'bf\\'aa\\'bf\\'bc\\'b3\\'a1;\\'bf\\'bc\\'c9\\'fa\\'b2\\'bb\\'d4\\'ca\\'d0\\'ed\\'bd\\'ab\\'c8\\'ce\\'ba\\'ce\\'b2\\'ce\\'bf\\'bc\\'d7\\'ca\\'c1\\'cf\\'bc\\'b0\\'d6\\'bd\\'d5\\'c5\\'b4\\'f8\\'c8\\'eb\\'bf\\'bc\\'b3\\'a1.\\par\r\n\\pard{\\pntext\\f2\\'B7\\tab}{\\*\\pn\\pnlvlblt\\pnf2\\pnindent0{\\pntxtb\\'B7}}\\fi-720\\li720\\b\\fs20\\'c8\\'eb\\'d7\\'f9 \\par\r\n\\pard\\b0\\fs18\\'bf\\'bc\\'c9\\'fa\\'b0\\'b4\\'d7\\'bc\\'bf\\'bc\\'d6\\'a4\\'b9\\'e6\\'b6\\'a8\\'c8\\'eb\\'d7\\'f9,\\'b2\\'bb\\'d4\\'ca\\'d0\\'ed\\'c9\\'c3\\'d7\\'d4\\'b8\\'c4\\'b1\\'e4\\'d7\\'f9\\'ce\\'bb\\'bc\\'b0\\'bb\\'fa\\'c6\\'f7\\'ba\\'c5,\\'c8\\'eb\\'d7\\'f9\\'ba\\'f3\\'bd\\'ab\\'d7\\'bc\\'bf\\'bc\\'d6\\'a4\\'bc\\'b0\\'c9\\'ed\\'b7\\'dd\\'d6\\'a4\\'b7\\'c5\\'d4\\'da\\'b5\\'e7\\'c4\\'d4\\'d7\\'c0\\'b5\\'c4\\'d3\\'d2\\'b2\\'e0.\\par\r\n\\par\r\n\\cf1\\b\\fs20\\'bf\\'bc\\'ca\\'d4\\'d7\\'a2\\'d2\\'e2\\'ca\\'c2\\'cf\\'ee\\par\r\n\\cf0\\b0\\fs18\\par\r\n\\'bf\\'bc\\'c9\\'fa\\'d0\\'eb\\'d1\\'cf\\'b8\\'f1\\'d7\\'f1\\'ca\\'d8\\'bf\\'bc\\'ca\\'d4\\'bc\\'cd\\'c2\\'c9.\\'d2\\'d1\\'b4\\'f8\\'c8\\'eb\\'bf\\'bc\\'b3\\'a1\\'b5\\'c4\\'ce\\'c4\\'d7\\'d6\\'b2\\'c4\\'c1\\'cf\\'c7\\'eb\\'cb\\'cd\\'b5\\'bd\\'bb\\'fa\\'b7\\'bf\\'c3\\'c5\\'bf\\'da\\'b5\\'c4\\'d7\\'c0\\'d7\\'d3\\'c9\\'cf\\'c0\\'b4,\\'b2\\'bb\\'d4\\'ca\\'d0\\'ed\\'d3\\'d0\\'c8\\'ce\\'ba\\'ce\\'d0\\'ce\\'ca\\'bd\\'b5\\'c4\\'d7\\'f7\\'b1\\'d7\\'d0\\'d0\\'ce\\'aa,\\'b2\\'bb\\'d4\\'ca\\'d0\\'ed\\'bb\\'a5\\'cf\\'e0\\'bd\\'bb\\'cc\\'b8\\'bb\\'f2\\'b7\\'a2\\'b3\\'f6\\'bd\\'b2\\'bb\\'b0\\'c9\\'f9,\\'d3\\'d0\\'ce\\'ca\\'cc\\'e2\\'c7\\'eb\\'be\\'d9\\'ca\\'d6\\'b1\\'a8\\'b8\\'e6,\\'c8\\'e7\\'b9\\'fb\\'b7\\'a2\\'cf\\'d6\\'cb\\'c0\\'bb\\'fa(\\'d6\\'b8\\'b2\\'bb\\'c4\\'dc\\'b4\\'d3\\'bc\\'fc\\'c5\\'cc\\'ca\\'e4\\'c8\\'eb\\'c8\\'ce\\'ba\\'ce\\'c4\\'da\\'c8\\'dd\\'bb\\'f2\\'ca\\'f3\\'b1\\'ea\\'b5\\'e3\\'bb\\'f7\\'bc\\'b0\\'c3\\'bb\\'d3\\'d0\\'c8\\'ce\\'ba\\'ce\\'b7\\'b4\\'d3\\'a6)\\'d3\\'a6\\'b8\\'c3\\'c1\\'a2\\'bc\\'b4\\'cd\\'a3\\'d6\\'b9\\'b2\\'d9\\'d7\\'f7\\'cf\\'f2\\'bc\\'e0\\'bf\\'bc\\'bd\\'cc\\'ca\\'a6\\'be\\'d9\\'ca\\'d6\\'b1\\'a8\\'b8\\'e6,\\'b2\\'bb\\'d4\\'ca\\'d0\\'ed\\'bf\\'bc\\'c9\\'fa\\'d7\\'d4\\'d0\\'d0\\'d6\\'d8\\'c6\\'f4\\'b6\\'af\\'bb\\'fa\\'c6\\'f7\\'bb\\'f2\\'d5\\'df\\'d7\\'d4\\'bc\\'ba\\'b8\\'c4\\'b1\\'e4\\'d7\\'f9\\'ce\\'bb),\\'c8\\'e7\\'b9\\'fb\\'bf\\'bc\\'c9\\'fa\\'d7\\'d4\\'bc\\'ba\\'d6\\'d8\\'d0\\'c2\\'c6\\'f4\\'b6\\'af\\'bb\\'fa\\'c6\\'f7\\'bb\\'f2\\'b8\\'c4\\'b1\\'e4\\'d7\\'f9\\'ce\\'bb,\\'b8\\'c3\\'bf\\'bc\\'c9\\'fa\\'b5\\'c4\\'b3\\'c9\\'bc\\'a8\\'b0\\'b4\\'c1\\'e3\\'b7\\'d6\\'b4\\'a6\\'c0\\'ed.\\par\r\n\\par\r\n\\'b3\\'e9\\'cc\\'e2 \\'bf\\'bc\\'c2\\'c7\\'b5\\'bd\\'b7\\'fe\\'ce\\'f1\\'c6\\'f7\\'cb\\'d9\\'b6\\'c8\\'ce\\'ca\\'cc\\'e2,\\'b2\\'c9\\'c8\\'a1\\'b7\\'d6\\'c5\\'fa\\'b3\\'e9\\'cc\\'e2.\\'be\\'ad\\'bd\\'cc\\'ca\\'a6\\'b0\\'b2\\'c5\\'c5\\'cd\\'ac\\'d2\\'e2\\'b3\\'e9\\'cc\\'e2\\'ba\\'f3,\\'bf\\'bc\\'c9\\'fa\\'ca\\'e4\\'c8\\'eb\\'d7\\'d4\\'bc\\'ba\\'b5\\'c4\\'d7\\'bc\\'bf\\'bc\\'d6\\'a4\\'ba\\'c5,\\'c8\\'b7\\'c8\\'cf\\'ba\\'f3\\'c1\\'a2\\'bc\\'b4\\'bd\\'f8\\'d0\\'d0\\'bf\\'bc\\'ca\\'d4.\\par\r\n\\par\r\n\\'c8\\'f4\\'b7\\'c7\\'bf\\'bc\\'c9\\'fa\\'d4\\'ad\\'d2\\'f2,\\'b6\\'f8\\'b3\\'f6\\'cf\\'d6\\'c6\\'c0\\'b7\\'d6\\'ce\\'aa0\\'b7\\'d6\\'b5\\'c4\\'bf\\'bc\\'c9\\'fa\\'b3\\'e4\\'d0\\'ed\\'d6\\'d8\\'bf\\'bc,\\'d6\\'d8\\'bf\\'bc\\'ca\\'b1\\'bc\\'e4\\'d2\\'bb\\'b0\\'e3\\'ce\\'aa\\'bd\\'d3\\'d7\\'c5\\'b5\\'c4\\'cf\\'c2\\'d2\\'bb\\'b3\\'a1\\'bb\\'f2\\'d2\\'c5\\'c1\\'f4\\'ce\\'ca\\'cc\\'e2\\'bd\\'e2\\'be\\'f6\\'ca\\'b1\\'bc\\'e4,\\'b9\\'ca\\'bf\\'bc\\'c9\\'fa\\'d4\\'da\\'bf\\'bc\\'ca\\'d4\\'c6\\'da\\'bc\\'e4\\'b2\\'bb\\'d2\\'aa\\'c0\\'eb\\'d0\\'a3\\'cd\\'e2\\'b3\\'f6,\\'d2\\'d4\\'c3\\'e2\\'ce\\'de\\'b7\\'a8\\'cd\\'a8\\'d6\\'aa\\'b5\\'bd\\'b1\\'be\\'c8\\'cb.\\par\r\n\\f1\\fs20\\par\r\n}\r\n ";

        /// <summary>
        /// Format template for a System.Data.SQLite connection, where {0} takes the database file
        /// path. FailIfMissing=True makes opening fail when the file does not exist, so no empty
        /// database is created. BinaryGUID=False stores GUID values as text and not as 16-byte
        /// blobs.
        /// </summary>
        private string SQLiteInitConnStr = "Data Source={0};Version=3;BinaryGUID=False;FailIfMissing=True;";
        private string SQLiteConnStr = "";
        private string ImportExamBeforeFile = "";

        /// <summary>
        /// Designer-created container and controls; InitializeComponent builds and wires them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx ptop;
        private DevComponents.DotNetBar.ExpandableSplitter eSplitMiddle;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSolution;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvPaper;
        private DevComponents.DotNetBar.Metro.MetroToolbar solutionTool;
        private DevComponents.DotNetBar.ButtonItem biPlanNew;
        private DevComponents.DotNetBar.ButtonItem biPlanConfige;
        private DevComponents.DotNetBar.ButtonItem biPlanDelete;
        private DevComponents.DotNetBar.ButtonItem biImportStudent;
        private DevComponents.DotNetBar.ButtonItem biVisible;
        private DevComponents.DotNetBar.ButtonItem biSolutionShow;
        private DevComponents.DotNetBar.ButtonItem biSessionPassword;
        private DevComponents.DotNetBar.ButtonItem biSolutionAll;
        private DevComponents.DotNetBar.ButtonItem biCopySolution;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem biPlanStart;
        private DevComponents.DotNetBar.ButtonItem biPlanStop;
        private DevComponents.DotNetBar.ButtonItem biReRight;
        private DevComponents.DotNetBar.ButtonItem biBuildSessionPassword;
        private DevComponents.DotNetBar.ButtonItem biBuildSessionPasswordNull;
        private DevComponents.DotNetBar.ButtonItem biExportSessionPassword;
        private DevComponents.DotNetBar.ButtonItem biSolutionStartAll;
        private DevComponents.DotNetBar.ButtonItem biSolutionStopAll;
        private DevComponents.DotNetBar.LabelItem llGetPaperStyle;
        private DevComponents.DotNetBar.ButtonItem biPlanExport;
        private DevComponents.DotNetBar.ButtonItem biPlanImport;
        private DevComponents.DotNetBar.ButtonItem biExit;
        private DevComponents.DotNetBar.ButtonItem biPlanImportNew;
        private DevComponents.DotNetBar.ButtonItem biPlanImportCheck;
        private DevComponents.DotNetBar.Metro.MetroToolbar paperTool;
        private DevComponents.DotNetBar.ButtonItem biPaperConfige;
        private DevComponents.DotNetBar.ComboBoxItem cbiPaperNewCount;
        private DevComponents.DotNetBar.ButtonItem biPaperCreate;
        private DevComponents.DotNetBar.ButtonItem biBuildRule;
        private DevComponents.DotNetBar.ButtonItem biSeePaper;
        private DevComponents.DotNetBar.ButtonItem biNomalPaper;
        private DevComponents.DotNetBar.ButtonItem biExportDifficult;
        private DevComponents.DotNetBar.ButtonItem biPaperDelete;
        private DevComponents.DotNetBar.ButtonItem biGAPaper;
        private DevComponents.DotNetBar.ButtonItem biPaperReplaceQuestion;
        private DevComponents.DotNetBar.ButtonItem biLockPaper;
        private DevComponents.DotNetBar.ButtonItem biUnlockPaper;
        private DevComponents.DotNetBar.ButtonItem biPaperUseCountClear;
        private DevComponents.DotNetBar.ButtonItem biPaperDeleteSelected;
        private DevComponents.DotNetBar.ButtonItem biPaperDeleteAll;
        private DevComponents.DotNetBar.ButtonItem biReCreatePaper;
        private DevComponents.DotNetBar.ButtonItem biPaperAssign;
        private DevComponents.DotNetBar.ButtonItem biPaperAB;
        private DevComponents.DotNetBar.ButtonItem biPaper_A;
        private DevComponents.DotNetBar.ButtonItem biPaper_B;
        private DevComponents.DotNetBar.ButtonItem biABConvert;
        private DevComponents.DotNetBar.ButtonItem biPaperA;
        private DevComponents.DotNetBar.ButtonItem biPaperB;
        private DevComponents.DotNetBar.ButtonItem biConverPaperAB;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem liPaperCount;
        private DevComponents.DotNetBar.ButtonItem biBeforeExamFile;
        private DevComponents.DotNetBar.LabelItem liPaperLockCount;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem liSolutionCount;
        private DevComponents.DotNetBar.LabelItem liStartCount;
        private DevComponents.DotNetBar.LabelItem liStopCount;
        private DevComponents.DotNetBar.LabelItem liExamCount;
        private DevComponents.DotNetBar.LabelItem liTaskCount;
        private DevComponents.DotNetBar.LabelItem liPracCount;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.Metro.MetroToolbar partTool;
        private DevComponents.DotNetBar.ButtonItem biStart;
        private DevComponents.DotNetBar.ButtonItem biStop;
        private DevComponents.DotNetBar.ButtonItem biQuit;
        private DevComponents.DotNetBar.ButtonItem biImport;
        private DevComponents.DotNetBar.LabelItem liTestCount;
        private DevComponents.DotNetBar.ButtonItem biSetPaperName;
        private DevComponents.DotNetBar.ButtonItem biHandPaper;
        private DevComponents.DotNetBar.ButtonItem btnInit;
        private DevComponents.DotNetBar.ButtonItem biSelect;
        private DevComponents.DotNetBar.ButtonItem biSelectAll;
        private DevComponents.DotNetBar.ButtonItem biUnSelect;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem biClearSolution;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem btExportPaper;
        private DevComponents.DotNetBar.ButtonItem btName;
        private DevComponents.DotNetBar.ButtonItem btFind;
        private DevComponents.DotNetBar.ButtonItem btCount;
        private DevComponents.DotNetBar.ButtonItem btZero;
        private DevComponents.DotNetBar.ButtonItem btReBuildPaper;
        private DevComponents.DotNetBar.ButtonItem biNewSolutionPaper;
        private DevComponents.DotNetBar.ButtonItem biSomeToOne;
        private DevComponents.DotNetBar.ButtonItem biOnly;
        private DevComponents.DotNetBar.ButtonItem biClear;
        private DevComponents.DotNetBar.ButtonItem biExportData;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbTarget;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.OpenFileDialog ofd;
        #endregion

        public PlanManagerForm()
        {
            InitializeComponent();
            // Guid.Empty stands for "no solution selected", so code that reads this field must
            // test for it before using it as a key.
            m_SelectedSolutionID = Guid.Empty;
        }

        private void RefreshPaper()
        {
            // Reloads the paper grid for the current solution by running the full query again;
            // nothing is cached.
            GetAllPaperFormSolution();
        }

        private void RefreshSolution()
        {
            // Reruns the rank-based solution query and rebinds the grid; see GetAllSolution.
            GetAllSolution();
        }
        
        private void InitSubjects()
        {
            // Filled through the ref parameter by CheckTimeLine and then inverted, so true below
            // means the check failed.
            bool retCheck = false;
            //检查加密
            ServerRockey3 sr3 = new ServerRockey3(Program._Confige.InfoConnString);
            sr3.CheckTimeLine(ref retCheck, 5);
            retCheck = !retCheck;
            if (retCheck)
            {
                MessageBox.Show("服务器授权失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.ExitThread();
            }
            String xml = "";
            String AssignSub = "";
            // GetVS fills xml with the subject list, a root "slList" whose children each carry a
            // "no" attribute.
            sr3.GetVS(ref xml);
            // An ordinary user is anyone who is neither the admin account nor rank 4. Only such a
            // user gets an AssignSub string, read from the "Purview/Subject" node of their Content
            // XML. For everyone else AssignSub stays empty and is never consulted.
            if (!UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) && Program._ULSInfo.Rank != 4)
            {
                XmlDocument pxmlDoc = new XmlDocument();
                pxmlDoc.LoadXml(Program._ULSInfo.Content);
                AssignSub = pxmlDoc.SelectSingleNode("Purview/Subject").InnerText;
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            // Both maps are cleared before they are rebuilt. Dictionary.Add throws on a duplicate
            // key, so a second call without clearing would fail at the -1 entry.
            qGroupList.Clear();
            qGroupSort.Clear();
            qGroupList.Add(-1, Program.GlobalCourseName);
            qGroupSort.Add(-1, 0);
            // The running sort number for accepted subjects. Example: the XML lists subjects A, B
            // and C, and the user may see only A and C. Then A gets 1 and C gets 2, and B takes no
            // number.
            int n = 1;
            foreach (XmlNode xn in xmlDoc.SelectSingleNode("slList").ChildNodes)
            {
                // Enum.Parse accepts either a member name or a numeric string. A value that
                // matches neither throws and stops the whole rebuild, which leaves the maps partly
                // filled.
                Question.QuestionGroupType qgt = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), xn.Attributes["no"].Value);
                // A restricted user keeps a subject only if AssignSub contains "<Name>", where
                // Name is the enum member name. The QGT_CUSTOM node always passes this check,
                // and its entries are filtered one by one below.
                if (UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) || (Program._ULSInfo.Rank == 4) || AssignSub.IndexOf("<" + qgt + ">") >= 0 || qgt == Question.QuestionGroupType.QGT_CUSTOM)
                {
                    if (qgt == Question.QuestionGroupType.QGT_CUSTOM)
                    {
                        // The list is filled through ref by GetHasCustomSubjectList, and each
                        // entry becomes its own subject with its own sort number.
                        List<Question.CustomSubjectInfo> listQSI = new List<Question.CustomSubjectInfo>();
                        // The child count of the QGT_CUSTOM node is passed along with the
                        // connection string.
                        Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref listQSI, xn.ChildNodes.Count);
                        foreach (Question.CustomSubjectInfo csi in listQSI)
                        {
                            // Same ordinary-user test as above. Here the match is against "<" +
                            // CSI_Index + ">", the index's string form, and not against an enum
                            // name.
                            if (!UserLoginManager.AdminID.Equals(Program._ULSInfo.ID) && Program._ULSInfo.Rank != 4)
                            {
                                if (AssignSub.IndexOf("<" + csi.CSI_Index + ">") < 0) continue;
                            }
                            // The custom index is used as the key. If it equals a built-in
                            // QuestionGroupType value or -1, Add throws an ArgumentException.
                            qGroupList.Add((int)csi.CSI_Index, csi.CSI_Name);
                            qGroupSort.Add((int)csi.CSI_Index, n);
                            n++;
                        }
                    }
                    else
                    {
                        // Built-in subjects use the enum's integer value as key and take their
                        // display name from QuestionTypeManager.
                        int qgi = (int)qgt;
                        string qgn = Question.QuestionTypeManager.GetQuestionGroupName(qgt);
                        qGroupList.Add(qgi, qgn);
                        qGroupSort.Add(qgi, n);
                        n++;
                    }
                }
            }
        }

        private void BuidlerPaperCount()
        {
            // Adds the strings "1" to "100", since the loop bound 101 is exclusive. Each call
            // appends again, so the method expects to run once on an empty combo box.
            for (int i = 1; i < 101; i++)
            {
                cbiPaperNewCount.Items.Add(i.ToString());
            }
            // Index 0 selects "1" as the default paper count.
            cbiPaperNewCount.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取所有的计划
        /// </summary>
        private void GetAllSolution()
        {
            // The query is picked by the first branch that matches, in this order. An admin
            // account with rank 1 and an empty GroupID sees every solution. Rank 2 sees its
            // faculty's solutions by GroupID, and rank 3 sees its major's solutions by GroupID and
            // user name. Rank 4 in the part-time group sees every solution. A user that matches
            // none of these keeps the empty DataTable created here.
            Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
            System.Data.DataTable dt = new System.Data.DataTable();
            if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
            {
                dt = sm.GetAllSolutionBaseInfo(false);
            }
            else if (Program._ULSInfo.Rank == 2)
            {
                dt = sm.GetFacultySolution(Program._ULSInfo.GroupID, false);
            }
            else if (Program._ULSInfo.Rank == 3)
            {
                dt = sm.GetMajorSolution(Program._ULSInfo.GroupID, Program._ULSInfo.Name, false);
            }
            else if (Program._ULSInfo.GroupID.Equals(UserLoginManager.PartTimeID) && Program._ULSInfo.Rank == 4)
            {
                dt = sm.GetAllSolutionBaseInfo(false);
            }
            // A table with no columns, which is the case for the unmatched-user path, is still
            // bound so the grid is emptied. SolutionToolBoxState is then called before returning,
            // so the toolbar reflects a grid with no rows.
            if (dt.Columns.Count == 0)
            {
                this.dgvSolution.DataSource = dt;
                SolutionToolBoxState();
                return;
            }
            // Column captions are formatted before binding, and the loop below copies them into
            // the headers by position. The grid's own header text comes from ColumnName and not
            // from Caption.
            sm.FormatSolutionColumnName(dt.Columns);
            this.dgvSolution.DataSource = dt;
            // The named lookup returns null if the result has no column called "ID", "Num" or
            // "CourseTitle", and setting Visible on null throws. Every query above must therefore
            // return these columns.
            this.dgvSolution.Columns["ID"].Visible = false;
            this.dgvSolution.Columns["Num"].Visible = false;

            this.dgvSolution.Columns["CourseTitle"].Visible = false;
            // SOLUTIONNAME sizes to fit all its cells. Every other column keeps the grid's default
            // sizing.
            dgvSolution.Columns["SOLUTIONNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                // The count guard stops the index from running past the grid's columns when the
                // grid holds fewer columns than the table.
                if (dgvSolution.Columns.Count > i)
                {
                    dgvSolution.Columns[i].HeaderText = dt.Columns[i].Caption;
                }
            }
            // Selecting the first row gives later actions a current solution after each reload. An
            // empty result leaves nothing selected.
            if (dgvSolution.Rows.Count > 0) dgvSolution.Rows[0].Selected = true;
            // Runs after binding and selection, so it sees the final rows and selection.
            SolutionToolBoxState();
        }
    }
}
