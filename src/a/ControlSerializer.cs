/*
 * Data holder: a name string, a list of BuilderStream nodes and a list of DatabaseLayout shapes
 * that both start empty, a double from TemplateStack, a flag, and three node lists that stay null
 * until assigned.
 */
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;

namespace a
{
	internal class ControlSerializer
	{
		public string dataInitialized;

		public List<BuilderStream> aah;

		public List<DatabaseLayout> aai;

		public double aaj;

		public List<BuilderStream> filterHeader;

		public List<BuilderStream> container;

		public List<BuilderStream> optionsHeader;

		public bool aak;

		public ControlSerializer()
		{
			this.dataInitialized = "";
			this.aaj = TemplateStack.acj(32096);
			this.aai = new List<DatabaseLayout>();
			this.aah = new List<BuilderStream>();
			this.filterHeader = null;
			this.container = null;
			this.optionsHeader = null;
		}
	}
}
