// A stand-in for the netDxf library, written from the program's callers: a multiline (MLINE).
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class MLine : EntityObject
    {
        internal MLine()
        {
        }

        public List<MLineVertex> Vertexes { get; } = new List<MLineVertex>();

        // The rest is kept as read so that the multiline is written back the same way.
        internal string StyleName { get; set; } = "Standard";

        internal double Scale { get; set; } = 1.0;

        // Group 70: 0 top, 1 zero, 2 bottom.
        internal int Justification { get; set; }

        // Group 71: 2 closed, 4 no start caps, 8 no end caps.
        internal int Flags { get; set; } = 1;

        internal int ElementCount { get; set; }

        internal double Elevation { get; set; }
    }
}
