// A stand-in for the netDxf library, written from the program's callers: a light-weight polyline.
using System.Collections.Generic;

namespace netDxf.Entities
{
    public class LwPolyline : EntityObject
    {
        public LwPolyline()
        {
        }

        public List<LwPolylineVertex> Vertexes { get; } = new List<LwPolylineVertex>();

        public bool IsClosed { get; set; }

        // Group 38.
        internal double Elevation { get; set; }
    }
}
