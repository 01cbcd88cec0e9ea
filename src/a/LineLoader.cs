/*
 * Holds three doubles, a string, an int, a flag and two further doubles. Every constructor sets
 * the flag and the last two doubles from TemplateStack. BatchBuildPackage exports only the first
 * three doubles as a MethodManager.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace a
{
	internal class LineLoader
	{
		public double dataInitialized;

		public double filterHeader;

		public double container;

		public string zq;

		public int zr;

		public bool zs;

		public double optionsHeader;

		public double variableLength;

		public LineLoader()
		{
			this.zs = (TemplateStack.BatchBuildPackage(31952) != 0);
			this.dataInitialized = TemplateStack.acj(31956);
			this.filterHeader = TemplateStack.acj(31964);
			this.container = TemplateStack.acj(31972);
			this.optionsHeader = TemplateStack.acj(31980);
			this.variableLength = TemplateStack.acj(31988);
			this.zq = "";
			this.zr = TemplateStack.BatchBuildPackage(31996);
		}

		/// <summary>
		/// zr is not assigned here, so it stays 0; the string is taken from the GroupConverter's
		/// zt.
		/// </summary>
		public LineLoader(GroupConverter d)
		{
			this.zs = (TemplateStack.BatchBuildPackage(32000) != 0);
			this.dataInitialized = d.dataInitialized;
			this.filterHeader = d.filterHeader;
			this.container = d.container;
			this.optionsHeader = TemplateStack.acj(32004);
			this.variableLength = TemplateStack.acj(32012);
			this.zq = d.zt;
		}

		/// <summary>
		/// Neither zq nor zr is set here, leaving zq null and zr 0, unlike the parameterless
		/// constructor, which assigns both.
		/// </summary>
		public LineLoader(MethodManager d)
		{
			this.zs = (TemplateStack.BatchBuildPackage(32020) != 0);
			this.dataInitialized = d.dataInitialized;
			this.filterHeader = d.filterHeader;
			this.container = d.container;
			this.optionsHeader = TemplateStack.acj(32024);
			this.variableLength = TemplateStack.acj(32032);
		}

		/// <summary>
		/// Conversion drops zq, zr, zs and the last two doubles. A round trip from LineLoader to
		/// MethodManager and back therefore resets them to constructor defaults.
		/// </summary>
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
