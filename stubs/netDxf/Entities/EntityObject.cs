// A stand-in for the netDxf library, written from the program's callers: what all entities share.
using netDxf.Tables;

namespace netDxf.Entities
{
    public abstract class EntityObject
    {
        public Layer Layer { get; set; } = new Layer("0");

        public AciColor Color { get; set; } = AciColor.ByLayer;

        // Set when a document takes the entity; a second AddEntity of it fails.
        internal DxfDocument Owner { get; set; }
    }
}
