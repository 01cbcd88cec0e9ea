/*
 * Holds an ordered list of LineLoader points and converts it into a BookmarkLayout, turning each
 * point into a DomainInvoker that keeps only dataInitialized and filterHeader.
 */
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;

namespace a
{
	internal class DatabaseLayout
	{
		public List<LineLoader> dataInitialized = new List<LineLoader>();

		public BookmarkLayout BatchBuildPackage()
		{
			BookmarkLayout result = new BookmarkLayout();
			LineLoader lineLoader = default(LineLoader);
			DomainInvoker point = default(DomainInvoker);
			List<LineLoader>.Enumerator enumerator = PartitionToken.BatchBuildPackage(this.dataInitialized);
			try
			{
				// With an empty list the loop never runs, and the BookmarkLayout comes back with
				// nothing added to its dataInitialized collection. container and the other point
				// fields are always dropped.
				while (AssemblyTable.BatchBuildPackage(ref enumerator))
				{
					lineLoader = BitmapToken.BatchBuildPackage(ref enumerator);
					point = new DomainInvoker
					{
						dataInitialized = lineLoader.dataInitialized,
						filterHeader = lineLoader.filterHeader
					};
					GroupDictionary.BatchBuildPackage(result.dataInitialized, point);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			return result;
		}
	}
}
