/*
 * Copies an exam plan's settings between a SolutionInfo and the pages of a PlanConfigeForm, and
 * sets which plan toolbar items are enabled for the row selected in dgvSolution.
 * GetSolutionAttribute reads the form pages (psBaseInfo, psAnswerAttribute, psBaseAttribute,
 * psDrawoffAttribute, psLoginAttribute, psNetAttribute, psSafetyAttribute, psSubmitAttribute) into
 * the matching option groups of si. SetSolutionAttribute writes them back the other way, after
 * asking ExamSession how many sessions use the plan. Most settings appear in both methods as
 * matching pairs, so a setting added to one must be added to the other or it will not survive a
 * round trip. SolutionToolBoxState reads only the selected grid row and the logged-in user in
 * Program._ULSInfo.
 */
using DataAccessLayer;
using DevComponents.DotNetBar;
using ExamAttribute;
using ExamManager.PlanM;
using Session;
using Solution;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TeacherManager;

namespace ExamManager.PlanM
{
    public partial class PlanManagerForm : OfficeForm
    {
        #region 方法

        /// <summary>
        /// Reads the current value of each form page into si, group by group. From si it reads only
        /// the IsPrivate value it has just set, so any si field not assigned here keeps its old
        /// value; Creater, CreateTime and LasteditTime are never touched. Integer selections from
        /// the form are cast straight to the Solution enums. C# does not range-check such casts, so
        /// an int with no named member is stored as that raw number.
        /// </summary>
        private void GetSolutionAttribute(ref SolutionInfo si, ref PlanConfigeForm pcf)
        {
            //试卷基本信息 
            si.SolutionName = pcf.psBaseInfo.PlanName;
            si.IsStarted = pcf.psBaseInfo.PlanState;
            si.UseMode = (SolutionUseMode)pcf.psBaseInfo.PlanMode;
            si.IsPrivate = pcf.psBaseInfo.PrivateStatus;
            si.IsPublic = pcf.psBaseInfo.PublicStatus;
            si.CourseNum = pcf.psBaseInfo.CourseNum;
            // Keeps the grid row in step with the new sharing flag without reloading the list.
            // With no row selected the grid is left as is. The cell is looked up by the column
            // name isPrivate, which must exist in dgvSolution.
            if (dgvSolution.SelectedRows.Count > 0)
            {
                dgvSolution.SelectedRows[0].Cells["isPrivate"].Value = si.IsPrivate ? "共享" : "自用";
            }
            //答题过程与开放属性
            si.AnswerOption.CIDE = (SolutionCIDE)pcf.psAnswerAttribute.ConditionCLanguageIDE;
            si.AnswerOption.PWIDE = (SolutionPwIDE)pcf.psAnswerAttribute.ConditionPwIDE;
            si.AnswerOption.OfficeCondition = (SolutionOfficeCondition)pcf.psAnswerAttribute.ConditionOffice;
            si.AnswerOption.MssqlCondition = (SolutionMSSQLCondition)pcf.psAnswerAttribute.ConditionSqlServer;
            si.AnswerOption.MSSQLExample = pcf.psAnswerAttribute.MSSQLExample;
            si.AnswerOption.MSSQLPort = pcf.psAnswerAttribute.MSSQLPort;
            si.AnswerOption.VbNetCondition = (SolutionVBNETCondition)pcf.psAnswerAttribute.ConditionVbNet;
            si.AnswerOption.DreamweaverIDE = (SolutionDreamweaverIDE)pcf.psAnswerAttribute.DreamweaverVersion;
            si.AnswerOption.FrontPageIDE = (SolutionFrontPageIDE)pcf.psAnswerAttribute.FrontPageVersion;
            si.AnswerOption.TypeNoErrorChar = pcf.psAnswerAttribute.TypeNoErrorChar;
            si.AnswerOption.AllowPyEnv = pcf.psAnswerAttribute.AllowPyEnv;
            si.AnswerOption.WindowStick = pcf.psAnswerAttribute.WindowStick;
            si.AnswerOption.TypeNoTime = pcf.psAnswerAttribute.TypeNoTime;
            si.AnswerOption.TypeSpeed = pcf.psAnswerAttribute.TypeSpeed;
            si.AnswerOption.TypingCompletion = pcf.psAnswerAttribute.TypingCompletion;
            si.AnswerOption.TypeTime = pcf.psAnswerAttribute.TypeTime;
            //Java
            si.AnswerOption.JavaIDE = (SolutionJavaCondition)pcf.psAnswerAttribute.ConditionJavaIDE;
            // The Java path and default package name are taken verbatim, without the trimming
            // applied to the two passwords in the submit group below.
            si.AnswerOption.JavaPath = pcf.psAnswerAttribute.ConditionJavaIDEPath;
            si.AnswerOption.JavaPackageName = pcf.psAnswerAttribute.JavaDefaultPacketName;

            // EngPlayCount is stored even when EngPlayNoLimit is set, so the count survives if the
            // limit is switched back on.
            si.AnswerOption.EngPlayCount = pcf.psAnswerAttribute.EngPlayCount;
            si.AnswerOption.EngPlayNoLimit = pcf.psAnswerAttribute.EngPlayNoLimit;
            si.AnswerOption.ForbidWinCtrl = pcf.psAnswerAttribute.ForbidWinCtrl;
            si.AnswerOption.InterpretationTime = pcf.psAnswerAttribute.InterpretationTime;
            si.AnswerOption.CaptureImage = pcf.psAnswerAttribute.CaptureImage;
            si.AnswerOption.MainTopMost = pcf.psAnswerAttribute.MainTopMost;
            si.AnswerOption.PhotoTimeNumber = pcf.psAnswerAttribute.PhotoTimeNumber;

            //考试基本属性
            si.BaseOption.ExamPath = pcf.psBaseAttribute.ExamPath;
            si.BaseOption.ExamTime = pcf.psBaseAttribute.ExamTime;
            si.BaseOption.EndNoticeTime = pcf.psBaseAttribute.EndNoticeTime;
            si.BaseOption.KeySign = pcf.psBaseAttribute.KeySign;
            si.BaseOption.ExamBeforeCapture = pcf.psBaseAttribute.ExamBeforeCapture;
            si.BaseOption.InvigilatePassword = pcf.psBaseAttribute.InvigilatePassword;
            si.BaseOption.Notice = pcf.psBaseAttribute.Notice;
            //抽卷属性
            si.DrawoffOption.SelectPaperMethod = (SolutionSelectPaperMethod)pcf.psDrawoffAttribute.SelectPaperMethod;
            si.DrawoffOption.PaperNumber = pcf.psDrawoffAttribute.PaperNumber;
            si.DrawoffOption.OptionalPaper = pcf.psDrawoffAttribute.OptionalPaper;
            si.DrawoffOption.PaperContent = pcf.psDrawoffAttribute.PaperContent;
            si.DrawoffOption.PaperNoSort = pcf.psDrawoffAttribute.PaperNoSort;
            si.DrawoffOption.OptionDisOrder = pcf.psDrawoffAttribute.OptionDisOrder;
            si.DrawoffOption.WorkHigh = pcf.psDrawoffAttribute.WorkHigh;
            si.DrawoffOption.ContinueAnswer = pcf.psDrawoffAttribute.ContinueAnswer;
            si.DrawoffOption.FileUnique = pcf.psDrawoffAttribute.FileUnique;
            si.DrawoffOption.ReportIn = pcf.psDrawoffAttribute.ReportIn;
            si.DrawoffOption.OfficeBtn = pcf.psDrawoffAttribute.OfficeBtn;
            si.DrawoffOption.ExcelBtn = pcf.psDrawoffAttribute.ExcelBtn;
            si.DrawoffOption.UniqueInfo = pcf.psDrawoffAttribute.UniqueInfo;
            //登录属性
            si.LoginOption.NeedStartPassword = pcf.psLoginAttribute.NeedStartPassword;
            si.LoginOption.FixLogin = pcf.psLoginAttribute.FixLogin;
            si.LoginOption.IgnoreMac = pcf.psLoginAttribute.IgnoreMac;
            si.LoginOption.SecondsLogin = pcf.psLoginAttribute.SecondsLogin;
            si.LoginOption.iSecondsInput = pcf.psLoginAttribute.iSecondsInput;
            si.LoginOption.SecondLoginPassword = pcf.psLoginAttribute.SecondLoginPassword;
            si.LoginOption.ShowStudentPhoto = pcf.psLoginAttribute.ShowPhoto;
            si.LoginOption.StartPassword = pcf.psLoginAttribute.StartPassword;
            si.LoginOption.SessionPassword = pcf.psLoginAttribute.SessionPassword;
            //序号登录属性
            si.LoginOption.SequenceLogin = pcf.psLoginAttribute.SequenceLogin;
            si.LoginOption.BookSequence = pcf.psLoginAttribute.BookSequence;
            si.LoginOption.CancelSequence = pcf.psLoginAttribute.CancelSequence;
            si.LoginOption.UseSequencePaper = pcf.psLoginAttribute.UseSequencePaper;
            //时间登录限制
            si.LoginOption.DateVerifyWeek = pcf.psLoginAttribute.DateVerifyWeek;
            si.LoginOption.iBefore = pcf.psLoginAttribute.iBefore;
            si.LoginOption.iAfter = pcf.psLoginAttribute.iAfter;
            si.LoginOption.iSubmit = pcf.psLoginAttribute.iSubmit;
            si.LoginOption.SequenceInfo = pcf.psLoginAttribute.SequenceInfo;
            si.LoginOption.AllowLoginTimeSolt = pcf.psLoginAttribute.AllowLoginTimeSlot;
            // The start and end times are copied whatever AllowLoginTimeSlot holds. When the slot
            // is off, the saved values are whatever the form holds, which starts as the defaults
            // SetSolutionAttribute filled in.
            si.LoginOption.LoginStartTime = pcf.psLoginAttribute.LoginStartTime;
            si.LoginOption.LoginEndTime = pcf.psLoginAttribute.LoginEndTime;
            si.LoginOption.NeedValidCode = pcf.psLoginAttribute.NeedValidCode;
            si.LoginOption.OnlyProgram = pcf.psLoginAttribute.OnlyProgram;
            si.LoginOption.AutoSequence = pcf.psLoginAttribute.AutoSequence;
            si.LoginOption.UseMaxTimes = pcf.psLoginAttribute.UseMaxTimes;
            si.LoginOption.MaxTime = pcf.psLoginAttribute.MaxTime;
            si.LoginOption.UseEverySpace = pcf.psLoginAttribute.UseEverySpace;
            // The form's EverySpaceHour lands in LoginOption.EverySpaceDays. SetSolutionAttribute
            // maps the same pair back, so the number round-trips unchanged.
            si.LoginOption.EverySpaceDays = pcf.psLoginAttribute.EverySpaceHour;
            //网络属性
            si.NetOption.NoIPList = pcf.psNetAttribute.NoList;
            si.NetOption.YesIPList = pcf.psNetAttribute.YesList;
            si.NetOption.UseIPLimit = pcf.psNetAttribute.NetNoList;
            si.NetOption.NoHostList = pcf.psNetAttribute.NoHostList;
            si.NetOption.YesHostList = pcf.psNetAttribute.YesHostList;
            si.NetOption.UseHostLimit = pcf.psNetAttribute.HostNoList;
            si.NetOption.NoMacList = pcf.psNetAttribute.NoMacList;
            si.NetOption.YesMacList = pcf.psNetAttribute.YesMacList;
            si.NetOption.UseMacLimit = pcf.psNetAttribute.MacNoList;
            //安全属性
            si.SafeOption.CloseShare = pcf.psSafetyAttribute.CloseShare;
            si.SafeOption.CloseSoft = pcf.psSafetyAttribute.CloseSoft;
            si.SafeOption.CloseSoftList = pcf.psSafetyAttribute.CloseSoftList;
            si.SafeOption.OKSoft = pcf.psSafetyAttribute.OKSoft;
            // A null allow-list from the form is stored as an empty string, so
            // si.SafeOption.OKSoftList is never null after this call. CloseSoftList has no such
            // guard and is copied as is.
            si.SafeOption.OKSoftList = pcf.psSafetyAttribute.OKSoftList == null ? "" : pcf.psSafetyAttribute.OKSoftList;
            si.SafeOption.CloseUSB = pcf.psSafetyAttribute.CloseUSB;
            si.SafeOption.HideRenWuLan = pcf.psSafetyAttribute.HideRenWuLan;
            si.SafeOption.ShowStuInfo = pcf.psSafetyAttribute.ShowStuInfo;
            si.SafeOption.ChangeSaveFile = pcf.psSafetyAttribute.ChangeSaveFileContent;
            si.SafeOption.TickSaveFile = pcf.psSafetyAttribute.TickSaveFileContent;

            //提交属性
            si.SubmitOption.ShowEvalDetail = pcf.psSubmitAttribute.ShowEvalDetail; ;
            si.SubmitOption.ShowQScoreDetail = pcf.psSubmitAttribute.ShowQScoreDetail; ;
            si.SubmitOption.SubmitNeedPwd = pcf.psSubmitAttribute.SubmitNeedPwd; ;
            // The submit password is trimmed, so " 1234 " is saved as "1234". If the form returns
            // null here, Trim throws a NullReferenceException and the rest of the copy does not
            // run.
            si.SubmitOption.SubmitTxtPwd = pcf.psSubmitAttribute.SubmitTxtPwd.Trim(); ;
            si.SubmitOption.MutiScore = pcf.psSubmitAttribute.MutiScore; ;
            si.SubmitOption.JZMutiScore = pcf.psSubmitAttribute.JZMutiScore;
            si.SubmitOption.NoAnswerNotice = pcf.psSubmitAttribute.NoAnswerNotice;
            si.SubmitOption.SkipOffice = pcf.psSubmitAttribute.SkipOffice;
            //将实训的成绩直接显示为教考的成绩，即不成分
            si.SubmitOption.ExerciseBuildResult = pcf.psSubmitAttribute.ExerciseBuildResult;
            si.SubmitOption.NumberUnShowed = pcf.psSubmitAttribute.NumberUnShowed;
            si.SubmitOption.ShowPaper = pcf.psSubmitAttribute.ShowPaperDetail;
            si.SubmitOption.ShowQAnalyze = pcf.psSubmitAttribute.ShowQAnalyze;
            si.SubmitOption.HideObjReport = pcf.psSubmitAttribute.HideObjReport;
            si.SubmitOption.ShowRightAnswer = pcf.psSubmitAttribute.ShowAnswerDetail;
            si.SubmitOption.ShowScoreDetail = pcf.psSubmitAttribute.ShowScoreDetail;
            si.SubmitOption.ShowPSFinalScore = pcf.psSubmitAttribute.ShowPSFinalScore;
            si.SubmitOption.SubmitContent = (SolutionSubmitContent)pcf.psSubmitAttribute.SubmitContent;
            si.SubmitOption.ClearExamPath = pcf.psSubmitAttribute.ClearExamPath;
            si.SubmitOption.SaveExamDir = pcf.psSubmitAttribute.SaveExamDir;
            // Trimmed the same way as SubmitTxtPwd. SetSolutionAttribute copies both back
            // untrimmed, so trimming happens only on the way into si.
            si.SubmitOption.ExamSavePwd = pcf.psSubmitAttribute.ExamSavePwd.Trim();
            si.SubmitOption.AutoSystemControl = pcf.psSubmitAttribute.AutoSystemControl;
            si.SubmitOption.SystemControl = (SolutionSystemControl)pcf.psSubmitAttribute.SystemControl;
            si.SubmitOption.CustomState = pcf.psSubmitAttribute.CustomState;
            si.SubmitOption.PsPass = pcf.psSubmitAttribute.PsPass;
            si.SubmitOption.JsPass = pcf.psSubmitAttribute.JsPass;
            si.SubmitOption.ScoreSet = pcf.psSubmitAttribute.ScoreSet;
            si.SubmitOption.SumScore = pcf.psSubmitAttribute.SumScore;
            //计分比例
            si.SubmitOption.psScale = pcf.psSubmitAttribute.psScale;
            si.SubmitOption.czScale = pcf.psSubmitAttribute.czScale;
            si.SubmitOption.jkScale = pcf.psSubmitAttribute.jkScale;
            si.SubmitOption.AppointScore = pcf.psSubmitAttribute.AppointScore;
        }


