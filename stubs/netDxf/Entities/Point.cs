// A stand-in for the netDxf library, written from the program's callers: a point.
namespace netDxf.Entities
{
    public class Point : EntityObject
    {
        public Point(double x, double y, double z)
        {
            Position = new Vector3(x, y, z);
        }

        public Vector3 Position { get; set; }
    }
}
