/*
 * Provides one static method per class for grid header borders, list appends and counts, mouse
 * buttons, tab stops, DXF point positions, 64-bit decoding, numeric box alignment, cell row
 * indexes and digit tests. No method keeps state between calls. Each static dataInitialized field
 * is readonly and never assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace a {
    /// <summary>
    /// Within Lanvano, Image shadows System.Drawing.Image. Each class in this file holds only a
    /// null static field.
    /// </summary>
    internal sealed class Image {
        protected internal static readonly Image dataInitialized;
        internal static void BatchBuildPackage(DataGridView grid, DataGridViewHeaderBorderStyle style) => grid.RowHeadersBorderStyle = style;
    }

    internal sealed class ImageContext {
        protected internal static readonly ImageContext dataInitialized;
        internal static void BatchBuildPackage(List<DeploymentEventArgs> list, DeploymentEventArgs item) => list.Add(item);
    }

    internal sealed class ImageEditor {
        protected internal static readonly ImageEditor dataInitialized;
        /// <summary>
        /// Button is a flags value and can combine several buttons during MouseMove when more than
        /// one is held.
        /// </summary>
        internal static MouseButtons BatchBuildPackage(MouseEventArgs e) => e.Button;
    }

    internal sealed class ImageEventArgs {
        protected internal static readonly ImageEventArgs dataInitialized;
        internal static int BatchBuildPackage(List<object> list) => list.Count;
    }

    internal sealed class ImageResolver {
        protected internal static readonly ImageResolver dataInitialized;
        internal static void BatchBuildPackage(Control control, bool value) => control.TabStop = value;
    }

    internal sealed class ImageSerializer {
        protected internal static readonly ImageSerializer dataInitialized;
        internal static netDxf.Vector3 BatchBuildPackage(netDxf.Entities.Point point) => point.Position;
    }

    internal sealed class ImageService {
        internal static readonly ImageService dataInitialized;
        /// <summary>
        /// Reads eight bytes from offset in the machine's byte order; offset must leave eight
        /// bytes, so a 10-byte array allows offset from 0 to 2.
        /// </summary>
        internal static long BatchBuildPackage(byte[] bytes, int offset) => BitConverter.ToInt64(bytes, offset);
    }

    internal sealed class ImageSet {
        protected internal static readonly ImageSet dataInitialized;
        internal static void BatchBuildPackage(NumericUpDown control, HorizontalAlignment alignment) => control.TextAlign = alignment;
    }

    internal sealed class ImageSettings {
        protected internal static readonly ImageSettings dataInitialized;
        /// <summary>
        /// RowIndex is -1 for a cell that belongs to a shared row or to no grid.
        /// </summary>
        internal static int BatchBuildPackage(DataGridViewCell cell) => cell.RowIndex;
    }

    internal sealed class ImageStack {
        internal static readonly ImageStack dataInitialized;
        /// <summary>
        /// char.IsDigit accepts any Unicode decimal digit, so Arabic-Indic digits pass as well as
        /// '0' to '9'.
        /// </summary>
        internal static bool BatchBuildPackage(char c) => char.IsDigit(c);
    }
}
