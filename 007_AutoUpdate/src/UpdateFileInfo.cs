/*
 * Plain record of one update file's identity, version, path and flags.
 */
using System;

namespace AutoUpdate
{
    internal struct UpdateFileInfo
    {
        public Guid ID;
        public string Name;
        public string Version;
        public string Path;
        public bool Reg;
        public bool Force;
    }
}
