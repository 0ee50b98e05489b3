/*
 * Plain value type grouping an ID, name, mode, scale and score, without behaviour.
 */
using System;

namespace Session
{
    public struct MergeSolution
    {
        public Guid ID;
        public string Name;
        public string mode;
        public float scale;
        public float score;
    }
}
