using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using a;
using Xunit;

namespace Geocalc.Tests
{
    /// <summary>
    /// The key of a local system from pairs of points (SymbolHelper, menu item
    /// syncObjectAvailable) and its point-pair table (BitmapLayout, the import button).
    /// </summary>
    public class KeyTests
    {
        private static string Data(string name) => Path.Combine(TablesTests.Root, "tests", "data", name);

        private static DataGridView Grid(BitmapLayout table) => Ui.Get<DataGridView>(table, "pointsGrid");

        private static string[][] Rows(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray()).ToArray();

        /// <summary>
        /// tests/data/key_pairs.txt: four points, side 1 in СК-42 Gauss-Krüger zone 7, side 2 in a
        /// local TM on СК-42 with central meridian 38°28', FN -5 500 000, FE 1 300 000 (both sides
        /// computed by cs2cs from the same geographic points). Imported through the table window,
        /// the coarse meridian search (±1° around the zone's 39°, 1' steps) finds 38°28', and the
        /// mean offsets are the false northing and easting.
        /// </summary>
        [Fact]
        public void KeyOfALocalSystemIsFoundFromPointPairs()
        {
            string parameter = null, meridian = null, meanX = null, meanY = null, deviation = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                MethodStack.qm = ConfigFactory.BatchBuildPackage(3); // as the main window's Load sets it
                using (var window = new SymbolHelper())
                {
                    Ui.WhenShown<BitmapLayout>(table =>
                    {
                        Ui.Call(table, "LoadFile", Data("key_pairs.txt")); // its Open button, past the file dialog
                        Ui.Press(table, "OnOkClick");
                    });
                    Ui.Press(window, "FormatForm"); // import button
                    var text = Ui.Get<TextBox>(window, "parameterTextBox");
                    Assert.Equal(39.0, Ui.Num(text.Text)); // the zone's meridian, from side 1

                    // The search button's handler past its start: the inputs it hands the worker,
                    // then the worker's DoWork (run here; its completion only shows a message).
                    Ui.Get<NumericUpDown>(window, "rangeUpDown").Value = 1;
                    Ui.Get<RadioButton>(window, "coarseRadioButton").Checked = true;
                    var args = new Dictionary<string, object>
                    {
                        { "txtMeridian", text.Text }, { "numRange", Ui.Get<NumericUpDown>(window, "rangeUpDown").Value },
                        { "rbFine", Ui.Get<RadioButton>(window, "fineRadioButton").Checked }, { "progress", 0 }, { "bestL", "" },
                    };
                    typeof(SymbolHelper).GetField("workerArgs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, args);
                    Ui.Call(window, "BatchBuildPackage", Ui.Get<BackgroundWorker>(window, "searchWorker"), new DoWorkEventArgs(null));
                    text.Text = (string)args["bestL"]; // RunWorkerCompleted writes the best meridian back
                    parameter = text.Text;
                    meridian = Ui.Get<Label>(window, "lineHeader").Text;
                    meanX = Ui.Get<TextBox>(window, "meanFirstTextBox").Text;
                    meanY = Ui.Get<TextBox>(window, "meanSecondTextBox").Text;
                    deviation = Ui.Get<TextBox>(window, "variableLength").Text;
                }
            });
            Assert.Equal(38 + 28 / 60.0, Ui.Num(parameter), 1e-9);
            Assert.Equal("E 38 28 00.00", meridian);
            Assert.Equal(-5500000.0, Ui.Num(meanX), 0.001);
            Assert.Equal(1300000.0, Ui.Num(meanY), 0.001);
            Assert.InRange(Ui.Num(deviation), 0, 0.002);
        }

