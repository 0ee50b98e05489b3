namespace BriraVia.Properties;

/// <summary>
///   一个强类型的资源类，用于查找本地化的字符串等。
/// </summary>
// 此类是由 StronglyTypedResourceBuilder
// 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
// 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
// (以 /str 作为命令选项)，或重新生成 VS 项目。
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class Resources
{
	private static global::System.Resources.ResourceManager resourceMan;

	private static global::System.Globalization.CultureInfo resourceCulture;

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	internal Resources()
	{
	}

	/// <summary>
	///   返回此类使用的缓存的 ResourceManager 实例。
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static global::System.Resources.ResourceManager ResourceManager
	{
		get
		{
			if (object.ReferenceEquals(resourceMan, null))
			{
				global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BriraVia.Properties.Resources", typeof(Resources).Assembly);
				resourceMan = temp;
			}
			return resourceMan;
		}
	}

	/// <summary>
	///   使用此强类型资源类，为所有资源查找
	///   重写当前线程的 CurrentUICulture 属性。
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal static global::System.Globalization.CultureInfo Culture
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

	internal static global::System.Drawing.Bitmap BackColor
	{
		get
		{
			object obj = ResourceManager.GetObject("BackColor", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Bold
	{
		get
		{
			object obj = ResourceManager.GetObject("Bold", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Checkbox
	{
		get
		{
			object obj = ResourceManager.GetObject("Checkbox", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Copy
	{
		get
		{
			object obj = ResourceManager.GetObject("Copy", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap EngPaste
	{
		get
		{
			object obj = ResourceManager.GetObject("EngPaste", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Error
	{
		get
		{
			object obj = ResourceManager.GetObject("Error", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Export
	{
		get
		{
			object obj = ResourceManager.GetObject("Export", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap ForeColor
	{
		get
		{
			object obj = ResourceManager.GetObject("ForeColor", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap getTagValue
	{
		get
		{
			object obj = ResourceManager.GetObject("getTagValue", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap huanwei
	{
		get
		{
			object obj = ResourceManager.GetObject("huanwei", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap ImportFile
	{
		get
		{
			object obj = ResourceManager.GetObject("ImportFile", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Input_Text
	{
		get
		{
			object obj = ResourceManager.GetObject("Input_Text", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Italic
	{
		get
		{
			object obj = ResourceManager.GetObject("Italic", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap JustifyCenter
	{
		get
		{
			object obj = ResourceManager.GetObject("JustifyCenter", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap JustifyLeft
	{
		get
		{
			object obj = ResourceManager.GetObject("JustifyLeft", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap JustifyRight
	{
		get
		{
			object obj = ResourceManager.GetObject("JustifyRight", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap ListOrdered
	{
		get
		{
			object obj = ResourceManager.GetObject("ListOrdered", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap moveQ
	{
		get
		{
			object obj = ResourceManager.GetObject("moveQ", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap nUser
	{
		get
		{
			object obj = ResourceManager.GetObject("nUser", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap officeTest
	{
		get
		{
			object obj = ResourceManager.GetObject("officeTest", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap officetestting
	{
		get
		{
			object obj = ResourceManager.GetObject("officetestting", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap RadioButton
	{
		get
		{
			object obj = ResourceManager.GetObject("RadioButton", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Right_Green
	{
		get
		{
			object obj = ResourceManager.GetObject("Right_Green", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Right_Red
	{
		get
		{
			object obj = ResourceManager.GetObject("Right_Red", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Scuess
	{
		get
		{
			object obj = ResourceManager.GetObject("Scuess", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap SubjectClose
	{
		get
		{
			object obj = ResourceManager.GetObject("SubjectClose", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Textarea
	{
		get
		{
			object obj = ResourceManager.GetObject("Textarea", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap ToastTip
	{
		get
		{
			object obj = ResourceManager.GetObject("ToastTip", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap Underline
	{
		get
		{
			object obj = ResourceManager.GetObject("Underline", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap UpArrow
	{
		get
		{
			object obj = ResourceManager.GetObject("UpArrow", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap updateExamTag
	{
		get
		{
			object obj = ResourceManager.GetObject("updateExamTag", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap updateExamValue
	{
		get
		{
			object obj = ResourceManager.GetObject("updateExamValue", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 互换文件夹
	{
		get
		{
			object obj = ResourceManager.GetObject("互换文件夹", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 保存
	{
		get
		{
			object obj = ResourceManager.GetObject("保存", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 修改
	{
		get
		{
			object obj = ResourceManager.GetObject("修改", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 全选
	{
		get
		{
			object obj = ResourceManager.GetObject("全选", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 分数比例
	{
		get
		{
			object obj = ResourceManager.GetObject("分数比例", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 删除
	{
		get
		{
			object obj = ResourceManager.GetObject("删除", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 反选
	{
		get
		{
			object obj = ResourceManager.GetObject("反选", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 取消
	{
		get
		{
			object obj = ResourceManager.GetObject("取消", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 向下箭头
	{
		get
		{
			object obj = ResourceManager.GetObject("向下箭头", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 展开
	{
		get
		{
			object obj = ResourceManager.GetObject("展开", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 彩色钥匙
	{
		get
		{
			object obj = ResourceManager.GetObject("彩色钥匙", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 折叠
	{
		get
		{
			object obj = ResourceManager.GetObject("折叠", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 括号
	{
		get
		{
			object obj = ResourceManager.GetObject("括号", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 插入图像
	{
		get
		{
			object obj = ResourceManager.GetObject("插入图像", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 新建
	{
		get
		{
			object obj = ResourceManager.GetObject("新建", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 替换
	{
		get
		{
			object obj = ResourceManager.GetObject("替换", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}

	internal static global::System.Drawing.Bitmap 蓝色锁头
	{
		get
		{
			object obj = ResourceManager.GetObject("蓝色锁头", resourceCulture);
			return (global::System.Drawing.Bitmap)obj;
		}
	}
}
