using Microsoft.Win32;

namespace RALVIRIACommon
{
    /// <summary>
    /// 声明注册表主键静态值 (the one root its callers open)
    /// </summary>
    public enum RegDomain
    {
        /// <summary>
        /// 声明HKEY_LOCAL_MACHINE主键
        /// </summary>
        LocalMachine
    }

    /// <summary>
    /// 操作注册表类: 010 CProgram reads the App Paths of the C++ IDEs through it.
    /// </summary>
    public class Register
    {
        /// <summary>
        /// 打开注册表项 (read only); null when the key does not exist.
        /// </summary>
        public RegistryKey OpenSubKey(string subKeyPath, RegDomain regDomain)
        {
            return Registry.LocalMachine.OpenSubKey(subKeyPath);
        }
    }
}