        /// <summary>
        /// The window as shown on screen: the pairs loaded through "Загрузить..." (its open
        /// button, the file dialog answered), then a point's check box cleared. The grid's
        /// value-changed handler recalculates the key, which writes the grid again; it must end,
        /// with the point left out of the spread of the reference points.
        /// </summary>
        [Fact]
        public void ClearingAPointInTheShownWindowRecalculatesTheKeyWithoutIt()
        {
            string before = null, after = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                MethodStack.qm = ConfigFactory.BatchBuildPackage(3);
                using (var window = new SymbolHelper())
                {
                    window.Show();
                    Application.DoEvents();
                    Ui.FileDialog(Ui.Get<OpenFileDialog>(window, "openFileDialog"), Data("key_pairs.txt"));
                    Ui.Press(window, "BatchBuildPackage");
                    var points = Ui.Get<DataGridView>(window, "pointsGrid");
                    Assert.Equal(4, points.Rows.Count);
                    before = Ui.Get<TextBox>(window, "spreadTextBox").Text;
                    points.CurrentCell = points.Rows[0].Cells[0]; // a click makes the cell current
                    points.Rows[0].Cells[0].Value = false;
                    after = Ui.Get<TextBox>(window, "spreadTextBox").Text;

                    // A file with no pair then leaves no rows behind for the emptied tracks.
                    string header = Ui.Temp("header.txt");
                    File.WriteAllText(header, "Имя\tX1\tY1\tX2\tY2\n");
                    Ui.FileDialog(Ui.Get<OpenFileDialog>(window, "openFileDialog"), header);
                    Ui.Press(window, "BatchBuildPackage");
                    File.Delete(header);
                    Assert.Equal(0, points.Rows.Count + Ui.Get<DataGridView>(window, "tracksGrid").Rows.Count);
                }
            });
            // Side 2 spans 675282..691972 by 1289520..1317769; without point 1, 677511..691972 by 1295824..1317769.
            Assert.Equal(Math.Sqrt(16690.3615 * 16690.3615 + 28248.7762 * 28248.7762), Ui.Num(before), 3);
            Assert.Equal(Math.Sqrt(14460.953 * 14460.953 + 21945.0874 * 21945.0874), Ui.Num(after), 3);
        }

        /// <summary>
        /// The table's text layout: a header line, then name TAB X1 TAB Y1 TAB X2 TAB Y2. Reading
        /// skips the header and a line whose coordinates are not numbers and numbers an unnamed
        /// point by its row; saving writes the same layout, which reads back to the same table;
        /// OK gives side 1 from X1/Y1 and side 2 from X2/Y2 in row order.
        /// </summary>
        [Fact]
        public void PairTableWritesTheTabLayoutItReads()
        {
            string input = Ui.Temp("pairs.txt"), output = Ui.Temp("saved.txt");
            File.WriteAllText(input, "Имя\tX1\tY1\tX2\tY2\nA\t1.5\t2.5\t3.5\t4.5\n\t10\t20\t30\t40\nB\tx\t2\t3\t4\nC\t5\t6\t7\t8\n");
            string[][] loaded = null, reloaded = null;
            string[] written = null;
            List<BuilderStream> first = null, second = null;
            Ui.OnSta(() =>
            {
                Assert.True(Behind.Start());
                using (var table = new BitmapLayout())
                {
                    Ui.Call(table, "LoadFile", input);
                    loaded = Rows(Grid(table));
                    Ui.Call(table, "SaveFile", output);
                    written = File.ReadAllLines(output);
                    Ui.Press(table, "OnOkClick");
                    first = table.dataInitialized;
                    second = table.filterHeader;
                }
                using (var table = new BitmapLayout())
                {
                    Ui.Call(table, "LoadFile", output);
                    reloaded = Rows(Grid(table));
                }
            });
            File.Delete(input);
            File.Delete(output);
            string[][] expected = { new[] { "A", "1.5", "2.5", "3.5", "4.5" }, new[] { "2", "10", "20", "30", "40" }, new[] { "C", "5", "6", "7", "8" } };
            Assert.Equal(expected, loaded);
            Assert.Equal("Имя\tX1\tY1\tX2\tY2", written[0]);
            Assert.Equal(expected, written.Skip(1).Select(l => l.Split('\t').Take(5).ToArray()).ToArray());
            Assert.Equal(expected, reloaded);

            List<LineLoader> side1 = Assert.Single(Assert.Single(first).zy).dataInitialized;
            List<LineLoader> side2 = Assert.Single(Assert.Single(second).zy).dataInitialized;
            Assert.Equal(new[] { 1.5, 2.5, 10, 20, 5, 6 }, side1.SelectMany(p => new[] { p.dataInitialized, p.filterHeader }));
            Assert.Equal(new[] { 3.5, 4.5, 30, 40, 7, 8 }, side2.SelectMany(p => new[] { p.dataInitialized, p.filterHeader }));
            Assert.All(new[] { side1, side2 }, side => Assert.Equal(new[] { "A", "2", "C" }, side.Select(p => p.zq)));
        }
    }
}
