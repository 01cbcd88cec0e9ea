// A stand-in for the netDxf library, written from the program's callers: a line.
namespace netDxf.Entities
{
    public class Line : EntityObject
    {
        internal Line()
        {
        }

        public Vector3 StartPoint { get; set; }

        public Vector3 EndPoint { get; set; }
    }
}
