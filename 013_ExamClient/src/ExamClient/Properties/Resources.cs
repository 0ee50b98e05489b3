using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace ExamClient.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        #region 静态方法

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ExamClient.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 使用此强类型资源类，为所有资源查找
        /// 重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap ExamOverError
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ExamOverError", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap ExamOverScuess
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ExamOverScuess", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap ForbidUSB
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ForbidUSB", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap VALRELIOClient
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("VALRELIOClient", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap InitnalPhoto
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("InitnalPhoto", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap LGClientLogin
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("LGClientLogin", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap RemoteClient
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("RemoteClient", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap SClientBlank
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("SClientBlank", resourceCulture);
            }
        }

        /// <summary>
        /// 查找类型为 System.Drawing.Bitmap 的本地化资源。
        /// </summary>
        internal static Bitmap ToastTip
        {
            get
            {
                return (Bitmap)ResourceManager.GetObject("ToastTip", resourceCulture);
            }
        }
        #endregion
    }
}
