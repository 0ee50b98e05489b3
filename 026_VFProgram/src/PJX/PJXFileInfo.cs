/*
 * Pairs a path string with a name string.
 */
namespace VFProgram.PJX
{
    internal struct PJXFileInfo
    {
        public string Path;
        public string Name;
    }
}
