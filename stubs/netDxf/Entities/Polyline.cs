// A stand-in for the netDxf library, written from the program's callers: a 3D polyline (POLYLINE).
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class Polyline : EntityObject
    {
        internal Polyline()
        {
        }

        public List<PolylineVertex> Vertexes { get; } = new List<PolylineVertex>();

        internal bool IsClosed { get; set; }
    }
}
