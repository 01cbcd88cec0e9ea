/*
 * Gives typed, static access to embedded string, icon and bitmap entries. The ResourceManager
 * getter builds its lookup object on first use and caches it in a static field. Every other
 * property fetches one named entry through helper calls, passing the current Culture, which stays
 * null until a caller sets it. String properties return the lookup result directly. Image
 * properties receive an object and cast it to Icon or Bitmap.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using System_Coord.Properties;

namespace System_Coord.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	public class Resources
	{
		/// <summary>
		/// Cached lookup object, filled on first read of ResourceManager and reused on every later
		/// read.
		/// </summary>
		private static ResourceManager resourceMan;

		/// <summary>
		/// Culture passed to every lookup; it is read afresh on each property access, so changing
		/// it affects all later reads.
		/// </summary>
		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager
		{
			get
			{
				// The helper receives the cached field and null; when it returns true a new
				// manager is built and stored, otherwise the cached one is returned unchanged.
				if (a.BookmarkManager.BatchBuildPackage(System_Coord.Properties.Resources.resourceMan, null))
				{
					// Built from a base name fetched from ServerFactory and a value derived,
					// through two helper calls, from this class's runtime type handle.
					ResourceManager resourceManager = a.TextFileToken.BatchBuildPackage(a.ServerFactory.BatchBuildPackage(43857), a.SolutionSet.BatchBuildPackage(a.OptionsOptions.BatchBuildPackage(typeof(System_Coord.Properties.Resources).TypeHandle)));
					System_Coord.Properties.Resources.resourceMan = resourceManager;
				}
				return System_Coord.Properties.Resources.resourceMan;
			}
		}

		/// <summary>
		/// A single static field backs this property, so a value set here applies to reads from
		/// every thread and every caller.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture
		{
			get
			{
				return System_Coord.Properties.Resources.resourceCulture;
			}
			set
			{
				System_Coord.Properties.Resources.resourceCulture = value;
			}
		}

		public static string data
		{
			get
			{
				// String properties follow this pattern: the key comes from ServerFactory, the
				// lookup source from ProcessTable, and the current Culture completes the call.
				// Nothing is cached, so every read repeats the lookup.
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(43924), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string dataRegion
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(43933), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string gpxSample
		{
			get
			{
				// Same pattern as above, with its own key; only the key differs between string
				// properties.
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(43954), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static Icon icon1
		{
			get
			{
				// Image lookups return object. The cast on the next line throws
				// InvalidCastException if the entry holds another type, while a null result passes
				// through as null.
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(43973), System_Coord.Properties.Resources.resourceCulture);
				return (Icon)obj;
			}
		}

		public static string kmlSample
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(43984), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static Bitmap w128h1281338911315add
		{
			get
			{
				// Every bitmap property repeats the icon pattern with its own ServerFactory key
				// and casts to Bitmap instead of Icon.
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44003), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281338911330close
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44046), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326449check
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44093), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326478denied
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44140), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326478door
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44189), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326478download
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44234), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326483folder
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44287), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326502power
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44336), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326516stop
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44383), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326527upload
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44428), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326527x
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44477), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326534arrowdown
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44516), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326534arrowup
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44571), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326539check
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44622), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326545denied
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44669), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326545door
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44718), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326559folder
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44763), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326580power
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44812), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326585stop
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44859), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326600upload
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44904), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w128h1281385326600x
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44953), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Same bitmap pattern; the key is the only thing that changes from one property to the
		/// next.
		/// </summary>
		public static Bitmap w32h321380984320add110
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(44992), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w32h321380984637delete110
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45037), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w32h321390846440leftcircular32
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45088), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap w32h321390846454rightcircular32
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45149), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static string xmlkpSample
		{
			get
			{
				// The remaining string properties repeat the string lookup pattern, each with a
				// separate key.
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45212), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string xmlkpSample_05
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45235), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string xmlkptSample
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45264), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string xmlkptSample_09
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45289), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string xmlOKSSample
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45320), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string xmlOKSSample_03
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45345), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static string xmlSample
		{
			get
			{
				return a.PageStream.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45376), System_Coord.Properties.Resources.resourceCulture);
			}
		}

		public static Bitmap Безымянный1
		{
			get
			{
				// The last two image entries use the same lookup-and-cast pattern; a wrong entry
				// type throws on the cast.
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45395), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		public static Bitmap Безымянный2
		{
			get
			{
				object obj = a.ConditionProvider.BatchBuildPackage(a.ProcessTable.BatchBuildPackage(), a.ServerFactory.BatchBuildPackage(45418), System_Coord.Properties.Resources.resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The internal constructor keeps code outside the assembly from creating instances; every
		/// member is static, so no instance is needed.
		/// </summary>
		internal Resources()
		{
		}
	}
}
