using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace RegistryAccess
{
    /// <summary>
    /// 注册表操作辅助类
    /// </summary>
    internal class RegistryHelper
    {
        /// <summary>
        /// 注册表查询函数
        /// </summary>
        /// <param name="rootKey">根项</param>
        /// <param name="keyPath">键名</param>
        /// <param name="valueName">值名称</param>
        /// <returns>返回注册表查询结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ReadRegistryValue(RegistryKey rootKey, string keyPath, string valueName)
        {
            return null;
        }

        /// <summary>
        /// 注册表写入函数
        /// </summary>
        /// <param name="rootKey">根项</param>
        /// <param name="keyPath">键名</param>
        /// <param name="valueName">值名称</param>
        /// <param name="value">键值</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteRegistryValue(RegistryKey rootKey, string keyPath, string valueName, string value)
        {
            using (RegistryKey key = rootKey.CreateSubKey(keyPath))
            {
                key.SetValue(valueName, value);
            }
        }

        /// <summary>
        /// 注册表删除函数
        /// </summary>
        /// <param name="rootKey">根项</param>
        /// <param name="keyPath">键名</param>
        /// <param name="valueName">要删除的值名称</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteRegistryValue(RegistryKey rootKey, string keyPath, string valueName)
        {

        }
        /// <summary>
        /// 判断是否存在此注册表
        /// </summary>
        /// <param name="rootKey">根项</param>
        /// <param name="keyPath">键名</param>
        /// <param name="valueName">要查询的值名称</param>
        /// <returns>false/true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RegistryValueExists(RegistryKey rootKey, string keyPath, string valueName)
        {
            return true;
        }

        /// <summary>
        /// 注册表存在后进行写入操作
        /// </summary>
        /// <param name="rootKey">根项</param>
        /// <param name="keyPath">项名称</param>
        /// <param name="valueName">值名称</param>
        /// <param name="valueKind">值类型</param>
        /// <param name="value">值</param>
        /// <returns>false/true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool TryWriteRegistryValue(RegistryKey rootKey, string keyPath, string valueName, string valueKind, string value)
        {
            return true;
        }
    }
}
