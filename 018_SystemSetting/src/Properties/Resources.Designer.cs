namespace SystemSetting.Properties
{
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("SystemSetting.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static global::System.Drawing.Bitmap _1FocusTimeQuantum
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("1FocusTimeQuantum", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _1SenderAutoPlay
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("1SenderAutoPlay", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _1SenderDefault
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("1SenderDefault", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _2FocusProjection
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("2FocusProjection", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _2SenderSecurity
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("2SenderSecurity", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _3FocusGame
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("3FocusGame", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _3SenderGitforWindows
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("3SenderGitforWindows", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _4FocusFullScreen1
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("4FocusFullScreen1", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _4SenderSetting
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("4SenderSetting", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _5SenderKeyboard
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("5SenderKeyboard", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap _6SenderWifi
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("6SenderWifi", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap AppVolume
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AppVolume", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap AppVolumeGrey
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("AppVolumeGrey", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Background1
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Background1", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Background2
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Background2", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Background3
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Background3", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Background4
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Background4", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Background5
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Background5", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap backgroundicon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("backgroundicon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPreview1
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPreview1", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPreview2
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPreview2", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPreview3
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPreview3", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPreview4
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPreview4", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPreview5
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPreview5", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPreviewLeftBottomStartMenu
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPreviewLeftBottomStartMenu", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundPureColorCustom
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundPureColorCustom", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap BackgroundSlideShowAlbum
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackgroundSlideShowAlbum", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap ButtonCancel
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ButtonCancel", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap ButtonNextPage
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ButtonNextPage", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap CheckBoxChecked_Blue
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CheckBoxChecked-Blue", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap CheckBoxUnChecked
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CheckBoxUnChecked", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap CloseBox
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("CloseBox", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap coloricon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("coloricon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap FontDragInstall
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FontDragInstall", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap fonticon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("fonticon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap gethelp
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gethelp", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon01Screen
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon01Screen", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon02Voice
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon02Voice", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon03NotificationAction
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon03NotificationAction", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon04FocusOnAssistant
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon04FocusOnAssistant", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon05PowerAndSleep
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon05PowerAndSleep", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon06Battery
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon06Battery", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon07Storage
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon07Storage", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon08TabletPC
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon08TabletPC", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon09Multitasking
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon09Multitasking", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon10ToThisComputer
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon10ToThisComputer", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon11ExperienceSharing
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon11ExperienceSharing", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon12Clipboard
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon12Clipboard", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon13RemoteDesktop
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon13RemoteDesktop", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Icon14About
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Icon14About", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap lockscreenicon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("lockscreenicon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap mainicon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mainicon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap MaximumBox1
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MaximumBox1", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap MaximumBox2
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MaximumBox2", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap MinimizeBox
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MinimizeBox", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap putfeedback
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("putfeedback", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap RadioButtonChecked_Blue
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RadioButtonChecked-Blue", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap RadioButtonUnChecked
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RadioButtonUnChecked", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap RestartLater
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RestartLater", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap RestartNow
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RestartNow", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap Return
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Return", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap returnhover
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("returnhover", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap searchicon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("searchicon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap starticon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("starticon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap StorageDetail
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("StorageDetail", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap SwitchButtonClose
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SwitchButtonClose", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap SwitchButtonOpen
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SwitchButtonOpen", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap taskbaricon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("taskbaricon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap themeicon
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("themeicon", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap TroubleShoot
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TroubleShoot", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap TroubleShoot1
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TroubleShoot1", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap TroubleShoot3
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("TroubleShoot3", resourceCulture); }
		}

		internal static global::System.Drawing.Bitmap VoiceInputMicrophone
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("VoiceInputMicrophone", resourceCulture); }
		}
	}
}
