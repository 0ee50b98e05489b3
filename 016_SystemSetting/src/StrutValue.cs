/*
 * Holds one setting record as public fields; being a struct, assigning it copies every field.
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
