/*
 * Groups an int with two LineLoader references; it holds no behavior.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace a
{
	internal class ImageInfo
	{
		public int dataInitialized;

		public LineLoader zu;

		public LineLoader filterHeader;
	}
}
