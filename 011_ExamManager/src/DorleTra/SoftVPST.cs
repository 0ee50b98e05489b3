namespace DorleTra
{
    /// <summary>
    /// 授权信息: the three values of the SDI row (VP key, VS licensed subjects, VT time), as stored.
    /// </summary>
    public struct SoftVPST
    {
        public byte[] VP;

        public byte[] VS;

        public byte[] VT;
    }
}
