/*
 * Turns a metafile's coordinate records into lists of shapes, each with bounds. The constructor
 * plays the metafile through OnMetafileRecord. That callback gathers scaled and offset points into
 * currentShape and moves each finished shape into one of two lists, chosen by a group flag. After
 * playback, every shape in the three lists gets its bounds from ComputeBounds. The callback's
 * state fields carry across records in playback order, and the coordinate transform needs scale,
 * unitDivisor and origin set before enumeration starts. ParseLeadingInt and ParseNumber are
 * separate helpers that pull a numeric prefix out of a string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace a;

internal class EditorType
{
	/// <summary>
	/// Receives shapes finished while inSecondGroup is false; filled by OnMetafileRecord.
	/// </summary>
	internal List<BuilderStream> dataInitialized = new List<BuilderStream>();

	/// <summary>
	/// Receives shapes finished while inSecondGroup is true.
	/// </summary>
	internal List<BuilderStream> filterHeader = new List<BuilderStream>();

	internal List<BuilderStream> container = new List<BuilderStream>();

	internal int xz;

	/// <summary>
	/// Collects point layouts from coordinate records until a group-end record moves it into a list
	/// and replaces it with a new instance.
	/// </summary>
	private BuilderStream currentShape = new BuilderStream();

	/// <summary>
	/// Divides raw record coordinates; the constructor overwrites this initial value with another
	/// table entry before playback.
	/// </summary>
	private double unitDivisor = TemplateStack.acj(30680);

	/// <summary>
	/// Picks which list receives currentShape at group end, and is reset after each shape is
	/// stored.
	/// </summary>
	private bool inSecondGroup;

	/// <summary>
	/// While set, OnMetafileRecord returns early, so records are neither grouped nor read.
	/// </summary>
	private bool skipRecords;

	/// <summary>
	/// Offset added to every converted point, derived from the extent passed to the constructor.
	/// </summary>
	private LineLoader origin;

	private double scale;

	internal EditorType()
	{
	}

	/// <summary>
	/// The fields are re-created here so each instance starts empty. Bounds are computed only after
	/// the whole metafile has been enumerated, because later records complete the shapes.
	/// </summary>
	internal EditorType(ref byte[] metafileData, double mapScale, TextFileQueue extent)
	{
		dataInitialized = new List<BuilderStream>();
		filterHeader = new List<BuilderStream>();
		container = new List<BuilderStream>();
		currentShape = new BuilderStream();
		unitDivisor = TemplateStack.acj(30688);
		LineLoader lineLoader = new LineLoader();
		// On each axis the origin is the extent's lower bound plus its span divided by a table
		// constant. The pairing of extent fields matches what ComputeBounds writes, so a
		// ComputeBounds result fits this parameter.
		lineLoader.filterHeader = (extent.optionsHeader - extent.container) / TemplateStack.acj(30696) + extent.container;
		lineLoader.dataInitialized = (extent.nameEnabled - extent.variableLength) / TemplateStack.acj(30704) + extent.variableLength;
		origin = lineLoader;
		scale = mapScale;
		MemoryStream image = new MemoryStream(metafileData);
		Metafile metafile = new Metafile(image);
		// The bitmap only supplies a Graphics target; OnMetafileRecord does the data extraction
		// during enumeration.
		Bitmap image2 = new Bitmap(TemplateStack.BatchBuildPackage(30712), TemplateStack.BatchBuildPackage(30716));
		Graphics g2 = StreamCollection.BatchBuildPackage(image2);
		ConfigList.BatchBuildPackage(g2, metafile, new Point(TemplateStack.BatchBuildPackage(30720), TemplateStack.BatchBuildPackage(30724)), new Graphics.EnumerateMetafileProc(OnMetafileRecord));
		AssemblyDictionary.BatchBuildPackage(metafile);
		MethodSettings.BatchBuildPackage(g2);
		// Because the array is passed by ref, this clears the caller's reference to the metafile
		// bytes.
		metafileData = null;
		BookmarkSettings.BatchBuildPackage();
		// Each shape's bounds are stored in its dataInitialized, computed from the layouts in its
		// zy list; a null there means ComputeBounds threw.
		List<BuilderStream>.Enumerator enumerator = NetworkInvoker.BatchBuildPackage(container);
		try
		{
			while (MemoryDesigner.BatchBuildPackage(ref enumerator))
			{
				BuilderStream builderStream = AddinTable.BatchBuildPackage(ref enumerator);
				builderStream.dataInitialized = ComputeBounds(builderStream.zy);
			}
		}
		finally
		{
			enumerator.Dispose();
		}
		List<BuilderStream>.Enumerator enumerator2 = NetworkInvoker.BatchBuildPackage(filterHeader);
		try
		{
			while (MemoryDesigner.BatchBuildPackage(ref enumerator2))
			{
				BuilderStream builderStream2 = AddinTable.BatchBuildPackage(ref enumerator2);
				builderStream2.dataInitialized = ComputeBounds(builderStream2.zy);
			}
		}
		finally
		{
			enumerator2.Dispose();
		}
		List<BuilderStream>.Enumerator enumerator3 = NetworkInvoker.BatchBuildPackage(dataInitialized);
		try
		{
			while (MemoryDesigner.BatchBuildPackage(ref enumerator3))
			{
				BuilderStream builderStream3 = AddinTable.BatchBuildPackage(ref enumerator3);
				builderStream3.dataInitialized = ComputeBounds(builderStream3.zy);
			}
		}
		finally
		{
			enumerator3.Dispose();
		}
	}

	/// <summary>
	/// Called once per record in playback order and mutates the shared fields, so origin, scale and
	/// unitDivisor must already be set.
	/// </summary>
	private bool OnMetafileRecord(EmfPlusRecordType recordType, int flags, int dataSize, IntPtr data, PlayRecordCallback callback)
	{
		// This test runs before the skip check, so a record of this type is still seen while
		// skipping and can change the flag again.
		if ((int)recordType == TemplateStack.BatchBuildPackage(30484))
		{
			skipRecords = TemplateStack.BatchBuildPackage(30488) != 0;
		}
		if (skipRecords)
		{
			return TemplateStack.BatchBuildPackage(30492) != 0;
		}
		if ((int)recordType == TemplateStack.BatchBuildPackage(30496))
		{
			inSecondGroup = TemplateStack.BatchBuildPackage(30500) != 0;
		}
		// A group-end record files currentShape into a list chosen by inSecondGroup, then starts a
		// new shape and resets the flag, so each group choice applies to one shape only.
		if ((int)recordType == TemplateStack.BatchBuildPackage(30504))
		{
			if (inSecondGroup)
			{
				DiskCollection.BatchBuildPackage(filterHeader, currentShape);
			}
			else
			{
				DiskCollection.BatchBuildPackage(dataInitialized, currentShape);
			}
			currentShape = new BuilderStream();
			inSecondGroup = TemplateStack.BatchBuildPackage(30508) != 0;
		}
		// For a coordinate record, the native payload is copied into a managed array, written to a
		// stream and read back through a BinaryReader.
		if ((int)recordType == TemplateStack.BatchBuildPackage(30512))
		{
			int num = dataSize;
			byte[] array = new byte[num];
			IntPtr source = data;
			PageService.BatchBuildPackage(source, array, TemplateStack.BatchBuildPackage(30516), array.Length);
			BinaryWriter binaryWriter = MenuInvoker.BatchBuildPackage(PaneToken.BatchBuildPackage());
			try
			{
				ActivityScope.BatchBuildPackage(binaryWriter, array);
				BinaryReader binaryReader = PluginAttribute.BatchBuildPackage(ActionSet.BatchBuildPackage(binaryWriter));
				try
				{
					OutlineSet.BatchBuildPackage(StreamLayout.BatchBuildPackage(binaryReader), TemplateStack.BatchBuildPackage(30520));
					// Reads a point count, then that many coordinate pairs.
					int num2 = GroupTable.BatchBuildPackage(binaryReader);
					DatabaseLayout databaseLayout = new DatabaseLayout();
					for (int i = TemplateStack.BatchBuildPackage(30524); i < num2; i += TemplateStack.BatchBuildPackage(30528))
					{
						LineLoader lineLoader = new LineLoader();
						// Each raw value maps as raw * scale / unitDivisor + origin. For example,
						// raw 200 with scale 0.5 and a divisor of 100 gives 1 plus the origin
						// coordinate.
						lineLoader.filterHeader = GroupTable.BatchBuildPackage(binaryReader) * scale / unitDivisor + origin.filterHeader;
						lineLoader.dataInitialized = GroupTable.BatchBuildPackage(binaryReader) * scale / unitDivisor + origin.dataInitialized;
						ConnectionAttribute.BatchBuildPackage(databaseLayout.dataInitialized, lineLoader);
					}
					// All points of one record form one layout, which is appended to currentShape.
					PcitureAttribute.BatchBuildPackage(currentShape.zy, databaseLayout);
				}
				finally
				{
					if (binaryReader != null)
					{
						DiskOptions.BatchBuildPackage(binaryReader);
					}
				}
			}
			finally
			{
				if (binaryWriter != null)
				{
					DiskOptions.BatchBuildPackage(binaryWriter);
				}
			}
		}
		return TemplateStack.BatchBuildPackage(30532) != 0;
	}

	/// <summary>
	/// Scans every point of every layout for the minimum and maximum on both axes and returns them
	/// together with a derived point. Any exception inside yields null instead of propagating.
	/// </summary>
	private TextFileQueue ComputeBounds(List<DatabaseLayout> layouts)
	{
		try
		{
			// The extremes are seeded from one table-chosen point rather than from infinities, so
			// results always come from real coordinates.
			double num = DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(layouts, TemplateStack.BatchBuildPackage(30536)).dataInitialized, TemplateStack.BatchBuildPackage(30540)).dataInitialized;
			double num2 = DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(layouts, TemplateStack.BatchBuildPackage(30544)).dataInitialized, TemplateStack.BatchBuildPackage(30548)).dataInitialized;
			double num3 = DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(layouts, TemplateStack.BatchBuildPackage(30552)).dataInitialized, TemplateStack.BatchBuildPackage(30556)).filterHeader;
			double num4 = DiskHelper.BatchBuildPackage(VectorCollection.BatchBuildPackage(layouts, TemplateStack.BatchBuildPackage(30560)).dataInitialized, TemplateStack.BatchBuildPackage(30564)).filterHeader;
			TextFileQueue textFileQueue = new TextFileQueue(TemplateStack.acj(30568), TemplateStack.acj(30576), TemplateStack.acj(30584), TemplateStack.acj(30592), TemplateStack.acj(30600), TemplateStack.acj(30608));
			List<DatabaseLayout>.Enumerator enumerator = DomainManager.BatchBuildPackage(layouts);
			try
			{
				while (PaneResolver.BatchBuildPackage(ref enumerator))
				{
					DatabaseLayout item = AssemblyService.BatchBuildPackage(ref enumerator);
					List<LineLoader>.Enumerator enumerator2 = PartitionToken.BatchBuildPackage(item.dataInitialized);
					try
					{
						while (AssemblyTable.BatchBuildPackage(ref enumerator2))
						{
							LineLoader item2 = BitmapToken.BatchBuildPackage(ref enumerator2);
							if (num > item2.dataInitialized)
							{
								num = item2.dataInitialized;
							}
							if (num2 < item2.dataInitialized)
							{
								num2 = item2.dataInitialized;
							}
							if (num3 > item2.filterHeader)
							{
								num3 = item2.filterHeader;
							}
							if (num4 < item2.filterHeader)
							{
								num4 = item2.filterHeader;
							}
						}
					}
					finally
					{
						enumerator2.Dispose();
					}
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			// The derived value is the minimum plus the span divided by a table constant. For
			// example, min 2, max 10 and a divisor of 2 give 6.
			textFileQueue.dataInitialized = (num2 - num) / TemplateStack.acj(30616) + num;
			textFileQueue.filterHeader = (num4 - num3) / TemplateStack.acj(30624) + num3;
			// The dataInitialized extremes go to variableLength and nameEnabled, and the
			// filterHeader extremes to container and optionsHeader; the constructor reads an
			// extent back in the same layout.
			textFileQueue.variableLength = num;
			textFileQueue.nameEnabled = num2;
			textFileQueue.optionsHeader = num4;
			textFileQueue.container = num3;
			return textFileQueue;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Collects characters from the start while MemoryDictionary accepts them and stops at the
	/// first one it rejects. An empty prefix returns a table constant instead of being parsed.
	/// </summary>
	private int ParseLeadingInt(string value)
	{
		string text = "";
		string text2 = value;
		for (int i = TemplateStack.BatchBuildPackage(30632); i < PaneEventArgs.BatchBuildPackage(text2); i += TemplateStack.BatchBuildPackage(30636))
		{
			char c = SymbolInvoker.BatchBuildPackage(text2, i);
			if (!MemoryDictionary.BatchBuildPackage(c))
			{
				break;
			}
			text = StubSettings.BatchBuildPackage(text, c);
		}
		if (ViewInfo.BatchBuildPackage(text, ""))
		{
			return TemplateStack.BatchBuildPackage(30640);
		}
		return OptionsInvoker.BatchBuildPackage(text);
	}

	/// <summary>
	/// Characters accepted by MemoryDictionary, or equal to one table character, are appended and
	/// assign flag from a table entry. Two other table characters are appended only while flag is
	/// true. Any other character ends the scan when flag is true and is skipped otherwise. An empty
	/// result returns a table constant.
	/// </summary>
	private double ParseNumber(string value)
	{
		string text = "";
		bool flag = TemplateStack.BatchBuildPackage(30644) != 0;
		string text2 = value;
		for (int i = TemplateStack.BatchBuildPackage(30648); i < PaneEventArgs.BatchBuildPackage(text2); i += TemplateStack.BatchBuildPackage(30668))
		{
			char c = SymbolInvoker.BatchBuildPackage(text2, i);
			if (MemoryDictionary.BatchBuildPackage(c) || c == TemplateStack.BatchBuildPackage(30652))
			{
				text = StubSettings.BatchBuildPackage(text, c);
				flag = TemplateStack.BatchBuildPackage(30656) != 0;
			}
			else if (c == TemplateStack.BatchBuildPackage(30660) || c == TemplateStack.BatchBuildPackage(30664))
			{
				if (flag)
				{
					text = StubSettings.BatchBuildPackage(text, c);
				}
			}
			else if (flag)
			{
				break;
			}
		}
		if (ViewInfo.BatchBuildPackage(text, ""))
		{
			return TemplateStack.acj(30672);
		}
		return BitmapAttribute.aff(text);
	}
}
