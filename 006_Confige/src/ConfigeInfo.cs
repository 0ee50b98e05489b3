namespace Confige
{
    /// <summary>
    /// 客户端安全配置的当前状态: whether the soft-keyboard/program list is loaded, and the list itself
    /// (process names or window titles, each ending in '&amp;').
    /// </summary>
    public static class ConfigeInfo
    {
        public static bool IsLoadSoftConfig;

        public static string ProcessExeName = "";
    }
}
