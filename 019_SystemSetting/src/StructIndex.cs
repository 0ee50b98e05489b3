namespace SystemSetting
{
    /// <summary>
    /// Positions of StrutValue's fields in typeof(StrutValue).GetFields(), as ProgValue writes them
    /// (ValueColor is the RGBValue field).
    /// </summary>
    public enum StructIndex
    {
        PropValue = 4,
        ValueIndex = 5,
        ValueColor = 6,
        ValueStatus = 7
    }
}
