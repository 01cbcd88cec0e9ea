// A stand-in for the netDxf library, written from the program's callers: a view table entry.
namespace netDxf.Tables
{
    public class View
    {
        public View(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        public Vector3 Target { get; set; }

        public double Height { get; set; }

        public double Width { get; set; }

        public ViewMode ViewMode { get; set; }
    }
}
