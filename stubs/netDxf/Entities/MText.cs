// A stand-in for the netDxf library, written from the program's callers: a multiline text.
namespace netDxf.Entities
{
    public class MText : EntityObject
    {
        public MText(string text, Vector3 position, double height, double rectangleWidth)
        {
            Value = text;
            Position = position;
            Height = height;
            RectangleWidth = rectangleWidth;
        }

        public string Value { get; set; }

        public Vector3 Position { get; set; }

        public MTextAttachmentPoint AttachmentPoint { get; set; } = MTextAttachmentPoint.TopLeft;

        internal double Height { get; set; }

        internal double RectangleWidth { get; set; }

        // Degrees.
        internal double Rotation { get; set; }
    }
}
