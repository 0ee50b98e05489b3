/*
 * Plain record that the settings window stores per setting and saves as XML attributes.
 */
namespace SystemSetting
{
	public struct StrutValue
	{
		public string Location;

		public string Description;

		public string CtrlName;

		public string PropName;

		public string PropValue;

		public int ValueIndex;

		public int RGBValue;

		public bool ValueStatus;
	}
}