        /// <summary>
        /// Fills the form pages from si, the reverse of GetSolutionAttribute. It also fills display
        /// fields (Creater, CreateTime, LastEditTime) and the PlanModeEdit flag, which
        /// GetSolutionAttribute never reads back. Each call costs one query through ExamSession,
        /// because mode locking depends on how many sessions use si.id.
        /// </summary>
        private void SetSolutionAttribute(ref SolutionInfo si, ref PlanConfigeForm pcf)
        {
            // The session count is looked up by the plan's id through the info connection string
            // in Program._Confige. sessioncount starts at 0, so if GetSessionCount leaves it
            // unchanged, the plan counts as unused and its mode stays editable.
            Session.ExamSession es = new ExamSession(Program._Confige.InfoConnString);
            int sessioncount = 0;
            es.GetSessionCount(si.id, ref sessioncount);
            //试卷基本信息 
            pcf.psBaseInfo.PlanMode = (int)si.UseMode;
            pcf.psBaseInfo.PlanName = si.SolutionName;
            pcf.psBaseInfo.PlanState = si.IsStarted;
            pcf.psBaseInfo.Creater = si.Creater;
            pcf.psBaseInfo.CreateTime = si.CreateTime;
            pcf.psBaseInfo.LastEditTime = si.LasteditTime;
            pcf.psBaseInfo.PrivateStatus = si.IsPrivate;
            pcf.psBaseInfo.PublicStatus = si.IsPublic;
            pcf.psBaseInfo.CourseNum = si.CourseNum;
            // A plan in 训练模式 (exercise, SUM_EXERCISE) gets a locked mode once any session uses it. For example, a
            // session count of 3 makes PlanModeEdit false and a count of 0 makes it true. Every
            // other mode always stays editable, whatever the count.
            if (si.UseMode == SolutionUseMode.SUM_EXERCISE)
            {
                //训练模式下，如果应用的场次数大于零，则将模式设定变为不可编辑状态
                pcf.psBaseInfo.PlanModeEdit = sessioncount > 0 ? false : true;
            }
            else
            {
                pcf.psBaseInfo.PlanModeEdit = true;
            }

            //答题过程与开放属性
            pcf.psAnswerAttribute.ConditionCLanguageIDE = (int)si.AnswerOption.CIDE;
            pcf.psAnswerAttribute.ConditionPwIDE = (int)si.AnswerOption.PWIDE;
            pcf.psAnswerAttribute.MSSQLExample = si.AnswerOption.MSSQLExample;
            pcf.psAnswerAttribute.MSSQLPort = si.AnswerOption.MSSQLPort;
            pcf.psAnswerAttribute.ConditionOffice = (int)si.AnswerOption.OfficeCondition;
            pcf.psAnswerAttribute.ConditionSqlServer = (int)si.AnswerOption.MssqlCondition; //SqlServer
            pcf.psAnswerAttribute.ConditionVbNet = (int)si.AnswerOption.VbNetCondition;  //VbNet
            pcf.psAnswerAttribute.FrontPageVersion = (int)si.AnswerOption.FrontPageIDE;//FrontPage
            pcf.psAnswerAttribute.DreamweaverVersion = (int)si.AnswerOption.DreamweaverIDE;//Dreamweaver
            pcf.psAnswerAttribute.FrontPageVersion = (int)si.AnswerOption.FrontPageIDE;//FrontPage
            pcf.psAnswerAttribute.AllowPyEnv = si.AnswerOption.AllowPyEnv;
            pcf.psAnswerAttribute.TypeNoErrorChar = si.AnswerOption.TypeNoErrorChar;//允许错字
            pcf.psAnswerAttribute.WindowStick = si.AnswerOption.WindowStick;
            pcf.psAnswerAttribute.TypeNoTime = si.AnswerOption.TypeNoTime;//允许时间
            pcf.psAnswerAttribute.TypeSpeed = si.AnswerOption.TypeSpeed;//允许速度
            pcf.psAnswerAttribute.TypingCompletion = si.AnswerOption.TypingCompletion;//允许完成率
            pcf.psAnswerAttribute.TypeTime = si.AnswerOption.TypeTime;//打字题时间
            //Java
            pcf.psAnswerAttribute.ConditionJavaIDE = (int)si.AnswerOption.JavaIDE;
            pcf.psAnswerAttribute.ConditionJavaIDEPath = si.AnswerOption.JavaPath;
            pcf.psAnswerAttribute.JavaDefaultPacketName = si.AnswerOption.JavaPackageName;

            //听力和观察
            pcf.psAnswerAttribute.EngPlayCount = si.AnswerOption.EngPlayCount;
            pcf.psAnswerAttribute.EngPlayNoLimit = si.AnswerOption.EngPlayNoLimit;
            pcf.psAnswerAttribute.ForbidWinCtrl = si.AnswerOption.ForbidWinCtrl;
            pcf.psAnswerAttribute.InterpretationTime = si.AnswerOption.InterpretationTime;
            pcf.psAnswerAttribute.CaptureImage = si.AnswerOption.CaptureImage;
            pcf.psAnswerAttribute.MainTopMost = si.AnswerOption.MainTopMost;
            pcf.psAnswerAttribute.PhotoTimeNumber = si.AnswerOption.PhotoTimeNumber;

            //考试基本属性
            pcf.psBaseAttribute.ExamPath = si.BaseOption.ExamPath;
            pcf.psBaseAttribute.ExamTime = si.BaseOption.ExamTime;
            pcf.psBaseAttribute.EndNoticeTime = si.BaseOption.EndNoticeTime;
            pcf.psBaseAttribute.KeySign = si.BaseOption.KeySign;
            pcf.psBaseAttribute.ExamBeforeCapture = si.BaseOption.ExamBeforeCapture;
            pcf.psBaseAttribute.Notice = si.BaseOption.Notice;
            pcf.psBaseAttribute.InvigilatePassword = si.BaseOption.InvigilatePassword;
            //抽卷属性
            pcf.psDrawoffAttribute.SelectPaperMethod = (int)si.DrawoffOption.SelectPaperMethod;
            pcf.psDrawoffAttribute.PaperNumber = si.DrawoffOption.PaperNumber;
            pcf.psDrawoffAttribute.OptionalPaper = si.DrawoffOption.OptionalPaper;
            pcf.psDrawoffAttribute.PaperContent = si.DrawoffOption.PaperContent;
            pcf.psDrawoffAttribute.PaperNoSort = si.DrawoffOption.PaperNoSort;
            pcf.psDrawoffAttribute.OptionDisOrder = si.DrawoffOption.OptionDisOrder;
            pcf.psDrawoffAttribute.WorkHigh = si.DrawoffOption.WorkHigh;
            pcf.psDrawoffAttribute.ContinueAnswer = si.DrawoffOption.ContinueAnswer;
            pcf.psDrawoffAttribute.FileUnique = si.DrawoffOption.FileUnique;
            pcf.psDrawoffAttribute.ReportIn = si.DrawoffOption.ReportIn;
            pcf.psDrawoffAttribute.OfficeBtn = si.DrawoffOption.OfficeBtn;
            pcf.psDrawoffAttribute.ExcelBtn = si.DrawoffOption.ExcelBtn;
            pcf.psDrawoffAttribute.UniqueInfo = si.DrawoffOption.UniqueInfo;
            //登录属性
            pcf.psLoginAttribute.NeedStartPassword = si.LoginOption.NeedStartPassword;
            pcf.psLoginAttribute.FixLogin = si.LoginOption.FixLogin;
            pcf.psLoginAttribute.IgnoreMac = si.LoginOption.IgnoreMac;
            pcf.psLoginAttribute.SecondsLogin = si.LoginOption.SecondsLogin;
            pcf.psLoginAttribute.iSecondsInput = si.LoginOption.iSecondsInput;
            pcf.psLoginAttribute.SecondLoginPassword = si.LoginOption.SecondLoginPassword;
            pcf.psLoginAttribute.ShowPhoto = si.LoginOption.ShowStudentPhoto;
            pcf.psLoginAttribute.StartPassword = si.LoginOption.StartPassword;
            //序号登录属性
            pcf.psLoginAttribute.SequenceLogin = si.LoginOption.SequenceLogin;
            pcf.psLoginAttribute.BookSequence = si.LoginOption.BookSequence;
            pcf.psLoginAttribute.CancelSequence = si.LoginOption.CancelSequence;
            pcf.psLoginAttribute.DateVerifyWeek = si.LoginOption.DateVerifyWeek;
            pcf.psLoginAttribute.UseSequencePaper = si.LoginOption.UseSequencePaper;
            pcf.psLoginAttribute.iBefore = si.LoginOption.iBefore;
            pcf.psLoginAttribute.iAfter = si.LoginOption.iAfter;
            pcf.psLoginAttribute.iSubmit = si.LoginOption.iSubmit;
            pcf.psLoginAttribute.SessionPassword = si.LoginOption.SessionPassword;
            pcf.psLoginAttribute.SequenceInfo = si.LoginOption.SequenceInfo;
            pcf.psLoginAttribute.AllowLoginTimeSlot = si.LoginOption.AllowLoginTimeSolt;
            // When a login time slot is set, the stored start and end strings are shown as saved.
            // Otherwise the form gets a fresh window from now to the same time one day later. For
            // example, a now of 08:30:00 gives an end of 08:30:00 on the next day, both formatted
            // as yyyy/MM/dd HH:mm:ss on a 24-hour clock. In .NET the / in that pattern becomes the
            // current culture's date separator.
            if (si.LoginOption.AllowLoginTimeSolt)
            {
                pcf.psLoginAttribute.LoginStartTime = si.LoginOption.LoginStartTime;
                pcf.psLoginAttribute.LoginEndTime = si.LoginOption.LoginEndTime;
            }
            else
            {
                pcf.psLoginAttribute.LoginStartTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                pcf.psLoginAttribute.LoginEndTime = DateTime.Now.AddDays(1).ToString("yyyy/MM/dd HH:mm:ss");
            }
            pcf.psLoginAttribute.NeedValidCode = si.LoginOption.NeedValidCode;
            pcf.psLoginAttribute.OnlyProgram = si.LoginOption.OnlyProgram;
            pcf.psLoginAttribute.AutoSequence = si.LoginOption.AutoSequence;
            pcf.psLoginAttribute.UseMaxTimes = si.LoginOption.UseMaxTimes;
            pcf.psLoginAttribute.MaxTime = si.LoginOption.MaxTime;
            pcf.psLoginAttribute.UseEverySpace = si.LoginOption.UseEverySpace;
            pcf.psLoginAttribute.EverySpaceHour = si.LoginOption.EverySpaceDays;
            //网络属性
            pcf.psNetAttribute.NoList = si.NetOption.NoIPList;
            pcf.psNetAttribute.YesList = si.NetOption.YesIPList;
            pcf.psNetAttribute.NetNoList = si.NetOption.UseIPLimit;
            pcf.psNetAttribute.NoHostList = si.NetOption.NoHostList;
            pcf.psNetAttribute.YesHostList = si.NetOption.YesHostList;
            pcf.psNetAttribute.HostNoList = si.NetOption.UseHostLimit;
            pcf.psNetAttribute.NoMacList = si.NetOption.NoMacList;
            pcf.psNetAttribute.YesMacList = si.NetOption.YesMacList;
            pcf.psNetAttribute.MacNoList = si.NetOption.UseMacLimit;
            //安全属性
            pcf.psSafetyAttribute.CloseShare = si.SafeOption.CloseShare;
            pcf.psSafetyAttribute.CloseSoft = si.SafeOption.CloseSoft;
            pcf.psSafetyAttribute.CloseSoftList = si.SafeOption.CloseSoftList;
            pcf.psSafetyAttribute.CloseUSB = si.SafeOption.CloseUSB;
            pcf.psSafetyAttribute.OKSoft = si.SafeOption.OKSoft;
            pcf.psSafetyAttribute.HideRenWuLan = si.SafeOption.HideRenWuLan;
            pcf.psSafetyAttribute.ShowStuInfo = si.SafeOption.ShowStuInfo;
            pcf.psSafetyAttribute.ChangeSaveFileContent = si.SafeOption.ChangeSaveFile;
            pcf.psSafetyAttribute.TickSaveFileContent = si.SafeOption.TickSaveFile;
            // Same null-to-empty rule as in GetSolutionAttribute, so the form's OKSoftList is
            // never given null.
            pcf.psSafetyAttribute.OKSoftList = si.SafeOption.OKSoftList == null ? "" : si.SafeOption.OKSoftList;
            //提交属性
            pcf.psSubmitAttribute.ShowEvalDetail = si.SubmitOption.ShowEvalDetail;
            pcf.psSubmitAttribute.ShowQScoreDetail = si.SubmitOption.ShowQScoreDetail;
            pcf.psSubmitAttribute.SubmitNeedPwd = si.SubmitOption.SubmitNeedPwd;
            // Passwords are passed back as stored; any trimming already happened when
            // GetSolutionAttribute saved them.
            pcf.psSubmitAttribute.SubmitTxtPwd = si.SubmitOption.SubmitTxtPwd;
            pcf.psSubmitAttribute.MutiScore = si.SubmitOption.MutiScore;
            pcf.psSubmitAttribute.JZMutiScore = si.SubmitOption.JZMutiScore;
            pcf.psSubmitAttribute.NoAnswerNotice = si.SubmitOption.NoAnswerNotice;
            pcf.psSubmitAttribute.SkipOffice = si.SubmitOption.SkipOffice;
            //将实训的成绩直接显示为教考的成绩，即不成分
            pcf.psSubmitAttribute.ExerciseBuildResult = si.SubmitOption.ExerciseBuildResult;
            pcf.psSubmitAttribute.NumberUnShowed = si.SubmitOption.NumberUnShowed;
            pcf.psSubmitAttribute.ShowPaperDetail = si.SubmitOption.ShowPaper;
            pcf.psSubmitAttribute.ShowQAnalyze = si.SubmitOption.ShowQAnalyze;
            pcf.psSubmitAttribute.ShowAnswerDetail = si.SubmitOption.ShowRightAnswer;
            pcf.psSubmitAttribute.ShowScoreDetail = si.SubmitOption.ShowScoreDetail;
            pcf.psSubmitAttribute.HideObjReport = si.SubmitOption.HideObjReport;
            pcf.psSubmitAttribute.ShowPSFinalScore = si.SubmitOption.ShowPSFinalScore;
            // SubmitContent and SystemControl go back as ints, mirroring the enum casts in
            // GetSolutionAttribute.
            pcf.psSubmitAttribute.SubmitContent = (int)si.SubmitOption.SubmitContent;
            pcf.psSubmitAttribute.ClearExamPath = si.SubmitOption.ClearExamPath;
            pcf.psSubmitAttribute.SaveExamDir = si.SubmitOption.SaveExamDir;
            pcf.psSubmitAttribute.ExamSavePwd = si.SubmitOption.ExamSavePwd;
            pcf.psSubmitAttribute.AutoSystemControl = si.SubmitOption.AutoSystemControl;
            pcf.psSubmitAttribute.SystemControl = (int)si.SubmitOption.SystemControl;
            pcf.psSubmitAttribute.CustomState = si.SubmitOption.CustomState;
            pcf.psSubmitAttribute.PsPass = si.SubmitOption.PsPass;
            pcf.psSubmitAttribute.JsPass = si.SubmitOption.JsPass;
            pcf.psSubmitAttribute.ScoreSet = si.SubmitOption.ScoreSet;
            pcf.psSubmitAttribute.SumScore = si.SubmitOption.SumScore;
            //计分比例
            pcf.psSubmitAttribute.psScale = si.SubmitOption.psScale;
            pcf.psSubmitAttribute.czScale = si.SubmitOption.czScale;
            pcf.psSubmitAttribute.jkScale = si.SubmitOption.jkScale;
            pcf.psSubmitAttribute.AppointScore = si.SubmitOption.AppointScore;
        }


