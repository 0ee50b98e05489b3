using System.Collections.Generic;

namespace ProgramGrid
{
    /// <summary>
    /// CodeLoopStyle 回圈結構
    /// </summary>
    public enum CodeLoopStyle
    {
        /// <summary>
        /// Values are explicit. CLF_LOOP_ALL is 99, apart from 0 to 3, so a range check over the
        /// single loop styles leaves it out.
        /// </summary>
        CLF_FOR = 0, //for regular
        CLF_DO_WHILE = 1, //do while
        CLF_WHILE = 2, //while
        CLF_FOR_EACH = 3,  //枚舉
        CLF_LOOP_ALL = 99 //全部
    }


    /// <summary>
    /// CodeResultStyle 執行方式
    /// </summary>
    public enum CodeResultStyle
    {
        CRS_PWSHELL = 0, //powershell
        CRS_PWFILE = 1, //file powershell

    }

    /// <summary>
    /// CheckStyle 檢查程式碼的結構
    /// </summary>
    public struct CheckStyle
    {
        public string Code; //程式碼
        public bool Check;  //使用或不使用程式碼
        public int Scale; //比率
    }

    /// <summary>
    /// CodeCheckFormat 檢查code的格式
    /// </summary>
    public struct CodeCheckFormat
    {
        public string ExampleCode;  //範例程式碼
        //動態時
        public bool FunctionCode; //包函式(同時只能用迴圈結構、包括判斷式)
        public CheckStyle LoopCode; //迴圈結構(同時函式就不能用回圈結構)
        public string LoopStyle;  //使用的迴圈結構
        /// <summary>
        /// In a default struct these lists are null, so callers must create them before adding to
        /// them.
        /// </summary>
        public List<CheckStyle> MainStyle; //包函式Main
        public List<CheckStyle> RegExpStyle; //檢查Regular Expression
        //通用
        public CheckStyle ConditionCode; //條件判斷式
        public CheckStyle BranchesCode; //分支結構

        public bool MainCode;  //檢查程式碼的MAIN函式
        public bool RegExpCode;  //檢查Regular Expression

        public int ProportionCount; //比重的細項數量
        public int CodePercent; //程式碼分數佔結果的比例
    }

    /// <summary>
    /// ProgramCheckFormat 程式檢查格式
    /// </summary>
    public struct ProgramCheckFormat
    {
        public CheckStyle ProgramCompiler;  //程式編譯
        public CheckStyle ProgramResult; //程式結果
        public ResultCheckFormat ResultFormat; //結果輸出格式
        public CheckStyle ProgramCode; //程式碼
        public CodeCheckFormat CodeFormat; //程式碼的格式
        public int ProportionCount;  //比重的細項數量
    }

    /// <summary>
    /// ProgramPwCheckFormat 程式powerShell檢查格式
    /// </summary>
    public struct ProgramPwCheckFormat
    {
        /// <summary>
        /// Unlike ProgramCheckFormat, this has no ProgramCompiler entry, so the weights cover only
        /// result and code.
        /// </summary>
        public CheckStyle ProgramResult; //程式結果
        public ResultCheckFormat ResultFormat; //結果輸出格式
        public CheckStyle ProgramCode; //程式碼
        public CodeCheckFormat CodeFormat; //程式碼的格式
        public int ProportionCount;  //比重的細項數量
        public InputCheckFormat InputFormat; //測試輸入(PTA樣式判分)
    }

    /// <summary>
    /// PywInputType 測試輸入方式, stored by name (iType)
    /// </summary>
    public enum PywInputType
    {
        Shell = 0, //從鍵盤輸入, 輸出到螢幕
        File = 1 //程式自己讀寫檔案
    }

    /// <summary>
    /// SingleInputFormat 一組測試輸入
    /// </summary>
    public struct SingleInputFormat
    {
        public PywInputType inputType; //輸入方式
        public int Score; //比重
        public string inputContent; //輸入內容
        public bool notIgnoreMidScpace; //不忽略中間空格
        public bool notIgnoreSideScpace; //不忽略兩邊空格
        public int Num; //序號
    }

    /// <summary>
    /// InputCheckFormat 測試輸入: the reference program and its test inputs
    /// </summary>
    public struct InputCheckFormat
    {
        public string RightAnswer; //參考答案程式碼
        public List<SingleInputFormat> InputList; //測試輸入
    }

    /// <summary>
    /// CPPCheckFormat cpp 檢查格式
    /// </summary>
    public struct CPPCheckFormat
    {
        /// <summary>
        /// Same fields as ProgramCheckFormat plus ResultFunction; keep the shared fields matching.
        /// </summary>
        public CheckStyle  ProgramCompiler;  //程式編譯
        public CheckStyle  ProgramResult; //程式結果
        public ResultCheckFormat ResultFormat; //結果輸出格式
        public CheckStyle  ProgramCode; //程式碼
        public CodeCheckFormat CodeFormat; //程式碼的格式
        public int ProportionCount;  //比重的細項數量
        public string ResultFunction; //執行函式
    }
}
