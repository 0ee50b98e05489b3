namespace ProgramGrid
{
    /// <summary>
    /// ResultCheckStyle 檢查格式
    /// </summary>
    public enum ResultCheckStyle: short
    {
    	/// <summary>
    	/// Backed by short, so values cast from int must stay within short range.
    	/// </summary>
    	RCS_CHECK_ALL = 0,  //全部結果相同
    	RCS_CHECK_ROW = 1,  //檢查結果行，Row-Count
    	RCS_CHECK_HAS = 2,  //檢查結果有，Contain
    	RCS_CHECKROW_HAS= 3 //檢查結果行，有 Row-Count Contain
    }
}
