using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace ExamClient.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        static Settings()
        {
            defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
        }

        #region 静态方法

        /// <summary>
        /// Default 实例强制转换到ApplicationSettingsBase
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
        #endregion
    }
}
