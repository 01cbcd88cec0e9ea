// A stand-in for the netDxf library, written from the program's callers: an MLINESTYLE as read.
using System.Collections.Generic;

namespace netDxf
{
    internal class MLineStyleData
    {
        internal string Name = "Standard";
        internal string Description = "";
        internal int Flags;
        internal short FillColor = 256;
        internal double StartAngle = 90.0;
        internal double EndAngle = 90.0;
        // Offset (group 49) and colour (group 62) of each element.
        internal readonly List<KeyValuePair<double, short>> Elements = new List<KeyValuePair<double, short>>();
    }
}
