// A stand-in for the netDxf library, written from the program's callers: an AutoCAD colour index.
namespace netDxf
{
    public class AciColor
    {
        internal AciColor(short index)
        {
            Index = index;
        }

        // 0 is "by block", 256 "by layer", 1..255 the palette.
        internal short Index { get; }

        internal static AciColor ByLayer => new AciColor(256);

        public static AciColor Red => new AciColor(1);

        public static AciColor Yellow => new AciColor(2);

        public static AciColor Green => new AciColor(3);

        public static AciColor Cyan => new AciColor(4);

        public static AciColor Blue => new AciColor(5);

        public static AciColor Magenta => new AciColor(6);

        internal static AciColor Default => new AciColor(7);
    }
}
