// A stand-in for the netDxf library, written from the program's callers: writes ASCII DXF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    // The AutoCAD 2000 (AC1015) layout: HEADER, CLASSES, TABLES (VPORT, LTYPE, LAYER, STYLE, VIEW,
    // UCS, APPID, DIMSTYLE, BLOCK_RECORD), BLOCKS (model and paper space), ENTITIES, OBJECTS (the
    // root dictionary, groups and multiline styles), EOF. The file is in code page 1251 (Cyrillic),
    // as $DWGCODEPAGE says; a character outside it is written as \U+XXXX.
    internal static class DxfWriter
    {
        private sealed class Output
        {
            private readonly StringBuilder sb = new StringBuilder();
            private int handle;

            internal string NextHandle()
            {
                handle++;
                return handle.ToString("X", CultureInfo.InvariantCulture);
            }

            internal string HandleSeed => (handle + 1).ToString("X", CultureInfo.InvariantCulture);

            internal void Pair(int code, string value)
            {
                sb.Append(code.ToString(CultureInfo.InvariantCulture).PadLeft(3)).Append("\r\n");
                sb.Append(value).Append("\r\n");
            }

            internal void Pair(int code, double value)
            {
                Pair(code, value.ToString("R", CultureInfo.InvariantCulture));
            }

            internal void Pair(int code, int value)
            {
                Pair(code, value.ToString(CultureInfo.InvariantCulture));
            }

            internal void Text(int code, string value)
            {
                Pair(code, Encode(value, false));
            }

            internal void Point(int code, Vector3 v)
            {
                Pair(code, v.X);
                Pair(code + 10, v.Y);
                Pair(code + 20, v.Z);
            }

            public override string ToString() => sb.ToString();
        }

        internal static void Write(DxfDocument doc, string file)
        {
            // A layer given to an entity after it was added joins the document here.
            foreach (EntityObject entity in doc.Entities)
            {
                if (entity.Layer != null)
                {
                    doc.Layers.Add(entity.Layer);
                }
            }

            Output o = new Output();
            string modelSpace = WriteBody(doc, o, out Vector3 min, out Vector3 max);

            Output head = new Output();
            head.Pair(0, "SECTION");
            head.Pair(2, "HEADER");
            head.Pair(9, "$ACADVER");
            head.Pair(1, "AC1015");
            head.Pair(9, "$DWGCODEPAGE");
            head.Pair(3, CodePage == null ? "ANSI_1252" : "ANSI_1251");
            head.Pair(9, "$INSBASE");
            head.Point(10, new Vector3(0, 0, 0));
            head.Pair(9, "$EXTMIN");
            head.Point(10, min);
            head.Pair(9, "$EXTMAX");
            head.Point(10, max);
            head.Pair(9, "$HANDSEED");
            head.Pair(5, o.HandleSeed);
            head.Pair(0, "ENDSEC");

            using (StreamWriter writer = new StreamWriter(file, false, CodePage ?? new ASCIIEncoding()))
            {
                writer.Write(head.ToString());
                writer.Write(o.ToString());
                writer.Write("  0\r\nEOF\r\n");
            }
        }

        private static string WriteBody(DxfDocument doc, Output o, out Vector3 min, out Vector3 max)
        {
            Extents(doc, out min, out max);

            o.Pair(0, "SECTION");
            o.Pair(2, "CLASSES");
            o.Pair(0, "ENDSEC");

            o.Pair(0, "SECTION");
            o.Pair(2, "TABLES");

            // The active viewport shows the whole drawing.
            string table = BeginTable(o, "VPORT", 1);
            Record(o, "VPORT", table, "AcDbViewportTableRecord");
            o.Pair(2, "*Active");
            o.Pair(70, 0);
            o.Pair(10, 0.0);
            o.Pair(20, 0.0);
            o.Pair(11, 1.0);
            o.Pair(21, 1.0);
            o.Pair(12, (min.X + max.X) / 2);
            o.Pair(22, (min.Y + max.Y) / 2);
            o.Pair(13, 0.0);
            o.Pair(23, 0.0);
            o.Pair(14, 10.0);
            o.Pair(24, 10.0);
            o.Pair(15, 10.0);
            o.Pair(25, 10.0);
            o.Pair(16, 0.0);
            o.Pair(26, 0.0);
            o.Pair(36, 1.0);
            o.Pair(17, 0.0);
            o.Pair(27, 0.0);
            o.Pair(37, 0.0);
            double width = Math.Max(max.X - min.X, 1e-9);
            double height = Math.Max(max.Y - min.Y, 1e-9);
            double aspect = 1.5;
            o.Pair(40, Math.Max(height, width / aspect) * 1.1);
            o.Pair(41, aspect);
            o.Pair(42, 50.0);
            o.Pair(43, 0.0);
            o.Pair(44, 0.0);
            o.Pair(50, 0.0);
            o.Pair(51, 0.0);
            o.Pair(71, 0);
            o.Pair(72, 100);
            o.Pair(73, 1);
            o.Pair(74, 3);
            o.Pair(75, 0);
            o.Pair(76, 0);
            o.Pair(77, 0);
            o.Pair(78, 0);
            o.Pair(0, "ENDTAB");

            table = BeginTable(o, "LTYPE", 3);
            foreach (string name in new[] { "ByBlock", "ByLayer", "Continuous" })
            {
                Record(o, "LTYPE", table, "AcDbLinetypeTableRecord");
                o.Pair(2, name);
                o.Pair(70, 0);
                o.Pair(3, name == "Continuous" ? "Solid line" : "");
                o.Pair(72, 65);
                o.Pair(73, 0);
                o.Pair(40, 0.0);
            }
            o.Pair(0, "ENDTAB");

            List<Layer> layers = new List<Layer>(doc.Layers.Items);
            table = BeginTable(o, "LAYER", layers.Count);
            foreach (Layer layer in layers)
            {
                Record(o, "LAYER", table, "AcDbLayerTableRecord");
                o.Text(2, layer.Name);
                o.Pair(70, layer.Flags);
                short color = layer.Color == null || layer.Color.Index < 1 || layer.Color.Index > 255 ? (short)7 : layer.Color.Index;
                o.Pair(62, layer.IsVisible ? color : -color);
                o.Pair(6, "Continuous");
                o.Pair(370, -3);
            }
            o.Pair(0, "ENDTAB");

            table = BeginTable(o, "STYLE", 1);
            Record(o, "STYLE", table, "AcDbTextStyleTableRecord");
            o.Pair(2, "Standard");
            o.Pair(70, 0);
            o.Pair(40, 0.0);
            o.Pair(41, 1.0);
            o.Pair(50, 0.0);
            o.Pair(71, 0);
            o.Pair(42, 2.5);
            o.Pair(3, "txt");
            o.Pair(4, "");
            o.Pair(0, "ENDTAB");

            BeginTable(o, "VIEW", 0);
            o.Pair(0, "ENDTAB");
            BeginTable(o, "UCS", 0);
            o.Pair(0, "ENDTAB");

            table = BeginTable(o, "APPID", 1);
            Record(o, "APPID", table, "AcDbRegAppTableRecord");
            o.Pair(2, "ACAD");
            o.Pair(70, 0);
            o.Pair(0, "ENDTAB");

            // DIMSTYLE has its own subclass on the table and keeps its handle in group 105.
            o.Pair(0, "TABLE");
            o.Pair(2, "DIMSTYLE");
            table = o.NextHandle();
            o.Pair(5, table);
            o.Pair(330, "0");
            o.Pair(100, "AcDbSymbolTable");
            o.Pair(70, 1);
            o.Pair(100, "AcDbDimStyleTable");
            o.Pair(71, 0);
            o.Pair(0, "DIMSTYLE");
            o.Pair(105, o.NextHandle());
            o.Pair(330, table);
            o.Pair(100, "AcDbSymbolTableRecord");
            o.Pair(100, "AcDbDimStyleTableRecord");
            o.Pair(2, "Standard");
            o.Pair(70, 0);
            o.Pair(0, "ENDTAB");

            table = BeginTable(o, "BLOCK_RECORD", 2);
            string modelSpace = Record(o, "BLOCK_RECORD", table, "AcDbBlockTableRecord");
            o.Pair(2, "*Model_Space");
            string paperSpace = Record(o, "BLOCK_RECORD", table, "AcDbBlockTableRecord");
            o.Pair(2, "*Paper_Space");
            o.Pair(0, "ENDTAB");

            o.Pair(0, "ENDSEC");

            o.Pair(0, "SECTION");
            o.Pair(2, "BLOCKS");
            Block(o, "*Model_Space", modelSpace, false);
            Block(o, "*Paper_Space", paperSpace, true);
            o.Pair(0, "ENDSEC");

            // The objects' handles are taken now: the multilines point at their styles.
            Dictionary<string, MLineStyleData> styles = Styles(doc);
            Dictionary<string, string> styleHandles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string root = o.NextHandle();
            string groups = o.NextHandle();
            string mlineStyles = o.NextHandle();
            foreach (MLineStyleData data in styles.Values)
            {
                styleHandles[data.Name] = o.NextHandle();
            }

            o.Pair(0, "SECTION");
            o.Pair(2, "ENTITIES");
            foreach (EntityObject entity in doc.Entities)
            {
                WriteEntity(o, entity, modelSpace, styleHandles);
            }
            o.Pair(0, "ENDSEC");

            o.Pair(0, "SECTION");
            o.Pair(2, "OBJECTS");
            Dictionary(o, root, "0", new[] { new KeyValuePair<string, string>("ACAD_GROUP", groups), new KeyValuePair<string, string>("ACAD_MLINESTYLE", mlineStyles) });
            Dictionary(o, groups, root, new KeyValuePair<string, string>[0]);
            List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();
            foreach (MLineStyleData data in styles.Values)
            {
                entries.Add(new KeyValuePair<string, string>(data.Name, styleHandles[data.Name]));
            }
            Dictionary(o, mlineStyles, root, entries.ToArray());
            foreach (MLineStyleData data in styles.Values)
            {
                o.Pair(0, "MLINESTYLE");
                o.Pair(5, styleHandles[data.Name]);
                o.Pair(330, mlineStyles);
                o.Pair(100, "AcDbMlineStyle");
                o.Text(2, data.Name);
                o.Pair(70, data.Flags);
                o.Text(3, data.Description);
                o.Pair(62, data.FillColor);
                o.Pair(51, data.StartAngle);
                o.Pair(52, data.EndAngle);
                o.Pair(71, data.Elements.Count);
                foreach (KeyValuePair<double, short> element in data.Elements)
                {
                    o.Pair(49, element.Key);
                    o.Pair(62, element.Value);
                    o.Pair(6, "BYLAYER");
                }
            }
            o.Pair(0, "ENDSEC");
            return modelSpace;
        }

        private static string BeginTable(Output o, string name, int count)
        {
            o.Pair(0, "TABLE");
            o.Pair(2, name);
            string handle = o.NextHandle();
            o.Pair(5, handle);
            o.Pair(330, "0");
            o.Pair(100, "AcDbSymbolTable");
            o.Pair(70, count);
            return handle;
        }

        private static string Record(Output o, string type, string table, string subclass)
        {
            o.Pair(0, type);
            string handle = o.NextHandle();
            o.Pair(5, handle);
            o.Pair(330, table);
            o.Pair(100, "AcDbSymbolTableRecord");
            o.Pair(100, subclass);
            return handle;
        }

        private static void Block(Output o, string name, string owner, bool paper)
        {
            o.Pair(0, "BLOCK");
            o.Pair(5, o.NextHandle());
            o.Pair(330, owner);
            o.Pair(100, "AcDbEntity");
            if (paper)
            {
                o.Pair(67, 1);
            }
            o.Pair(8, "0");
            o.Pair(100, "AcDbBlockBegin");
            o.Pair(2, name);
            o.Pair(70, 0);
            o.Point(10, new Vector3(0, 0, 0));
            o.Pair(3, name);
            o.Pair(1, "");
            o.Pair(0, "ENDBLK");
            o.Pair(5, o.NextHandle());
            o.Pair(330, owner);
            o.Pair(100, "AcDbEntity");
            if (paper)
            {
                o.Pair(67, 1);
            }
            o.Pair(8, "0");
            o.Pair(100, "AcDbBlockEnd");
        }

        // The common part of every entity; returns its handle.
        private static string Common(Output o, string type, EntityObject entity, string owner)
        {
            o.Pair(0, type);
            string handle = o.NextHandle();
            o.Pair(5, handle);
            o.Pair(330, owner);
            o.Pair(100, "AcDbEntity");
            o.Text(8, entity.Layer == null ? "0" : entity.Layer.Name);
            o.Pair(62, entity.Color == null ? 256 : entity.Color.Index);
            return handle;
        }

        private static void WriteEntity(Output o, EntityObject entity, string owner, Dictionary<string, string> styleHandles)
        {
            switch (entity)
            {
                case LwPolyline e:
                    Common(o, "LWPOLYLINE", e, owner);
                    o.Pair(100, "AcDbPolyline");
                    o.Pair(90, e.Vertexes.Count);
                    o.Pair(70, e.IsClosed ? 1 : 0);
                    o.Pair(43, 0.0);
                    if (e.Elevation != 0)
                    {
                        o.Pair(38, e.Elevation);
                    }
                    foreach (LwPolylineVertex v in e.Vertexes)
                    {
                        o.Pair(10, v.Position.X);
                        o.Pair(20, v.Position.Y);
                        if (v.Bulge != 0)
                        {
                            o.Pair(42, v.Bulge);
                        }
                    }
                    break;

                case Polyline e:
                    string polyline = Common(o, "POLYLINE", e, owner);
                    o.Pair(100, "AcDb3dPolyline");
                    o.Pair(66, 1);
                    o.Point(10, new Vector3(0, 0, 0));
                    o.Pair(70, 8 | (e.IsClosed ? 1 : 0));
                    foreach (PolylineVertex v in e.Vertexes)
                    {
                        Common(o, "VERTEX", e, polyline);
                        o.Pair(100, "AcDbVertex");
                        o.Pair(100, "AcDb3dPolylineVertex");
                        o.Point(10, v.Position);
                        o.Pair(70, 32);
                    }
                    Common(o, "SEQEND", e, polyline);
                    break;

                case MLine e:
                    WriteMLine(o, e, owner, styleHandles);
                    break;

                case Line e:
                    Common(o, "LINE", e, owner);
                    o.Pair(100, "AcDbLine");
                    o.Point(10, e.StartPoint);
                    o.Point(11, e.EndPoint);
                    break;

                case Point e:
                    Common(o, "POINT", e, owner);
                    o.Pair(100, "AcDbPoint");
                    o.Point(10, e.Position);
                    break;

                case MText e:
                    Common(o, "MTEXT", e, owner);
                    o.Pair(100, "AcDbMText");
                    o.Point(10, e.Position);
                    o.Pair(40, e.Height);
                    o.Pair(41, e.RectangleWidth);
                    o.Pair(71, (int)e.AttachmentPoint);
                    o.Pair(72, 1);
                    string value = Encode(e.Value, true);
                    // Groups 3 carry the leading 250-character pieces, group 1 the last one.
                    while (value.Length > 250)
                    {
                        o.Pair(3, value.Substring(0, 250));
                        value = value.Substring(250);
                    }
                    o.Pair(1, value);
                    o.Pair(7, "Standard");
                    if (e.Rotation != 0)
                    {
                        o.Pair(50, e.Rotation);
                    }
                    break;

                case Text e:
                    Common(o, "TEXT", e, owner);
                    o.Pair(100, "AcDbText");
                    o.Point(10, e.Position);
                    o.Pair(40, e.Height);
                    o.Text(1, e.Value);
                    if (e.Rotation != 0)
                    {
                        o.Pair(50, e.Rotation);
                    }
                    o.Pair(7, "Standard");
                    bool justified = e.HorizontalAlignment != 0 || e.VerticalAlignment != 0;
                    if (justified)
                    {
                        o.Pair(72, e.HorizontalAlignment);
                        o.Point(11, e.Position);
                    }
                    o.Pair(100, "AcDbText");
                    if (justified)
                    {
                        o.Pair(73, e.VerticalAlignment);
                    }
                    break;
            }
        }

        private static void WriteMLine(Output o, MLine e, string owner, Dictionary<string, string> styleHandles)
        {
            int count = e.Vertexes.Count;
            bool closed = (e.Flags & 2) != 0;
            int elements = ElementCount(e);

            // Segment directions and miters follow the vertex positions as they are now.
            Vector2[] directions = new Vector2[count];
            for (int i = 0; i < count; i++)
            {
                Vector2 from = e.Vertexes[i].Position;
                Vector2? to = i + 1 < count ? e.Vertexes[i + 1].Position : closed && count > 1 ? e.Vertexes[0].Position : (Vector2?)null;
                Vector2 d = to.HasValue ? Normalize(to.Value.X - from.X, to.Value.Y - from.Y) : new Vector2(0, 0);
                if (d.X == 0 && d.Y == 0)
                {
                    d = i > 0 ? directions[i - 1] : new Vector2(1, 0);
                }
                directions[i] = d;
            }

            Common(o, "MLINE", e, owner);
            o.Pair(100, "AcDbMline");
            o.Text(2, e.StyleName);
            o.Pair(340, styleHandles[e.StyleName]);
            o.Pair(40, e.Scale);
            o.Pair(70, e.Justification);
            o.Pair(71, count > 0 ? e.Flags | 1 : e.Flags & ~1);
            o.Pair(72, count);
            o.Pair(73, elements);
            Vector2 start = count > 0 ? e.Vertexes[0].Position : new Vector2(0, 0);
            o.Point(10, new Vector3(start.X, start.Y, e.Elevation));
            o.Point(210, new Vector3(0, 0, 1));
            for (int i = 0; i < count; i++)
            {
                MLineVertex v = e.Vertexes[i];
                Vector2 d = directions[i];
                Vector2 m = new Vector2(-d.Y, d.X);
                if (i > 0 || closed)
                {
                    Vector2 p = directions[i > 0 ? i - 1 : count - 1];
                    Vector2 sum = Normalize(-p.Y - d.Y, p.X + d.X);
                    if (sum.X != 0 || sum.Y != 0)
                    {
                        m = sum;
                    }
                }
                if (i == count - 1 && !closed && count > 1)
                {
                    m = new Vector2(-d.Y, d.X);
                }
                o.Point(11, new Vector3(v.Position.X, v.Position.Y, e.Elevation));
                o.Point(12, new Vector3(d.X, d.Y, 0));
                o.Point(13, new Vector3(m.X, m.Y, 0));
                for (int k = 0; k < elements; k++)
                {
                    List<double> distances = k < v.Distances.Count ? v.Distances[k] : new List<double>();
                    o.Pair(74, distances.Count);
                    foreach (double value in distances)
                    {
                        o.Pair(41, value);
                    }
                    List<double> fill = k < v.AreaFillParameters.Count ? v.AreaFillParameters[k] : new List<double>();
                    o.Pair(75, fill.Count);
                    foreach (double value in fill)
                    {
                        o.Pair(42, value);
                    }
                }
            }
        }

        private static int ElementCount(MLine e)
        {
            if (e.ElementCount > 0)
            {
                return e.ElementCount;
            }
            return e.Vertexes.Count > 0 ? e.Vertexes[0].Distances.Count : 0;
        }

        private static Vector2 Normalize(double x, double y)
        {
            double length = Math.Sqrt(x * x + y * y);
            return length == 0 ? new Vector2(0, 0) : new Vector2(x / length, y / length);
        }

        // Every style a multiline names: as read from its file, or made up from the multiline itself
        // when the file had none that fits. Standard is always there.
        private static Dictionary<string, MLineStyleData> Styles(DxfDocument doc)
        {
            Dictionary<string, MLineStyleData> styles = new Dictionary<string, MLineStyleData>(StringComparer.OrdinalIgnoreCase);
            foreach (EntityObject entity in doc.Entities)
            {
                if (entity is MLine mline && !styles.ContainsKey(mline.StyleName))
                {
                    if (!doc.MLineStyles.TryGetValue(mline.StyleName, out MLineStyleData data) || data.Elements.Count != ElementCount(mline))
                    {
                        data = new MLineStyleData { Name = mline.StyleName };
                        List<List<double>> first = mline.Vertexes.Count > 0 ? mline.Vertexes[0].Distances : new List<List<double>>();
                        for (int k = 0; k < ElementCount(mline); k++)
                        {
                            double offset = k < first.Count && first[k].Count > 0 && mline.Scale != 0 ? first[k][0] / mline.Scale : 0;
                            data.Elements.Add(new KeyValuePair<double, short>(offset, 256));
                        }
                    }
                    styles[mline.StyleName] = data;
                }
            }
            if (!styles.ContainsKey("Standard"))
            {
                MLineStyleData standard = new MLineStyleData();
                standard.Elements.Add(new KeyValuePair<double, short>(0.5, 256));
                standard.Elements.Add(new KeyValuePair<double, short>(-0.5, 256));
                styles["Standard"] = standard;
            }
            return styles;
        }

        private static void Dictionary(Output o, string handle, string owner, KeyValuePair<string, string>[] entries)
        {
            o.Pair(0, "DICTIONARY");
            o.Pair(5, handle);
            o.Pair(330, owner);
            o.Pair(100, "AcDbDictionary");
            o.Pair(281, 1);
            foreach (KeyValuePair<string, string> entry in entries)
            {
                o.Text(3, entry.Key);
                o.Pair(350, entry.Value);
            }
        }

        private static void Extents(DxfDocument doc, out Vector3 min, out Vector3 max)
        {
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            void Add(double x, double y)
            {
                minX = Math.Min(minX, x);
                minY = Math.Min(minY, y);
                maxX = Math.Max(maxX, x);
                maxY = Math.Max(maxY, y);
            }
            foreach (EntityObject entity in doc.Entities)
            {
                switch (entity)
                {
                    case LwPolyline e: foreach (LwPolylineVertex v in e.Vertexes) Add(v.Position.X, v.Position.Y); break;
                    case Polyline e: foreach (PolylineVertex v in e.Vertexes) Add(v.Position.X, v.Position.Y); break;
                    case MLine e: foreach (MLineVertex v in e.Vertexes) Add(v.Position.X, v.Position.Y); break;
                    case Line e: Add(e.StartPoint.X, e.StartPoint.Y); Add(e.EndPoint.X, e.EndPoint.Y); break;
                    case Point e: Add(e.Position.X, e.Position.Y); break;
                    case MText e: Add(e.Position.X, e.Position.Y); break;
                    case Text e: Add(e.Position.X, e.Position.Y); break;
                }
            }
            if (minX > maxX)
            {
                minX = minY = maxX = maxY = 0;
            }
            min = new Vector3(minX, minY, 0);
            max = new Vector3(maxX, maxY, 0);
        }

        // Windows-1251, or null where the runtime lacks it (then everything past ASCII is escaped).
        private static readonly Encoding CodePage = GetCodePage();

        private static Encoding GetCodePage()
        {
            try
            {
                return Encoding.GetEncoding(1251);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool InCodePage(char c)
        {
            if (CodePage == null || char.IsSurrogate(c))
            {
                return false;
            }
            string text = c.ToString();
            return CodePage.GetString(CodePage.GetBytes(text)) == text;
        }

        // A character outside the code page becomes \U+XXXX. In MTEXT a line break is \P;
        // elsewhere a value cannot hold one and it becomes a space.
        internal static string Encode(string value, bool mtext)
        {
            if (value == null)
            {
                return "";
            }
            if (mtext)
            {
                value = value.Replace("\r\n", "\\P").Replace("\n", "\\P").Replace("\r", "\\P");
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c < 32)
                {
                    sb.Append(' ');
                }
                else if (c < 127 || InCodePage(c))
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append("\\U+").Append(((int)c).ToString("X4", CultureInfo.InvariantCulture));
                }
            }
            return sb.ToString();
        }
    }
}