        //试卷可用状态

        private void SolutionToolBoxState()
        {
            // Every plan action in the list below is first enabled exactly when a row is selected,
            // and the checks that follow narrow that for the row. biBeforeExamFile is not in this
            // first list, so with no row selected it keeps whatever state it had.
            bool isSelectRow = false;
            if (dgvSolution.SelectedRows.Count > 0)
            {
                isSelectRow = true;
            }
            biPlanConfige.Enabled = isSelectRow;
            biPlanExport.Enabled = isSelectRow;
            biPlanStart.Enabled = isSelectRow;
            biPlanStop.Enabled = isSelectRow;
            biStart.Enabled = isSelectRow;
            biStop.Enabled = isSelectRow;
            biPlanDelete.Enabled = isSelectRow;
            biImportStudent.Enabled = isSelectRow;
            biImport.Enabled = isSelectRow;
            biSessionPassword.Enabled = isSelectRow;
            biCopySolution.Enabled = isSelectRow;
            if (isSelectRow)
            {
                // Start and stop are decided from the displayed ISSTARTED text. The exact string
                // 启动 disables Start, and any other text disables Stop, so one of the pair is
                // always left enabled for a selected row.
                if (dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value.ToString().Equals("启动"))
                {
                    biPlanStart.Enabled = false;
                }
                else
                {
                    biPlanStop.Enabled = false;
                }

                // The second pair, biStart and biStop, follows the same rule only while partTool
                // is visible. When partTool is hidden, both stay enabled from the first step.
                if (partTool.Visible)
                {
                    if (dgvSolution.SelectedRows[0].Cells["ISSTARTED"].Value.ToString().Equals("启动"))
                    {
                        biStart.Enabled = false;
                    }
                    else
                    {
                        biStop.Enabled = false;
                    }
                }

                // Session and import actions depend on the USEMODE text. 练习模式 turns off the
                // session password, student import, before-exam file and import. 考试模式 and 实验模式
                // turn all four on. Any other text keeps the password and both imports but turns
                // the before-exam file off. These are exact text matches, so renaming a mode label
                // shown in the grid changes which branch runs.
                if (dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString().Equals("练习模式"))
                {
                    biSessionPassword.Enabled = false;
                    biImportStudent.Enabled = false;
                    biBeforeExamFile.Enabled = false;
                    biImport.Enabled = false;
                }
                else if (("考试模式".Equals(dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString()))
                                || (dgvSolution.SelectedRows[0].Cells["USEMODE"].Value.ToString().Equals("实验模式")))
                {
                    biSessionPassword.Enabled = biImportStudent.Enabled = biBeforeExamFile.Enabled = true;
                    biImport.Enabled = true;
                }
                else
                {
                    biSessionPassword.Enabled = biImportStudent.Enabled = true;
                    biImport.Enabled = true;
                    biBeforeExamFile.Enabled = false;
                }



                //如果是管理员或者是教师就显示按钮可以操作的按钮
                if (TeacherManager.UserLoginManager.AdminID.Equals(Program._ULSInfo.ID)
                    || Program._ULSInfo.Name.Trim().Equals(dgvSolution.SelectedRows[0].Cells["CREATER"].Value.ToString()))
                {
                    // Deletion is allowed when the logged-in ID equals UserLoginManager.AdminID,
                    // or when the user's trimmed Name equals the CREATER cell text. string.Equals
                    // is ordinal and case-sensitive and the cell text is not trimmed, so a stray
                    // space in CREATER makes the names differ.
                    biPlanDelete.Enabled = true;
                }
                else
                {
                    // Any other user loses delete on this row. The ownership test changes only
                    // biPlanDelete, not the other actions set above.
                    biPlanDelete.Enabled = false;
                }
            }
        }
        #endregion
    }
}
