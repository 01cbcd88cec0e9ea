// A stand-in for the netDxf library, written from the program's callers: a light-weight polyline vertex.
namespace netDxf.Entities
{
    public class LwPolylineVertex
    {
        public LwPolylineVertex(double x, double y, double bulge)
        {
            Position = new Vector2(x, y);
            Bulge = bulge;
        }

        public Vector2 Position { get; set; }

        internal double Bulge { get; set; }
    }
}
