/*
 * AssistantQueue turns drawing markup text into three lists of shapes. It strips namespace and
 * prefix strings, loads the XML and reads a size divisor from each top-level element. It then
 * converts each selected path's coordinate pairs into points, scaled and shifted to the middle of
 * a given bounds box, sorts the shapes by their grandparent's title, and finally gives each shape
 * the midpoint of its bounding box. StreamDictionary runs a two-stage lookup over name lists,
 * passes each batch of output lines to rich text boxes through Invoke, and stops when the form's
 * qq flag turns false. The remaining small classes carry a list, a form and a number, so their
 * parameterless methods can be passed as Action delegates that write "count/total" text into the
 * form's labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
namespace a
{
    partial class MethodStack : Form
    {
        internal partial class AssistantQueue
        {
            /// <summary>
            /// Shapes whose grandparent's trimmed title contains "Контур".
            /// </summary>
            internal List<BuilderStream> dataInitialized = new List<BuilderStream>();
            /// <summary>
            /// Shapes whose grandparent's trimmed title contains "Текст".
            /// </summary>
            internal List<BuilderStream> filterHeader = new List<BuilderStream>();
            /// <summary>
            /// Shapes whose grandparent's trimmed title contains "Вспомогательный".
            /// </summary>
            internal List<BuilderStream> container = new List<BuilderStream>();
            /// <summary>
            /// The two numbers of the size attribute: wl divides every coordinate, wm is kept.
            /// </summary>
            internal int wl, wm;

            /// <summary>
            /// text is passed by ref and the caller's variable is empty once the constructor
            /// returns; scale multiplies every coordinate after it has been divided by wl.
            /// </summary>
            internal AssistantQueue(ref string text, double scale, TextFileQueue bounds)
            {
                text = text.Replace(ao.Resources.XmlDeclaration, "");
                text = text.Replace(ao.Resources.VmlNamespace, "");
                text = text.Replace(ao.Resources.VmlPrefixedNamespace, "");
                text = text.Replace(ao.Resources.VmlPrefix, "");
                text = text.Replace(ao.Resources.OfficePrefix, "");
                XmlDocument document = new XmlDocument();
                // With a null resolver the parser does not fetch external resources such as DTDs
                // while loading.
                document.XmlResolver = null;
                document.LoadXml(text);
                text = "";
                BookmarkSettings.BatchBuildPackage();

                XmlNode root = document.DocumentElement;
                LineLoader center = new LineLoader();
                // Midpoint of the bounds on each axis, e.g. container 10 and optionsHeader 30 give
                // (30-10)/2+10 = 20; every point below is offset by this center.
                center.dataInitialized = (bounds.optionsHeader - bounds.container) / 2 + bounds.container;
                center.filterHeader = (bounds.nameEnabled - bounds.variableLength) / 2 + bounds.variableLength;

                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.NodeType == XmlNodeType.Element)
                    {
                        string size = "";
                        if (node.Attributes[ao.Resources.CoordSizeAttribute] != null)
                            size = node.Attributes[ao.Resources.CoordSizeAttribute].Value;
                        // Only a size value containing "=;" is read; otherwise wl and wm keep the
                        // values from an earlier element, which are zero before any match.
                        if (size.Contains("=;"))
                        {
                            size = size.Replace(ao.Resources.Semicolon, "");
                            string sizeText = size;
                            string[] parts = sizeText.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                            // Each part is reduced to its leading digits, so a part such as
                            // "100px" yields 100.
                            wl = ParseInteger(parts[0]);
                            wm = ParseInteger(parts[1]);
                        }
                        XmlNodeList shapes = node.SelectNodes("\u006a");
                        foreach (XmlNode shape in shapes)
                        {
                            BuilderStream item = new BuilderStream();
                            // Shapes whose grandparent's title equals the escaped one-letter
                            // literal are skipped; every other shape is parsed, though only three
                            // title kinds are stored below.
                            if (shape.ParentNode.ParentNode.Attributes[ao.Resources.TitleAttribute].Value != "\u006e")
                            {
                                string data = shape.Attributes[ao.Resources.PathAttribute].Value;
                                // Tokens are separated by ';'. A token containing the move-to
                                // resource string opens a new contour and is still read as an x
                                // value, because the tab test below is a separate if. A token
                                // containing a tab adds the current contour to the shape, and any
                                // other token is an x whose y is the next token.
                                string[] tokens = data.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                DatabaseLayout contour = null;
                                for (int index = 0; index < tokens.Length; index++)
                                {
                                    if (tokens[index].ToUpper().Contains(ao.Resources.MoveTo))
                                    {
                                        contour = new DatabaseLayout();
                                    }
                                    if (tokens[index].ToUpper().Contains("\t"))
                                    {
                                        item.zy.Add(contour);
                                    }
                                    else
                                    {
                                        double x = ParseNumber(tokens[index]);
                                        double y = ParseNumber(tokens[index + 1]);
                                        LineLoader point = new LineLoader();
                                        // The axes are swapped: y fills dataInitialized, offset by
                                        // the filterHeader midpoint, and x fills filterHeader,
                                        // offset by the dataInitialized midpoint. For example,
                                        // y=100, wl=10, scale=2 and a midpoint of 5 give
                                        // 100/10*2+5 = 25.
                                        point.dataInitialized = y / wl * scale + center.filterHeader;
                                        point.filterHeader = x / wl * scale + center.dataInitialized;
                                        contour.dataInitialized.Add(point);
                                        // Skips the y token just consumed, so pairs are read two
                                        // tokens at a time.
                                        index++;
                                    }
                                }
                                // Titles are tested with Contains in this order, so a title
                                // holding both "Контур" and "Текст" lands only in dataInitialized;
                                // titles matching none of the three are parsed and then discarded.
                                if (shape.ParentNode.ParentNode.Attributes[ao.Resources.TitleAttribute].Value.Trim().Contains("Контур"))
                                {
                                    dataInitialized.Add(item);
                                }
                                else if (shape.ParentNode.ParentNode.Attributes[ao.Resources.TitleAttribute].Value.Trim().Contains("Вспомогательный"))
                                {
                                    container.Add(item);
                                }
                                else if (shape.ParentNode.ParentNode.Attributes[ao.Resources.TitleAttribute].Value.Trim().Contains("Текст"))
                                {
                                    filterHeader.Add(item);
                                }
                            }
                        }
                    }
                }

                // Centers are assigned only after every element has been read, so each shape's
                // full contour list is in place.
                foreach (BuilderStream item in container)
                {
                    item.zw = GetCenter(item.zy);
                }
                foreach (BuilderStream item in filterHeader)
                {
                    item.zw = GetCenter(item.zy);
                }
                foreach (BuilderStream item in dataInitialized)
                {
                    item.zw = GetCenter(item.zy);
                }
            }

            /// <summary>
            /// Returns the midpoint of the axis-aligned box around every point of every contour,
            /// seeded from the first point of the first contour. For example, x values 2, 8 and 5
            /// give (8-2)/2+2 = 5.
            /// </summary>
            private LineLoader GetCenter(List<DatabaseLayout> contours)
            {
                double minX;
                double maxX;
                double minY;
                double maxY;
                LineLoader result;
                try
                {
                    minX = contours[0].dataInitialized[0].dataInitialized;
                    maxX = contours[0].dataInitialized[0].dataInitialized;
                    minY = contours[0].dataInitialized[0].filterHeader;
                    maxY = contours[0].dataInitialized[0].filterHeader;
                    LineLoader center = new LineLoader();
                    foreach (DatabaseLayout contour in contours)
                    {
                        foreach (LineLoader point in contour.dataInitialized)
                        {
                            if (minX > point.dataInitialized)
                            {
                                minX = point.dataInitialized;
                            }
                            if (maxX < point.dataInitialized)
                            {
                                maxX = point.dataInitialized;
                            }
                            if (minY > point.filterHeader)
                            {
                                minY = point.filterHeader;
                            }
                            if (maxY < point.filterHeader)
                            {
                                maxY = point.filterHeader;
                            }
                        }
                    }
                    center.dataInitialized = (maxX - minX) / 2 + minX;
                    center.filterHeader = (maxY - minY) / 2 + minY;
                    result = center;
                }
                catch
                {
                    // Any exception, such as from an empty contour list, a null first contour or
                    // an empty first contour, yields a fresh point with zs set instead of a
                    // center.
                    LineLoader failed = new LineLoader();
                    failed.zs = true;
                    result = failed;
                }
                return result;
            }

            /// <summary>
            /// Keeps only the run of digits at the start: "42;x" gives 42, while "x42" gives 0
            /// because the loop stops at the first non-digit. A run too long for int makes
            /// int.Parse throw OverflowException.
            /// </summary>
            private int ParseInteger(string value)
            {
                string digits = "";
                char symbol;
                string source = value;
                int index = 0;
                while (index < source.Length)
                {
                    symbol = source[index];
                    if (!char.IsDigit(symbol))
                    {
                        break;
                    }
                    digits = string.Concat(digits, symbol);
                    index++;
                }
                if (digits == "")
                {
                    return 0;
                }
                return int.Parse(digits);
            }

            /// <summary>
            /// Collects digits and '.' from the first digit on. 'e' and '/' are kept only after a
            /// digit, and the number ends at the next other character. Leading non-digits are
            /// skipped, but a minus sign just before the first digit is kept, so "-3.5" gives -3.5.
            /// Malformed runs such as "1.2.3" make double.Parse throw FormatException.
            /// </summary>
            private double ParseNumber(string value)
            {
                string number = "";
                bool started = false;
                char symbol;
                string source = value;
                int index = 0;
                while (index < source.Length)
                {
                    symbol = source[index];
                    if (char.IsDigit(symbol) || symbol == '.')
                    {
                        // The sign is checked only once, just before the first digit or dot, so
                        // "x-.5" gives -0.5, while "5-3" reads 5 and stops at the '-'.
                        if (!started && index > 0 && source[index - 1] == '-') number = "-";
                        number = string.Concat(number, symbol);
                        started = true;
                    }
                    else if (symbol == 'e' || symbol == '/')
                    {
                        // An 'e' or '/' before the first digit is dropped, so "e5" reads as 5.
                        if (started)
                        {
                            number = string.Concat(number, symbol);
                        }
                    }
                    else if (started)
                    {
                        break;
                    }
                    index++;
                }
                // A token with no digit or dot gives 0 instead of reaching double.Parse.
                if (number == "")
                {
                    return 0;
                }
                return double.Parse(number, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Holds the input names (dataInitialized), the first-stage results (filterHeader), the
        /// second-stage results (container) and the owning form, so its methods can run as Action
        /// delegates.
        /// </summary>
        private sealed class StreamDictionary
        {
            public List<string> dataInitialized;
            public List<string> filterHeader;
            public List<string> container;

            public MethodStack aay;

            /// <summary>
            /// Stage one passes each input name, with its dots removed, to the form's FindAssistant
            /// with 1. Stage two does the same through the form's BatchBuildPackage for every
            /// distinct stage-one result. Both loops stop early once aay.qq is false, yet the
            /// completion message still shows and qq is set back to true.
            /// </summary>
            public void BatchBuildPackage()
            {
                foreach (string name in dataInitialized)
                {
                    if (!aay.qq)
                    {
                        break;
                    }
                    filterHeader.AddRange(aay.FindAssistant(name.Replace(".", ""), 1));
                }
                // Duplicates are removed before display and before stage two, so each distinct
                // result is looked up and shown once.
                filterHeader = filterHeader.Distinct().ToList();
                // Invoke runs the delegate on the thread that owns the form's controls and waits
                // for it, so this method can run on a worker thread and still update the text
                // boxes.
                aay.Invoke(new Action(FindAssistant));
                foreach (string name in filterHeader)
                {
                    // A fresh VectorDesigner for each name gives the invoked delegate its own
                    // list, so each Invoke shows only that name's results.
                    VectorDesigner step = new VectorDesigner();
                    step.dataInitialized = this;
                    step.aaz = new List<string>();
                    if (!aay.qq)
                    {
                        break;
                    }
                    step.aaz = aay.BatchBuildPackage(name.Replace(".", ""), 1);
                    aay.Invoke(new Action(step.BatchBuildPackage));
                    // container gathers every stage-two result across all names, duplicates
                    // included.
                    container.AddRange(step.aaz);
                }
                aay.Invoke(new Action(DetachTemplate));
                MessageBox.Show("Сортировка завершена!");
                // Leaves qq true, the state both loops above need in order to run fully the next
                // time.
                aay.qq = true;
            }

            public void FindAssistant()
            {
                // Appends each deduplicated stage-one result plus a newline to vu, reassigning the
                // whole Text once per line.
                foreach (string line in filterHeader)
                {
                    RichTextBox box = aay.vu;
                    box.Text = box.Text + line + "\n";
                }
            }

            private void DetachTemplate()
            {
                // Runs through Invoke after both stages, setting vw's text to a fixed string.
                aay.vw.Text = "InvalidOperationException";
            }

            /// <summary>
            /// Pairs one name's stage-two results with the outer instance so its parameterless
            /// method can be invoked to append them to vx.
            /// </summary>
            private sealed class VectorDesigner
            {
                public StreamDictionary dataInitialized;
                public List<string> aaz;

                public void BatchBuildPackage()
                {
                    foreach (string line in aaz)
                    {
                        RichTextBox box = dataInitialized.aay.vx;
                        box.Text = box.Text + line + "\n";
                    }
                }
            }
        }

        /// <summary>
        /// Writes "count/abb" into label vv; the list is read at call time, so invoking again after
        /// more items arrive shows the new count.
        /// </summary>
        private sealed class BuilderDictionary
        {
            public List<string> dataInitialized;
            public MethodStack aba;
            public int abb;

            public void BatchBuildPackage()
            {
                Label label = aba.vv;
                int count = dataInitialized.Count;
                label.Text = count.ToString() + "/" + abb.ToString();
            }
        }

        /// <summary>
        /// Same as BuilderDictionary and also writes to vv, as "count/abd".
        /// </summary>
        private sealed class FileType
        {
            public List<string> dataInitialized;
            public MethodStack abc;
            public int abd;

            public void BatchBuildPackage()
            {
                Label label = abc.vv;
                int count = dataInitialized.Count;
                label.Text = count.ToString() + "/" + abd.ToString();
            }
        }

        /// <summary>
        /// Like the two classes above, but targets label vs, as "count/abf".
        /// </summary>
        private sealed class DialogTable
        {
            public List<string> dataInitialized;
            public MethodStack abe;
            public int abf;

            public void BatchBuildPackage()
            {
                Label label = abe.vs;
                int count = dataInitialized.Count;
                label.Text = count.ToString() + "/" + abf.ToString();
            }
        }

        /// <summary>
        /// Shared by TreeNodeScope, ActivityStream and ActivatorToken: the list whose size they
        /// report and the form whose vs label they update.
        /// </summary>
        private sealed class CommandFactory
        {
            public List<BuilderStream> dataInitialized;
            public MethodStack abg;
        }

        private sealed class TreeNodeScope
        {
            public CommandFactory dataInitialized;
            public List<string> abh;
            public List<string> filterHeader;
            public List<string> container;

            /// <summary>
            /// Shows the shared shape count over the size of filterHeader, e.g. 12 shapes and 3
            /// entries give "12/3"; the list total comes first here, unlike in the counters above.
            /// </summary>
            public void BatchBuildPackage()
            {
                Label label = dataInitialized.abg.vs;
                int total = dataInitialized.dataInitialized.Count;
                string totalText = total.ToString();
                string separator = "/";
                int count = filterHeader.Count;
                label.Text = totalText + separator + count.ToString();
            }
        }

        private sealed class ActivityStream
        {
            public TreeNodeScope dataInitialized;
            public CommandFactory abi;
            public int abj;

            /// <summary>
            /// Shows the shapes left after subtracting abj over the size of the scope's container
            /// list: 10 shapes, abj 3 and 4 entries give "7/4".
            /// </summary>
            public void BatchBuildPackage()
            {
                Label label = abi.abg.vs;
                int total = abi.dataInitialized.Count - abj;
                string totalText = total.ToString();
                string separator = "/";
                int count = dataInitialized.container.Count;
                label.Text = totalText + separator + count.ToString();
            }
        }

        private sealed class ActivatorToken
        {
            public TreeNodeScope dataInitialized;
            public CommandFactory abk;
            public int abl;

            /// <summary>
            /// Same layout as ActivityStream, but subtracts abl and divides by the scope's abh list
            /// instead.
            /// </summary>
            public void BatchBuildPackage()
            {
                Label label = abk.abg.vs;
                int total = abk.dataInitialized.Count - abl;
                string totalText = total.ToString();
                string separator = "/";
                int count = dataInitialized.abh.Count;
                label.Text = totalText + separator + count.ToString();
            }
        }
    }
}
