// A stand-in for the netDxf library, written from the program's callers: reads ASCII DXF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    // Reads the layers (LAYER table), the multiline styles (OBJECTS) and the model and paper space
    // entities LWPOLYLINE, POLYLINE (3D; a 2D one becomes an LwPolyline), MLINE, LINE, POINT, MTEXT
    // and TEXT. Other sections, tables, objects and entities are stepped over pair by pair.
    internal static class DxfReader
    {
        private struct Pair
        {
            internal int Code;
            internal string Value;
        }

        private static readonly Regex UnicodeEscape = new Regex(@"\\U\+([0-9A-Fa-f]{4})");

        internal static DxfDocument Read(string file)
        {
            byte[] bytes = File.ReadAllBytes(file);
            if (StartsWith(bytes, "AutoCAD Binary DXF"))
            {
                return null;
            }
            List<Pair> pairs = Pairs(Decode(bytes), false);
            DxfDocument doc = new DxfDocument();
            bool sectionSeen = false;
            int i = 0;
            while (i < pairs.Count)
            {
                Pair pair = pairs[i];
                if (pair.Code == 0 && pair.Value.Trim() == "EOF")
                {
                    break;
                }
                if (pair.Code != 0 || pair.Value.Trim() != "SECTION" || i + 1 >= pairs.Count || pairs[i + 1].Code != 2)
                {
                    i++;
                    continue;
                }
                sectionSeen = true;
                string name = pairs[i + 1].Value.Trim();
                i += 2;
                List<List<Pair>> records = Records(pairs, ref i);
                switch (name)
                {
                    case "TABLES":
                        ReadLayers(doc, records);
                        break;
                    case "ENTITIES":
                        ReadEntities(doc, records);
                        break;
                    case "OBJECTS":
                        ReadMLineStyles(doc, records);
                        break;
                }
            }
            return sectionSeen ? doc : null;
        }

        private static bool StartsWith(byte[] bytes, string text)
        {
            if (bytes.Length < text.Length)
            {
                return false;
            }
            for (int i = 0; i < text.Length; i++)
            {
                if (bytes[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        // AutoCAD 2007 (AC1021) and later write UTF-8. Earlier files are in the code page that
        // $DWGCODEPAGE names; a file without one is taken as UTF-8 when it decodes as such, else
        // as Windows-1251.
        private static string Decode(byte[] bytes)
        {
            if (bytes.Length >= 3 && bytes[0] == 0xEF && bytes[1] == 0xBB && bytes[2] == 0xBF)
            {
                return Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3);
            }
            // The header comes first; its start is enough to find the version and the code page.
            Encoding latin1 = Encoding.GetEncoding(28591);
            List<Pair> raw = Pairs(latin1.GetString(bytes, 0, Math.Min(bytes.Length, 1 << 16)), true);
            string version = null;
            string codePage = null;
            for (int i = 0; i + 1 < raw.Count; i++)
            {
                if (raw[i].Code == 0 && raw[i].Value.Trim() == "ENDSEC")
                {
                    break;
                }
                if (raw[i].Code == 9 && raw[i].Value.Trim() == "$ACADVER")
                {
                    version = raw[i + 1].Value.Trim();
                }
                else if (raw[i].Code == 9 && raw[i].Value.Trim() == "$DWGCODEPAGE")
                {
                    codePage = raw[i + 1].Value.Trim();
                }
            }
            if (version != null && version.StartsWith("AC", StringComparison.Ordinal)
                && int.TryParse(version.Substring(2), NumberStyles.Integer, CultureInfo.InvariantCulture, out int number) && number >= 1021)
            {
                return Encoding.UTF8.GetString(bytes);
            }
            if (codePage != null)
            {
                Match digits = Regex.Match(codePage, @"(\d+)$");
                if (digits.Success)
                {
                    try
                    {
                        return Encoding.GetEncoding(int.Parse(digits.Value, CultureInfo.InvariantCulture)).GetString(bytes);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes);
            }
            catch (DecoderFallbackException)
            {
            }
            try
            {
                return Encoding.GetEncoding(1251).GetString(bytes);
            }
            catch (Exception)
            {
                return latin1.GetString(bytes);
            }
        }

        // Group code lines and value lines. A line that is not a group code makes the file
        // unreadable, or, for a partial text, ends it.
        private static List<Pair> Pairs(string text, bool partial)
        {
            string[] lines = text.Split('\n');
            List<Pair> pairs = new List<Pair>(lines.Length / 2);
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code;
                if (partial)
                {
                    if (!int.TryParse(lines[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out code))
                    {
                        break;
                    }
                }
                else
                {
                    code = int.Parse(lines[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
                }
                pairs.Add(new Pair { Code = code, Value = lines[i + 1].TrimEnd('\r') });
            }
            return pairs;
        }

        // The records of one section (each from a group 0 to the next), up to its ENDSEC.
        private static List<List<Pair>> Records(List<Pair> pairs, ref int i)
        {
            List<List<Pair>> records = new List<List<Pair>>();
            List<Pair> current = null;
            while (i < pairs.Count)
            {
                Pair pair = pairs[i];
                if (pair.Code == 0)
                {
                    string type = pair.Value.Trim();
                    if (type == "ENDSEC")
                    {
                        i++;
                        break;
                    }
                    if (type == "EOF")
                    {
                        break;
                    }
                    current = new List<Pair>();
                    records.Add(current);
                }
                if (current != null)
                {
                    current.Add(pair);
                }
                i++;
            }
            return records;
        }

        private static string Type(List<Pair> record) => record[0].Value.Trim();

        private static double Real(string value) => double.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);

        private static int Integer(string value)
        {
            string text = value.Trim();
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : (int)Real(text);
        }

        private static string Text(string value) => UnicodeEscape.Replace(value, m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());

        private static void ReadLayers(DxfDocument doc, List<List<Pair>> records)
        {
            foreach (List<Pair> record in records)
            {
                if (Type(record) != "LAYER")
                {
                    continue;
                }
                string name = null;
                int color = 7;
                int flags = 0;
                foreach (Pair pair in record)
                {
                    switch (pair.Code)
                    {
                        case 2: name = Text(pair.Value); break;
                        case 62: color = Integer(pair.Value); break;
                        case 70: flags = Integer(pair.Value); break;
                    }
                }
                if (name == null)
                {
                    continue;
                }
                Layer layer = doc.Layers.Add(new Layer(name));
                layer.Color = new AciColor((short)Math.Abs(color));
                layer.IsVisible = color >= 0;
                layer.Flags = flags;
            }
        }

        private static void ReadMLineStyles(DxfDocument doc, List<List<Pair>> records)
        {
            foreach (List<Pair> record in records)
            {
                if (Type(record) != "MLINESTYLE")
                {
                    continue;
                }
                MLineStyleData style = new MLineStyleData();
                bool elements = false;
                double offset = 0;
                foreach (Pair pair in record)
                {
                    switch (pair.Code)
                    {
                        case 2: style.Name = Text(pair.Value); break;
                        case 3: style.Description = Text(pair.Value); break;
                        case 70: style.Flags = Integer(pair.Value); break;
                        case 51: style.StartAngle = Real(pair.Value); break;
                        case 52: style.EndAngle = Real(pair.Value); break;
                        case 71: elements = true; break;
                        case 49:
                            offset = Real(pair.Value);
                            style.Elements.Add(new KeyValuePair<double, short>(offset, 256));
                            break;
                        case 62:
                            if (!elements)
                            {
                                style.FillColor = (short)Integer(pair.Value);
                            }
                            else if (style.Elements.Count > 0)
                            {
                                style.Elements[style.Elements.Count - 1] = new KeyValuePair<double, short>(offset, (short)Integer(pair.Value));
                            }
                            break;
                    }
                }
                doc.MLineStyles[style.Name] = style;
            }
        }

        private static void ReadEntities(DxfDocument doc, List<List<Pair>> records)
        {
            for (int r = 0; r < records.Count; r++)
            {
                List<Pair> record = records[r];
                EntityObject entity = null;
                switch (Type(record))
                {
                    case "LWPOLYLINE":
                        entity = ReadLwPolyline(record);
                        break;
                    case "POLYLINE":
                        List<List<Pair>> vertexes = new List<List<Pair>>();
                        while (r + 1 < records.Count && Type(records[r + 1]) == "VERTEX")
                        {
                            vertexes.Add(records[++r]);
                        }
                        if (r + 1 < records.Count && Type(records[r + 1]) == "SEQEND")
                        {
                            r++;
                        }
                        entity = ReadPolyline(record, vertexes);
                        break;
                    case "MLINE":
                        entity = ReadMLine(record);
                        break;
                    case "LINE":
                        Line line = new Line();
                        line.StartPoint = Point3(record, 10);
                        line.EndPoint = Point3(record, 11);
                        entity = line;
                        break;
                    case "POINT":
                        Vector3 position = Point3(record, 10);
                        entity = new Point(position.X, position.Y, position.Z);
                        break;
                    case "MTEXT":
                        entity = ReadMText(record);
                        break;
                    case "TEXT":
                        entity = ReadText(record);
                        break;
                }
                if (entity == null)
                {
                    continue;
                }
                string layer = "0";
                int color = 256;
                foreach (Pair pair in record)
                {
                    if (pair.Code == 8)
                    {
                        layer = Text(pair.Value);
                    }
                    else if (pair.Code == 62)
                    {
                        color = Math.Abs(Integer(pair.Value));
                    }
                }
                entity.Layer = doc.Layers[layer] ?? doc.Layers.Add(new Layer(layer));
                entity.Color = new AciColor((short)color);
                doc.AddEntity(entity);
            }
        }

        // The first value of each of the codes code, code + 10, code + 20 (missing ones are 0).
        private static Vector3 Point3(List<Pair> record, int code)
        {
            double? x = null, y = null, z = null;
            foreach (Pair pair in record)
            {
                if (pair.Code == code && x == null)
                {
                    x = Real(pair.Value);
                }
                else if (pair.Code == code + 10 && y == null)
                {
                    y = Real(pair.Value);
                }
                else if (pair.Code == code + 20 && z == null)
                {
                    z = Real(pair.Value);
                }
            }
            return new Vector3(x ?? 0, y ?? 0, z ?? 0);
        }

        private static bool Has(List<Pair> record, int code)
        {
            foreach (Pair pair in record)
            {
                if (pair.Code == code)
                {
                    return true;
                }
            }
            return false;
        }

        private static int Flags(List<Pair> record)
        {
            foreach (Pair pair in record)
            {
                if (pair.Code == 70)
                {
                    return Integer(pair.Value);
                }
            }
            return 0;
        }

        private static LwPolyline ReadLwPolyline(List<Pair> record)
        {
            LwPolyline polyline = new LwPolyline();
            LwPolylineVertex vertex = null;
            foreach (Pair pair in record)
            {
                switch (pair.Code)
                {
                    case 70: polyline.IsClosed = (Integer(pair.Value) & 1) != 0; break;
                    case 38: polyline.Elevation = Real(pair.Value); break;
                    case 10:
                        vertex = new LwPolylineVertex(Real(pair.Value), 0, 0);
                        polyline.Vertexes.Add(vertex);
                        break;
                    case 20:
                        if (vertex != null)
                        {
                            vertex.Position = new Vector2(vertex.Position.X, Real(pair.Value));
                        }
                        break;
                    case 42:
                        if (vertex != null)
                        {
                            vertex.Bulge = Real(pair.Value);
                        }
                        break;
                }
            }
            return polyline;
        }

        // A 3D polyline (flag 8) stays a Polyline; a 2D one becomes an LwPolyline at its
        // elevation; polygon and polyface meshes (flags 16, 64) are not read. Spline frame
        // control points (vertex flag 16) are left out.
        private static EntityObject ReadPolyline(List<Pair> record, List<List<Pair>> vertexes)
        {
            int flags = Flags(record);
            if ((flags & (16 | 64)) != 0)
            {
                return null;
            }
            if ((flags & 8) != 0)
            {
                Polyline polyline = new Polyline { IsClosed = (flags & 1) != 0 };
                foreach (List<Pair> v in vertexes)
                {
                    if ((Flags(v) & 16) == 0)
                    {
                        polyline.Vertexes.Add(new PolylineVertex(Point3(v, 10)));
                    }
                }
                return polyline;
            }
            LwPolyline lwPolyline = new LwPolyline { IsClosed = (flags & 1) != 0, Elevation = Point3(record, 10).Z };
            foreach (List<Pair> v in vertexes)
            {
                if ((Flags(v) & 16) != 0)
                {
                    continue;
                }
                Vector3 position = Point3(v, 10);
                double bulge = 0;
                foreach (Pair pair in v)
                {
                    if (pair.Code == 42)
                    {
                        bulge = Real(pair.Value);
                    }
                }
                lwPolyline.Vertexes.Add(new LwPolylineVertex(position.X, position.Y, bulge));
            }
            return lwPolyline;
        }

        private static MLine ReadMLine(List<Pair> record)
        {
            MLine mline = new MLine();
            MLineVertex vertex = null;
            List<double> distances = null;
            List<double> fill = null;
            foreach (Pair pair in record)
            {
                switch (pair.Code)
                {
                    case 2: mline.StyleName = Text(pair.Value); break;
                    case 40: mline.Scale = Real(pair.Value); break;
                    case 70: mline.Justification = Integer(pair.Value); break;
                    case 71: mline.Flags = Integer(pair.Value); break;
                    case 73: mline.ElementCount = Integer(pair.Value); break;
                    case 30: mline.Elevation = Real(pair.Value); break;
                    case 11:
                        vertex = new MLineVertex(new Vector2(Real(pair.Value), 0));
                        mline.Vertexes.Add(vertex);
                        distances = fill = null;
                        break;
                    case 21:
                        if (vertex != null)
                        {
                            vertex.Position = new Vector2(vertex.Position.X, Real(pair.Value));
                        }
                        break;
                    case 74:
                        distances = new List<double>();
                        vertex?.Distances.Add(distances);
                        break;
                    case 41:
                        distances?.Add(Real(pair.Value));
                        break;
                    case 75:
                        fill = new List<double>();
                        vertex?.AreaFillParameters.Add(fill);
                        break;
                    case 42:
                        fill?.Add(Real(pair.Value));
                        break;
                }
            }
            return mline;
        }

        private static MText ReadMText(List<Pair> record)
        {
            StringBuilder value = new StringBuilder();
            string last = "";
            double height = 0, width = 0, rotation = 0;
            int attachment = 1;
            foreach (Pair pair in record)
            {
                switch (pair.Code)
                {
                    case 3: value.Append(pair.Value); break;
                    case 1: last = pair.Value; break;
                    case 40: height = Real(pair.Value); break;
                    case 41: width = Real(pair.Value); break;
                    case 50: rotation = Real(pair.Value); break;
                    case 71: attachment = Integer(pair.Value); break;
                }
            }
            value.Append(last);
            MText mtext = new MText(Text(value.ToString()), Point3(record, 10), height, width);
            if (attachment >= 1 && attachment <= 9)
            {
                mtext.AttachmentPoint = (MTextAttachmentPoint)attachment;
            }
            mtext.Rotation = rotation;
            return mtext;
        }

        // A justified text sits at its justification point (group 11). Aligned and fit texts
        // (72 = 3 or 5), which span two points, are taken as left-aligned at the first.
        private static Text ReadText(List<Pair> record)
        {
            Text text = new Text { Value = "" };
            int horizontal = 0, vertical = 0;
            foreach (Pair pair in record)
            {
                switch (pair.Code)
                {
                    case 1: text.Value = Text(pair.Value); break;
                    case 40: text.Height = Real(pair.Value); break;
                    case 50: text.Rotation = Real(pair.Value); break;
                    case 72: horizontal = Integer(pair.Value); break;
                    case 73: vertical = Integer(pair.Value); break;
                }
            }
            if (horizontal == 3 || horizontal == 5)
            {
                horizontal = vertical = 0;
            }
            text.HorizontalAlignment = horizontal;
            text.VerticalAlignment = vertical;
            text.Position = (horizontal != 0 || vertical != 0) && Has(record, 11) ? Point3(record, 11) : Point3(record, 10);
            return text;
        }
    }
}
