// A stand-in for the netDxf library, written from the program's callers: a layer table entry.
namespace netDxf.Tables
{
    public class Layer
    {
        public Layer(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal AciColor Color { get; set; } = AciColor.Default;

        // A negative colour in the LAYER table means the layer is off.
        internal bool IsVisible { get; set; } = true;

        // Group 70: frozen, locked and the like, kept as read.
        internal int Flags { get; set; }
    }
}
