// A stand-in for the netDxf library, written from the program's callers: a drawing, its layers and entities.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using netDxf.Collections;
using netDxf.Entities;

namespace netDxf
{
    public class DxfDocument
    {
        private readonly List<LwPolyline> lwPolylines = new List<LwPolyline>();
        private readonly List<Polyline> polylines = new List<Polyline>();
        private readonly List<MLine> mLines = new List<MLine>();
        private readonly List<Line> lines = new List<Line>();
        private readonly List<Point> points = new List<Point>();
        private readonly List<MText> mTexts = new List<MText>();
        private readonly List<Text> texts = new List<Text>();

        // Every entity in the order added, which is the order they are written.
        internal readonly List<EntityObject> Entities = new List<EntityObject>();

        // MLINESTYLE objects read from a file, by name, written back with the multilines that use them.
        internal readonly Dictionary<string, MLineStyleData> MLineStyles = new Dictionary<string, MLineStyleData>(StringComparer.OrdinalIgnoreCase);

        public DxfDocument()
        {
        }

        public Layers Layers { get; } = new Layers();

        public ReadOnlyCollection<LwPolyline> LwPolylines => lwPolylines.AsReadOnly();

        public ReadOnlyCollection<Polyline> Polylines => polylines.AsReadOnly();

        public ReadOnlyCollection<MLine> MLines => mLines.AsReadOnly();

        public ReadOnlyCollection<Line> Lines => lines.AsReadOnly();

        public ReadOnlyCollection<Point> Points => points.AsReadOnly();

        public ReadOnlyCollection<MText> MTexts => mTexts.AsReadOnly();

        public ReadOnlyCollection<Text> Texts => texts.AsReadOnly();

        // The entity's layer joins the document's layers (a layer of the same name already there is
        // used instead). An entity that already belongs to a document is refused.
        public bool AddEntity(EntityObject entity)
        {
            if (entity == null || entity.Owner != null)
            {
                return false;
            }
            switch (entity)
            {
                case LwPolyline e: lwPolylines.Add(e); break;
                case Polyline e: polylines.Add(e); break;
                case MLine e: mLines.Add(e); break;
                case Line e: lines.Add(e); break;
                case Point e: points.Add(e); break;
                case MText e: mTexts.Add(e); break;
                case Text e: texts.Add(e); break;
                default: return false;
            }
            entity.Layer = Layers.Add(entity.Layer ?? new Tables.Layer("0"));
            entity.Owner = this;
            Entities.Add(entity);
            return true;
        }

        // Writes an ASCII DXF (AutoCAD 2000 layout). isBinary is the real library's switch for a
        // binary DXF; the program passes false, and this stand-in writes ASCII only.
        public bool Save(string file, bool isBinary)
        {
            try
            {
                DxfWriter.Write(this, file);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // Reads an ASCII DXF. A file that cannot be read or parsed gives null.
        public static DxfDocument Load(string file)
        {
            try
            {
                return DxfReader.Read(file);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
