// A stand-in for the netDxf library, written from the program's callers: the VIEW flags (group 71).
namespace netDxf.Tables
{
    [System.Flags]
    public enum ViewMode
    {
        Off = 0,
        Perspective = 1,
        FrontClippingPlane = 2,
        BackClippingPlane = 4,
        UcsFollow = 8,
        FrontClipNotAtEye = 16
    }
}
