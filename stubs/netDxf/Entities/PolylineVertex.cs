// A stand-in for the netDxf library, written from the program's callers: a 3D polyline vertex.
namespace netDxf.Entities
{
    public class PolylineVertex
    {
        internal PolylineVertex(Vector3 position)
        {
            Position = position;
        }

        public Vector3 Position { get; set; }
    }
}
