#pragma warning disable 1591

namespace SystemSetting
{
    public partial class StartPage
        : global::System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.pLeft = new System.Windows.Forms.Panel();
            this.pbAboutEdge = new System.Windows.Forms.PictureBox();
            this.pbAncillaryFunction = new System.Windows.Forms.PictureBox();
            this.pbPhoneOtherDevice = new System.Windows.Forms.PictureBox();
            this.pbResetSetting = new System.Windows.Forms.PictureBox();
            this.pbSystemPerformance = new System.Windows.Forms.PictureBox();
            this.pbPrinter = new System.Windows.Forms.PictureBox();
            this.pbLanguage = new System.Windows.Forms.PictureBox();
            this.pbEdgeBar = new System.Windows.Forms.PictureBox();
            this.pbFamilySecurity = new System.Windows.Forms.PictureBox();
            this.pbDownload = new System.Windows.Forms.PictureBox();
            this.pbDefaultWebBrower = new System.Windows.Forms.PictureBox();
            this.pbCookie = new System.Windows.Forms.PictureBox();
            this.pbShareCopyPaste = new System.Windows.Forms.PictureBox();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbStartHomeNewTab = new System.Windows.Forms.PictureBox();
            this.pbAppearance = new System.Windows.Forms.PictureBox();
            this.pbSearchService = new System.Windows.Forms.PictureBox();
            this.pbUserProfile = new System.Windows.Forms.PictureBox();
            this.pMiddleContent = new System.Windows.Forms.Panel();
            this.pLanguage = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.linkLabel15 = new System.Windows.Forms.LinkLabel();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.pbSelectTranslatePage = new System.Windows.Forms.PictureBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.label138 = new System.Windows.Forms.Label();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.cbOtherOSRegion = new System.Windows.Forms.ComboBox();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.panel62 = new System.Windows.Forms.Panel();
            this.pictureBox75 = new System.Windows.Forms.PictureBox();
            this.label143 = new System.Windows.Forms.Label();
            this.panel65 = new System.Windows.Forms.Panel();
            this.label144 = new System.Windows.Forms.Label();
            this.pbSynonymSpellAdvice = new System.Windows.Forms.PictureBox();
            this.label146 = new System.Windows.Forms.Label();
            this.pbUseWriteHelp = new System.Windows.Forms.PictureBox();
            this.panel67 = new System.Windows.Forms.Panel();
            this.label150 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.panel69 = new System.Windows.Forms.Panel();
            this.label184 = new System.Windows.Forms.Label();
            this.pictureBox90 = new System.Windows.Forms.PictureBox();
            this.panel70 = new System.Windows.Forms.Panel();
            this.label126 = new System.Windows.Forms.Label();
            this.label185 = new System.Windows.Forms.Label();
            this.label186 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.pShareCopyPaste = new System.Windows.Forms.Panel();
            this.linkLabel18 = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pbEveryDownloadAskWhatToDo = new System.Windows.Forms.PictureBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.pDefaultWebBrower = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cbAlowReloadWebInIE = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbIEWebOpenInEdge = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.btnEdgeIsDefaultWebBrower = new System.Windows.Forms.Button();
            this.lblDefaultBrower = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.pEdgeBar = new System.Windows.Forms.Panel();
            this.linkLabel17 = new System.Windows.Forms.LinkLabel();
            this.linkLabel16 = new System.Windows.Forms.LinkLabel();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.button15 = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.panel66 = new System.Windows.Forms.Panel();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.label132 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.panel76 = new System.Windows.Forms.Panel();
            this.label148 = new System.Windows.Forms.Label();
            this.pbOpenEdgeBarOnStart = new System.Windows.Forms.PictureBox();
            this.pAncillaryFunction = new System.Windows.Forms.Panel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.pictureBox53 = new System.Windows.Forms.PictureBox();
            this.label231 = new System.Windows.Forms.Label();
            this.panel47 = new System.Windows.Forms.Panel();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.label206 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.pbTextCursorNaviPage = new System.Windows.Forms.PictureBox();
            this.panel46 = new System.Windows.Forms.Panel();
            this.label203 = new System.Windows.Forms.Label();
            this.pbOpenDevelopToolF12 = new System.Windows.Forms.PictureBox();
            this.label205 = new System.Windows.Forms.Label();
            this.panel45 = new System.Windows.Forms.Panel();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.label204 = new System.Windows.Forms.Label();
            this.panel44 = new System.Windows.Forms.Panel();
            this.label202 = new System.Windows.Forms.Label();
            this.pbSelectTextShowTinyMenu = new System.Windows.Forms.PictureBox();
            this.panel43 = new System.Windows.Forms.Panel();
            this.label201 = new System.Windows.Forms.Label();
            this.pbCloseWindowAsk = new System.Windows.Forms.PictureBox();
            this.panel42 = new System.Windows.Forms.Panel();
            this.label199 = new System.Windows.Forms.Label();
            this.pbScreenReaderExplain = new System.Windows.Forms.PictureBox();
            this.label200 = new System.Windows.Forms.Label();
            this.panel41 = new System.Windows.Forms.Panel();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label197 = new System.Windows.Forms.Label();
            this.label198 = new System.Windows.Forms.Label();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.cbPageZoomPercent = new System.Windows.Forms.ComboBox();
            this.linkLabel6 = new System.Windows.Forms.LinkLabel();
            this.label194 = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.panel33 = new System.Windows.Forms.Panel();
            this.label195 = new System.Windows.Forms.Label();
            this.pbHightVisiablityOutline = new System.Windows.Forms.PictureBox();
            this.panel39 = new System.Windows.Forms.Panel();
            this.label217 = new System.Windows.Forms.Label();
            this.label220 = new System.Windows.Forms.Label();
            this.pbDownloadStartShowMenu = new System.Windows.Forms.PictureBox();
            this.label235 = new System.Windows.Forms.Label();
            this.pSearchService = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pAppearance = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.pUserProfile = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.button9 = new System.Windows.Forms.Button();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.pStartHomeNewTab = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.button8 = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.button6 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.pbPreloadNewTab = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.panel71 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.pbToolBarShowHomeButton = new System.Windows.Forms.PictureBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.pCookie = new System.Windows.Forms.Panel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.pDownload = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.pbStartDownloadShowMenu = new System.Windows.Forms.PictureBox();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.pbOpenOfficeFileInEdge = new System.Windows.Forms.PictureBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.lblDownloadSaveLocation = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.label82 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.pbDownloadAskWhatToDo = new System.Windows.Forms.PictureBox();
            this.pSystemPerformance = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.cbSetTabSleepAfterTime = new System.Windows.Forms.ComboBox();
            this.label160 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.panel53 = new System.Windows.Forms.Panel();
            this.label158 = new System.Windows.Forms.Label();
            this.label159 = new System.Windows.Forms.Label();
            this.pbFadeOutSleepTab = new System.Windows.Forms.PictureBox();
            this.panel52 = new System.Windows.Forms.Panel();
            this.label156 = new System.Windows.Forms.Label();
            this.label157 = new System.Windows.Forms.Label();
            this.pbTabSleepSaveSource = new System.Windows.Forms.PictureBox();
            this.label155 = new System.Windows.Forms.Label();
            this.panel37 = new System.Windows.Forms.Panel();
            this.label154 = new System.Windows.Forms.Label();
            this.pbHardwareSpeed = new System.Windows.Forms.PictureBox();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.cbOpenEfficiencyMode = new System.Windows.Forms.ComboBox();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.panel55 = new System.Windows.Forms.Panel();
            this.pictureBox56 = new System.Windows.Forms.PictureBox();
            this.label177 = new System.Windows.Forms.Label();
            this.panel50 = new System.Windows.Forms.Panel();
            this.label169 = new System.Windows.Forms.Label();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.label170 = new System.Windows.Forms.Label();
            this.panel51 = new System.Windows.Forms.Panel();
            this.button21 = new System.Windows.Forms.Button();
            this.label162 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.panel56 = new System.Windows.Forms.Panel();
            this.pbStartEnhance = new System.Windows.Forms.PictureBox();
            this.linkLabel9 = new System.Windows.Forms.LinkLabel();
            this.label178 = new System.Windows.Forms.Label();
            this.label179 = new System.Windows.Forms.Label();
            this.panel59 = new System.Windows.Forms.Panel();
            this.label232 = new System.Windows.Forms.Label();
            this.pbEdgeCloseBackRunAppExtend = new System.Windows.Forms.PictureBox();
            this.panel60 = new System.Windows.Forms.Panel();
            this.label233 = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.pbImproveGaming = new System.Windows.Forms.PictureBox();
            this.label236 = new System.Windows.Forms.Label();
            this.pFamilySecurity = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.pPhoneOtherDevice = new System.Windows.Forms.Panel();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.label181 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.linkLabel14 = new System.Windows.Forms.LinkLabel();
            this.linkLabel13 = new System.Windows.Forms.LinkLabel();
            this.linkLabel12 = new System.Windows.Forms.LinkLabel();
            this.linkLabel11 = new System.Windows.Forms.LinkLabel();
            this.label174 = new System.Windows.Forms.Label();
            this.linkLabel10 = new System.Windows.Forms.LinkLabel();
            this.label173 = new System.Windows.Forms.Label();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label168 = new System.Windows.Forms.Label();
            this.label172 = new System.Windows.Forms.Label();
            this.label167 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.label165 = new System.Windows.Forms.Label();
            this.button26 = new System.Windows.Forms.Button();
            this.label187 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label189 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.pPrinter = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label182 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.pResetSetting = new System.Windows.Forms.Panel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.pbResetSet = new System.Windows.Forms.PictureBox();
            this.label244 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.pAboutEdge = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.button29 = new System.Windows.Forms.Button();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.label215 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.label211 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.pictureBox49 = new System.Windows.Forms.PictureBox();
            this.label208 = new System.Windows.Forms.Label();
            this.label209 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.label212 = new System.Windows.Forms.Label();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.label229 = new System.Windows.Forms.Label();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label230 = new System.Windows.Forms.Label();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.label228 = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label218 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label225 = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.pictureBox51 = new System.Windows.Forms.PictureBox();
            this.label223 = new System.Windows.Forms.Label();
            this.pbDownloadUpdateFlow = new System.Windows.Forms.PictureBox();
            this.label222 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label213 = new System.Windows.Forms.Label();
            this.label219 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pContent = new System.Windows.Forms.Panel();
            this.pSetting = new System.Windows.Forms.Panel();
            this.pHome = new System.Windows.Forms.Panel();
            this.pTopContent = new System.Windows.Forms.Panel();
            this.pNavi = new System.Windows.Forms.Panel();
            this.pNaviRight = new System.Windows.Forms.Panel();
            this.pictureBox59 = new System.Windows.Forms.PictureBox();
            this.pictureBox58 = new System.Windows.Forms.PictureBox();
            this.pbMenu = new System.Windows.Forms.PictureBox();
            this.pictureBox55 = new System.Windows.Forms.PictureBox();
            this.pNaviContent = new System.Windows.Forms.Panel();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pTab = new System.Windows.Forms.Panel();
            this.pbEdgeAddTabPage = new System.Windows.Forms.PictureBox();
            this.pExtensionTab = new System.Windows.Forms.Panel();
            this.pbCloseExtension = new System.Windows.Forms.PictureBox();
            this.pbExtensionIcon = new System.Windows.Forms.PictureBox();
            this.pbCloseBox = new System.Windows.Forms.PictureBox();
            this.pSettingTab = new System.Windows.Forms.Panel();
            this.pbCloseSetting = new System.Windows.Forms.PictureBox();
            this.pbSetingIcon = new System.Windows.Forms.PictureBox();
            this.pbMaximumBox = new System.Windows.Forms.PictureBox();
            this.panel49 = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pbMinimizeBox = new System.Windows.Forms.PictureBox();
            this.pMenuList = new System.Windows.Forms.Panel();
            this.pictureBox83 = new System.Windows.Forms.PictureBox();
            this.pictureBox84 = new System.Windows.Forms.PictureBox();
            this.pictureBox85 = new System.Windows.Forms.PictureBox();
            this.pictureBox74 = new System.Windows.Forms.PictureBox();
            this.pbSetting = new System.Windows.Forms.PictureBox();
            this.pictureBox76 = new System.Windows.Forms.PictureBox();
            this.pictureBox77 = new System.Windows.Forms.PictureBox();
            this.pictureBox78 = new System.Windows.Forms.PictureBox();
            this.pictureBox79 = new System.Windows.Forms.PictureBox();
            this.pictureBox80 = new System.Windows.Forms.PictureBox();
            this.pictureBox81 = new System.Windows.Forms.PictureBox();
            this.pictureBox82 = new System.Windows.Forms.PictureBox();
            this.pictureBox71 = new System.Windows.Forms.PictureBox();
            this.pictureBox72 = new System.Windows.Forms.PictureBox();
            this.pictureBox73 = new System.Windows.Forms.PictureBox();
            this.pictureBox68 = new System.Windows.Forms.PictureBox();
            this.pictureBox69 = new System.Windows.Forms.PictureBox();
            this.pictureBox70 = new System.Windows.Forms.PictureBox();
            this.pictureBox65 = new System.Windows.Forms.PictureBox();
            this.pictureBox66 = new System.Windows.Forms.PictureBox();
            this.pictureBox67 = new System.Windows.Forms.PictureBox();
            this.panel38 = new System.Windows.Forms.Panel();
            this.pictureBox64 = new System.Windows.Forms.PictureBox();
            this.label164 = new System.Windows.Forms.Label();
            this.pictureBox63 = new System.Windows.Forms.PictureBox();
            this.pictureBox57 = new System.Windows.Forms.PictureBox();
            this.label163 = new System.Windows.Forms.Label();
            this.pictureBox62 = new System.Windows.Forms.PictureBox();
            this.pictureBox61 = new System.Windows.Forms.PictureBox();
            this.pictureBox60 = new System.Windows.Forms.PictureBox();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutEdge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAncillaryFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoneOtherDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemPerformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdgeBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFamilySecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDefaultWebBrower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCookie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShareCopyPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartHomeNewTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAppearance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSearchService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserProfile)).BeginInit();
            this.pMiddleContent.SuspendLayout();
            this.pLanguage.SuspendLayout();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectTranslatePage)).BeginInit();
            this.panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            this.panel32.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox75)).BeginInit();
            this.panel65.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSynonymSpellAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUseWriteHelp)).BeginInit();
            this.panel67.SuspendLayout();
            this.panel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox90)).BeginInit();
            this.panel70.SuspendLayout();
            this.pShareCopyPaste.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEveryDownloadAskWhatToDo)).BeginInit();
            this.pDefaultWebBrower.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel23.SuspendLayout();
            this.pEdgeBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            this.panel25.SuspendLayout();
            this.panel66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            this.panel76.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenEdgeBarOnStart)).BeginInit();
            this.pAncillaryFunction.SuspendLayout();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
            this.panel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTextCursorNaviPage)).BeginInit();
            this.panel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenDevelopToolF12)).BeginInit();
            this.panel45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            this.panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSelectTextShowTinyMenu)).BeginInit();
            this.panel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseWindowAsk)).BeginInit();
            this.panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScreenReaderExplain)).BeginInit();
            this.panel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.panel36.SuspendLayout();
            this.panel40.SuspendLayout();
            this.panel33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHightVisiablityOutline)).BeginInit();
            this.panel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadStartShowMenu)).BeginInit();
            this.pSearchService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pAppearance.SuspendLayout();
            this.pUserProfile.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.pStartHomeNewTab.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreloadNewTab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.panel71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToolBarShowHomeButton)).BeginInit();
            this.pCookie.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pDownload.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartDownloadShowMenu)).BeginInit();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOpenOfficeFileInEdge)).BeginInit();
            this.panel26.SuspendLayout();
            this.panel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadAskWhatToDo)).BeginInit();
            this.pSystemPerformance.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFadeOutSleepTab)).BeginInit();
            this.panel52.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTabSleepSaveSource)).BeginInit();
            this.panel37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHardwareSpeed)).BeginInit();
            this.panel34.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).BeginInit();
            this.panel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            this.panel51.SuspendLayout();
            this.panel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStartEnhance)).BeginInit();
            this.panel59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdgeCloseBackRunAppExtend)).BeginInit();
            this.panel60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImproveGaming)).BeginInit();
            this.pFamilySecurity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            this.pPhoneOtherDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.pPrinter.SuspendLayout();
            this.panel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.pResetSetting.SuspendLayout();
            this.panel57.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetSet)).BeginInit();
            this.pAboutEdge.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDownloadUpdateFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.pContent.SuspendLayout();
            this.pSetting.SuspendLayout();
            this.pHome.SuspendLayout();
            this.pTopContent.SuspendLayout();
            this.pNavi.SuspendLayout();
            this.pNaviRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).BeginInit();
            this.pNaviContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.pTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEdgeAddTabPage)).BeginInit();
            this.pExtensionTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExtensionIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).BeginInit();
            this.pSettingTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetingIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).BeginInit();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).BeginInit();
            this.pMenuList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).BeginInit();
            this.panel38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).BeginInit();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.AutoScroll = true;
            this.pLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.pLeft.Controls.Add(this.pbAboutEdge);
            this.pLeft.Controls.Add(this.pbAncillaryFunction);
            this.pLeft.Controls.Add(this.pbPhoneOtherDevice);
            this.pLeft.Controls.Add(this.pbResetSetting);
            this.pLeft.Controls.Add(this.pbSystemPerformance);
            this.pLeft.Controls.Add(this.pbPrinter);
            this.pLeft.Controls.Add(this.pbLanguage);
            this.pLeft.Controls.Add(this.pbEdgeBar);
            this.pLeft.Controls.Add(this.pbFamilySecurity);
            this.pLeft.Controls.Add(this.pbDownload);
            this.pLeft.Controls.Add(this.pbDefaultWebBrower);
            this.pLeft.Controls.Add(this.pbCookie);
            this.pLeft.Controls.Add(this.pbShareCopyPaste);
            this.pLeft.Controls.Add(this.tbSearch);
            this.pLeft.Controls.Add(this.pictureBox8);
            this.pLeft.Controls.Add(this.label1);
            this.pLeft.Controls.Add(this.pbStartHomeNewTab);
            this.pLeft.Controls.Add(this.pbAppearance);
            this.pLeft.Controls.Add(this.pbSearchService);
            this.pLeft.Controls.Add(this.pbUserProfile);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(340, 834);
            this.pLeft.TabIndex = 0;
            // 
            // pbAboutEdge
            // 
            this.pbAboutEdge.Image = global::SystemSetting.Properties.Resources.Setting17AboutEdge;
            this.pbAboutEdge.Location = new System.Drawing.Point(54, 658);
            this.pbAboutEdge.Name = "pbAboutEdge";
            this.pbAboutEdge.Size = new System.Drawing.Size(255, 32);
            this.pbAboutEdge.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAboutEdge.TabIndex = 26;
            this.pbAboutEdge.TabStop = false;
            this.pbAboutEdge.Tag = "17";
            this.pbAboutEdge.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbAboutEdge.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbAboutEdge.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbAncillaryFunction
            // 
            this.pbAncillaryFunction.Image = global::SystemSetting.Properties.Resources.Setting16AncillaryFunction;
            this.pbAncillaryFunction.Location = new System.Drawing.Point(54, 625);
            this.pbAncillaryFunction.Name = "pbAncillaryFunction";
            this.pbAncillaryFunction.Size = new System.Drawing.Size(255, 32);
            this.pbAncillaryFunction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAncillaryFunction.TabIndex = 25;
            this.pbAncillaryFunction.TabStop = false;
            this.pbAncillaryFunction.Tag = "16";
            this.pbAncillaryFunction.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbAncillaryFunction.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbAncillaryFunction.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbPhoneOtherDevice
            // 
            this.pbPhoneOtherDevice.Image = global::SystemSetting.Properties.Resources.Setting15PhoneOtherDevice;
            this.pbPhoneOtherDevice.Location = new System.Drawing.Point(54, 592);
            this.pbPhoneOtherDevice.Name = "pbPhoneOtherDevice";
            this.pbPhoneOtherDevice.Size = new System.Drawing.Size(255, 32);
            this.pbPhoneOtherDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPhoneOtherDevice.TabIndex = 24;
            this.pbPhoneOtherDevice.TabStop = false;
            this.pbPhoneOtherDevice.Tag = "15";
            this.pbPhoneOtherDevice.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbPhoneOtherDevice.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbPhoneOtherDevice.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbResetSetting
            // 
            this.pbResetSetting.Image = global::SystemSetting.Properties.Resources.Setting14ResetSetting;
            this.pbResetSetting.Location = new System.Drawing.Point(54, 559);
            this.pbResetSetting.Name = "pbResetSetting";
            this.pbResetSetting.Size = new System.Drawing.Size(255, 32);
            this.pbResetSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbResetSetting.TabIndex = 23;
            this.pbResetSetting.TabStop = false;
            this.pbResetSetting.Tag = "14";
            this.pbResetSetting.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbResetSetting.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbResetSetting.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbSystemPerformance
            // 
            this.pbSystemPerformance.Image = global::SystemSetting.Properties.Resources.Setting13SystemPerformance;
            this.pbSystemPerformance.Location = new System.Drawing.Point(54, 526);
            this.pbSystemPerformance.Name = "pbSystemPerformance";
            this.pbSystemPerformance.Size = new System.Drawing.Size(255, 32);
            this.pbSystemPerformance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSystemPerformance.TabIndex = 22;
            this.pbSystemPerformance.TabStop = false;
            this.pbSystemPerformance.Tag = "13";
            this.pbSystemPerformance.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbSystemPerformance.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbSystemPerformance.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbPrinter
            // 
            this.pbPrinter.Image = global::SystemSetting.Properties.Resources.Setting12Printer;
            this.pbPrinter.Location = new System.Drawing.Point(54, 493);
            this.pbPrinter.Name = "pbPrinter";
            this.pbPrinter.Size = new System.Drawing.Size(255, 32);
            this.pbPrinter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrinter.TabIndex = 21;
            this.pbPrinter.TabStop = false;
            this.pbPrinter.Tag = "12";
            this.pbPrinter.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbPrinter.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbPrinter.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbLanguage
            // 
            this.pbLanguage.Image = global::SystemSetting.Properties.Resources.Setting11Language;
            this.pbLanguage.Location = new System.Drawing.Point(54, 460);
            this.pbLanguage.Name = "pbLanguage";
            this.pbLanguage.Size = new System.Drawing.Size(255, 32);
            this.pbLanguage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLanguage.TabIndex = 20;
            this.pbLanguage.TabStop = false;
            this.pbLanguage.Tag = "11";
            this.pbLanguage.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbLanguage.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbLanguage.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbEdgeBar
            // 
            this.pbEdgeBar.Image = global::SystemSetting.Properties.Resources.Setting10EdgeBar;
            this.pbEdgeBar.Location = new System.Drawing.Point(54, 427);
            this.pbEdgeBar.Name = "pbEdgeBar";
            this.pbEdgeBar.Size = new System.Drawing.Size(255, 32);
            this.pbEdgeBar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEdgeBar.TabIndex = 19;
            this.pbEdgeBar.TabStop = false;
            this.pbEdgeBar.Tag = "10";
            this.pbEdgeBar.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbEdgeBar.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbEdgeBar.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbFamilySecurity
            // 
            this.pbFamilySecurity.Image = global::SystemSetting.Properties.Resources.Setting09FamilySecurity;
            this.pbFamilySecurity.Location = new System.Drawing.Point(54, 394);
            this.pbFamilySecurity.Name = "pbFamilySecurity";
            this.pbFamilySecurity.Size = new System.Drawing.Size(255, 32);
            this.pbFamilySecurity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFamilySecurity.TabIndex = 18;
            this.pbFamilySecurity.TabStop = false;
            this.pbFamilySecurity.Tag = "9";
            this.pbFamilySecurity.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbFamilySecurity.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbFamilySecurity.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbDownload
            // 
            this.pbDownload.Image = global::SystemSetting.Properties.Resources.Setting08Download;
            this.pbDownload.Location = new System.Drawing.Point(54, 361);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(255, 32);
            this.pbDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDownload.TabIndex = 17;
            this.pbDownload.TabStop = false;
            this.pbDownload.Tag = "8";
            this.pbDownload.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbDownload.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbDownload.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbDefaultWebBrower
            // 
            this.pbDefaultWebBrower.Image = global::SystemSetting.Properties.Resources.Setting07DefaultWebBrower;
            this.pbDefaultWebBrower.Location = new System.Drawing.Point(54, 328);
            this.pbDefaultWebBrower.Name = "pbDefaultWebBrower";
            this.pbDefaultWebBrower.Size = new System.Drawing.Size(255, 32);
            this.pbDefaultWebBrower.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDefaultWebBrower.TabIndex = 16;
            this.pbDefaultWebBrower.TabStop = false;
            this.pbDefaultWebBrower.Tag = "7";
            this.pbDefaultWebBrower.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbDefaultWebBrower.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbDefaultWebBrower.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbCookie
            // 
            this.pbCookie.Image = global::SystemSetting.Properties.Resources.Setting06Cookie;
            this.pbCookie.Location = new System.Drawing.Point(54, 295);
            this.pbCookie.Name = "pbCookie";
            this.pbCookie.Size = new System.Drawing.Size(255, 32);
            this.pbCookie.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCookie.TabIndex = 15;
            this.pbCookie.TabStop = false;
            this.pbCookie.Tag = "6";
            this.pbCookie.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbCookie.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbCookie.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbShareCopyPaste
            // 
            this.pbShareCopyPaste.Image = global::SystemSetting.Properties.Resources.Setting05ShareCopyPaste;
            this.pbShareCopyPaste.Location = new System.Drawing.Point(54, 262);
            this.pbShareCopyPaste.Name = "pbShareCopyPaste";
            this.pbShareCopyPaste.Size = new System.Drawing.Size(255, 32);
            this.pbShareCopyPaste.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShareCopyPaste.TabIndex = 14;
            this.pbShareCopyPaste.TabStop = false;
            this.pbShareCopyPaste.Tag = "5";
            this.pbShareCopyPaste.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbShareCopyPaste.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbShareCopyPaste.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // tbSearch
            // 
            this.tbSearch.BackColor = System.Drawing.Color.White;
            this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.tbSearch.Location = new System.Drawing.Point(89, 88);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(211, 19);
            this.tbSearch.TabIndex = 11;
            this.tbSearch.TabStop = false;
            this.tbSearch.Text = "查找设置";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::SystemSetting.Properties.Resources.Setting00Search;
            this.pictureBox8.Location = new System.Drawing.Point(45, 79);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(267, 36);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 10;
            this.pictureBox8.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(40, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 28);
            this.label1.TabIndex = 9;
            this.label1.Text = "设置";
            // 
            // pbStartHomeNewTab
            // 
            this.pbStartHomeNewTab.Image = global::SystemSetting.Properties.Resources.Setting04StartHomeNewTab;
            this.pbStartHomeNewTab.Location = new System.Drawing.Point(54, 229);
            this.pbStartHomeNewTab.Name = "pbStartHomeNewTab";
            this.pbStartHomeNewTab.Size = new System.Drawing.Size(255, 32);
            this.pbStartHomeNewTab.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStartHomeNewTab.TabIndex = 4;
            this.pbStartHomeNewTab.TabStop = false;
            this.pbStartHomeNewTab.Tag = "4";
            this.pbStartHomeNewTab.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbStartHomeNewTab.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbStartHomeNewTab.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbAppearance
            // 
            this.pbAppearance.Image = global::SystemSetting.Properties.Resources.Setting03Appearance;
            this.pbAppearance.Location = new System.Drawing.Point(54, 196);
            this.pbAppearance.Name = "pbAppearance";
            this.pbAppearance.Size = new System.Drawing.Size(255, 32);
            this.pbAppearance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAppearance.TabIndex = 3;
            this.pbAppearance.TabStop = false;
            this.pbAppearance.Tag = "3";
            this.pbAppearance.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbAppearance.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbAppearance.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbSearchService
            // 
            this.pbSearchService.Image = global::SystemSetting.Properties.Resources.Setting02SearchService;
            this.pbSearchService.Location = new System.Drawing.Point(54, 163);
            this.pbSearchService.Name = "pbSearchService";
            this.pbSearchService.Size = new System.Drawing.Size(255, 32);
            this.pbSearchService.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSearchService.TabIndex = 2;
            this.pbSearchService.TabStop = false;
            this.pbSearchService.Tag = "2";
            this.pbSearchService.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbSearchService.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbSearchService.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pbUserProfile
            // 
            this.pbUserProfile.Image = global::SystemSetting.Properties.Resources.Setting01UserProfile;
            this.pbUserProfile.Location = new System.Drawing.Point(54, 130);
            this.pbUserProfile.Name = "pbUserProfile";
            this.pbUserProfile.Size = new System.Drawing.Size(255, 32);
            this.pbUserProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUserProfile.TabIndex = 1;
            this.pbUserProfile.TabStop = false;
            this.pbUserProfile.Tag = "1";
            this.pbUserProfile.Click += new System.EventHandler(this.pbLeftIcon_Click);
            this.pbUserProfile.MouseLeave += new System.EventHandler(this.pbLeftIcon_MouseLeave);
            this.pbUserProfile.MouseHover += new System.EventHandler(this.pbLeftIcon_MouseHover);
            // 
            // pMiddleContent
            // 
            this.pMiddleContent.AutoScroll = true;
            this.pMiddleContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pMiddleContent.Controls.Add(this.pLanguage);
            this.pMiddleContent.Controls.Add(this.pShareCopyPaste);
            this.pMiddleContent.Controls.Add(this.pDefaultWebBrower);
            this.pMiddleContent.Controls.Add(this.pEdgeBar);
            this.pMiddleContent.Controls.Add(this.pAncillaryFunction);
            this.pMiddleContent.Controls.Add(this.pSearchService);
            this.pMiddleContent.Controls.Add(this.pAppearance);
            this.pMiddleContent.Controls.Add(this.pUserProfile);
            this.pMiddleContent.Controls.Add(this.pStartHomeNewTab);
            this.pMiddleContent.Controls.Add(this.pCookie);
            this.pMiddleContent.Controls.Add(this.pDownload);
            this.pMiddleContent.Controls.Add(this.pSystemPerformance);
            this.pMiddleContent.Controls.Add(this.pFamilySecurity);
            this.pMiddleContent.Controls.Add(this.pPhoneOtherDevice);
            this.pMiddleContent.Controls.Add(this.pPrinter);
            this.pMiddleContent.Controls.Add(this.pResetSetting);
            this.pMiddleContent.Controls.Add(this.pAboutEdge);
            this.pMiddleContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMiddleContent.Location = new System.Drawing.Point(0, 0);
            this.pMiddleContent.Name = "pMiddleContent";
            this.pMiddleContent.Size = new System.Drawing.Size(1100, 834);
            this.pMiddleContent.TabIndex = 2;
            // 
            // pLanguage
            // 
            this.pLanguage.AutoScroll = true;
            this.pLanguage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.pLanguage.Controls.Add(this.panel28);
            this.pLanguage.Controls.Add(this.panel31);
            this.pLanguage.Controls.Add(this.panel32);
            this.pLanguage.Controls.Add(this.label142);
            this.pLanguage.Controls.Add(this.panel62);
            this.pLanguage.Controls.Add(this.panel65);
            this.pLanguage.Controls.Add(this.panel67);
            this.pLanguage.Controls.Add(this.panel69);
            this.pLanguage.Controls.Add(this.panel70);
            this.pLanguage.Controls.Add(this.label188);
            this.pLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLanguage.Location = new System.Drawing.Point(0, 0);
            this.pLanguage.Name = "pLanguage";
            this.pLanguage.Size = new System.Drawing.Size(1100, 834);
            this.pLanguage.TabIndex = 32;
            this.pLanguage.Visible = false;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.White;
            this.panel28.Controls.Add(this.linkLabel15);
            this.panel28.Controls.Add(this.label124);
            this.panel28.Controls.Add(this.label125);
            this.panel28.Controls.Add(this.pbSelectTranslatePage);
            this.panel28.Location = new System.Drawing.Point(50, 222);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(825, 92);
            this.panel28.TabIndex = 59;
            // 
            // linkLabel15
            // 
            this.linkLabel15.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(136)))), ((int)(((byte)(205)))));
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel15.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(136)))), ((int)(((byte)(205)))));
            this.linkLabel15.Location = new System.Drawing.Point(631, 59);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(116, 17);
            this.linkLabel15.TabIndex = 38;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "Microsoft 隐私声明";
            this.linkLabel15.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(136)))), ((int)(((byte)(205)))));
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label124.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            this.label124.Location = new System.Drawing.Point(11, 42);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(768, 34);
            this.label124.TabIndex = 35;
            this.label124.Text = "启用此设置时，Microsoft Edge检测网页上的语言，如果检测到的语言未在\"首选语言\"下列出，则提供翻译服务。网页文本将发送到Microsoft \r\nTranslator服务进行翻译，在该服务中存储文本以进行服务改进。详细了解Microsoft Translator服务如何使用数据";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label125.Location = new System.Drawing.Point(11, 12);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(261, 19);
            this.label125.TabIndex = 34;
            this.label125.Text = "让我选择翻译不是我所阅读的语言的页面";
            // 
            // pbSelectTranslatePage
            // 
            this.pbSelectTranslatePage.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbSelectTranslatePage.Location = new System.Drawing.Point(757, 15);
            this.pbSelectTranslatePage.Name = "pbSelectTranslatePage";
            this.pbSelectTranslatePage.Size = new System.Drawing.Size(44, 21);
            this.pbSelectTranslatePage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSelectTranslatePage.TabIndex = 13;
            this.pbSelectTranslatePage.TabStop = false;
            this.pbSelectTranslatePage.Tag = "false";
            this.pbSelectTranslatePage.Visible = false;
            this.pbSelectTranslatePage.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbSelectTranslatePage.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.White;
            this.panel31.Controls.Add(this.pictureBox40);
            this.panel31.Controls.Add(this.label138);
            this.panel31.Location = new System.Drawing.Point(50, 871);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(825, 46);
            this.panel31.TabIndex = 58;
            this.panel31.Visible = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox40.Image = global::SystemSetting.Properties.Resources.JumpSettingArrow1;
            this.pictureBox40.Location = new System.Drawing.Point(776, 11);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(25, 25);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox40.TabIndex = 36;
            this.pictureBox40.TabStop = false;
            this.pictureBox40.Tag = "true";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label138.Location = new System.Drawing.Point(15, 14);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(235, 19);
            this.label138.TabIndex = 34;
            this.label138.Text = "了解 Microsoft Edge 中的辅助功能";
            // 
            // panel32
            // 
            this.panel32.BackColor = System.Drawing.Color.White;
            this.panel32.Controls.Add(this.panel24);
            this.panel32.Controls.Add(this.label139);
            this.panel32.Controls.Add(this.label140);
            this.panel32.Location = new System.Drawing.Point(50, 790);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(825, 74);
            this.panel32.TabIndex = 57;
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24.Controls.Add(this.cbOtherOSRegion);
            this.panel24.Location = new System.Drawing.Point(714, 12);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(91, 30);
            this.panel24.TabIndex = 38;
            // 
            // cbOtherOSRegion
            // 
            this.cbOtherOSRegion.BackColor = System.Drawing.Color.White;
            this.cbOtherOSRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
