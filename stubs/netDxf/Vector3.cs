// A stand-in for the netDxf library, written from the program's callers: a 3D point.
namespace netDxf
{
    public struct Vector3
    {
        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        internal double Z { get; set; }
    }
}
