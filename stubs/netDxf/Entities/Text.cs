// A stand-in for the netDxf library, written from the program's callers: a single-line text.
namespace netDxf.Entities
{
    public class Text : EntityObject
    {
        internal Text()
        {
        }

        // The insertion point; for a justified text, the justification point (group 11).
        public Vector3 Position { get; set; }

        public string Value { get; set; }

        internal double Height { get; set; } = 1.0;

        // Degrees.
        internal double Rotation { get; set; }

        // Groups 72 and 73 as read.
        internal int HorizontalAlignment { get; set; }

        internal int VerticalAlignment { get; set; }
    }
}
