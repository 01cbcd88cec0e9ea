// A stand-in for the netDxf library, written from the program's callers: a multiline vertex.
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class MLineVertex
    {
        internal MLineVertex(Vector2 position)
        {
            Position = position;
        }

        public Vector2 Position { get; set; }

        // Per style element: the parameters along the miter (group 41) and the fill parameters (42).
        internal List<List<double>> Distances { get; } = new List<List<double>>();

        internal List<List<double>> AreaFillParameters { get; } = new List<List<double>>();
    }
}
