/*
 * Carries three doubles and a string, and converts between LineLoader and MethodManager. Built
 * from a LineLoader it copies all four values; built from a MethodManager it copies only the
 * doubles. BatchBuildPackage returns a MethodManager with the three doubles.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace a
{
	internal class GroupConverter
	{
		public double dataInitialized;

		public double filterHeader;

		public double container;

		public string zt;

		public GroupConverter()
		{
			this.dataInitialized = TemplateStack.acj(32040);
			this.filterHeader = TemplateStack.acj(32048);
			this.container = TemplateStack.acj(32056);
			this.zt = "";
		}

		public GroupConverter(LineLoader d)
		{
			this.dataInitialized = d.dataInitialized;
			this.filterHeader = d.filterHeader;
			this.container = d.container;
			this.zt = d.zq;
		}

		/// <summary>
		/// zt is not assigned here, so it stays null rather than the empty string the parameterless
		/// constructor sets.
		/// </summary>
		public GroupConverter(MethodManager d)
		{
			this.dataInitialized = d.dataInitialized;
			this.filterHeader = d.filterHeader;
			this.container = d.container;
		}

		public MethodManager BatchBuildPackage()
		{
			return new MethodManager
			{
				dataInitialized = this.dataInitialized,
				filterHeader = this.filterHeader,
				container = this.container
			};
		}
	}
}
