/*
 * Keeps a list of per-application settings entries in an XML configuration and reads, adds, edits
 * and removes them. ServerFactory and TemplateStack each load a byte table once, in their static
 * constructors. ServerFactory turns an offset into a length-prefixed string, which supplies every
 * XML element name and default text used here. TemplateStack turns an offset into a number, which
 * supplies entry positions and comparison values. ConfigFactory finds the apps node in the
 * document from OptionsLoader, addresses an entry by its position, and maps its child elements to
 * and from a DockingPaneScope, which can in turn build a PluginSerializer. AspectSet compresses a
 * string with Deflate and restores it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Xml;
namespace a
{
	/// <summary>
	/// Holds a pair of static string converters; the constructor does nothing and neither method
	/// needs an instance.
	/// </summary>
	class AspectSet
	{
		public AspectSet()
		{
		}
#region архивация
	    // Архивация строки
	    static public string BatchBuildPackage(string d)
	    {
		    // Compresses d: the StreamWriter encodes the text into the DeflateStream, which writes
		    // raw Deflate data, with no gzip or zlib header, into the MemoryStream.
		    using (MemoryStream ms = new MemoryStream()) // выделяем память
		    {
			    using (DeflateStream ds = new DeflateStream(ms, CompressionMode.Compress)) // cоздаем поток
			    {
				    // The encoding comes from SymbolContext, the same call FindAssistant uses for
				    // reading, so text restored there is read back with the character encoding it
				    // was written with.
				    using (StreamWriter sw = new StreamWriter(ds, SymbolContext.BatchBuildPackage())) // записываем
				    {
					    sw.Write(d);
				    }
			    }
			    // This runs after the writer and the DeflateStream are disposed, which flushes the
			    // last compressed block into ms; handing ms on inside the inner using would give
			    // an incomplete stream. AssistantToken turns the result of ReferenceProvider on ms
			    // into the returned string.
			    return AssistantToken.BatchBuildPackage(ReferenceProvider.BatchBuildPackage(ms));
		    }
	    }

	    // Деархивация строки
	    static public string FindAssistant(string d)
	    {
		    // Reverses the compression: ContextList turns the text back into bytes, which must
		    // decode as raw Deflate data, otherwise DeflateStream throws while reading.
		    byte[] g = ContextList.BatchBuildPackage(d);
		    using (MemoryStream ms = new MemoryStream(g)) //выделяем память
		    {
			    using (DeflateStream ds = new DeflateStream(ms, CompressionMode.Decompress)) // cоздаем поток
			    {
				    using (StreamReader sr = new StreamReader(ds, SymbolContext.BatchBuildPackage())) // извлекаем
				    {
					    return sr.ReadToEnd();
				    }
			    }
		    }
	    }
#endregion
	}
	
	/// <summary>
	/// Value type holding one string and five numbers, all set by the constructor; numbers left out
	/// default to 0.
	/// </summary>
	struct BookmarkList : ReferenceScope
	{
		internal double dataInitialized;
		internal double filterHeader;
		internal double container;
		internal double optionsHeader;
		internal double variableLength;
		internal string cy;

	    internal BookmarkList(string d, double g = 0, double l = 0, double p = 0, double @as = 0, double by = 0)
	    {
		    this.cy = d; 
		    this.dataInitialized = g;
		    this.filterHeader = l;
		    this.container = p;
		    this.optionsHeader = @as;
		    this.variableLength = by;
	    }
	    
	    /// <summary>
	    /// Ignores the instance fields and always returns the string stored at offset 11386 of the
	    /// ServerFactory table, so every BookmarkList gives the same text.
	    /// </summary>
	    public string BatchBuildPackage()
	    {
		    return ServerFactory.BatchBuildPackage(11386);
	    }

	}
	/// <summary>
	/// Reads numbers and raw byte runs out of a byte table that is loaded once, when the class is
	/// first used.
	/// </summary>
	class TemplateStack
	{
		/// <summary>
		/// Being static readonly, the table can only be assigned in the static constructor; every
		/// reader below indexes into it.
		/// </summary>
		internal static readonly byte[] dataInitialized;
	    internal readonly int cz;
	    /// <summary>
	    /// Runs once per application domain. ContextList turns the literal into bytes, those bytes
	    /// are decoded to a name with the SymbolContext encoding, and that name, together with the
	    /// TreeNodeStream result, selects the stream that DeploymentEditor reads into the table. If
	    /// any step throws, every later use of TemplateStack throws TypeInitializationException.
	    /// </summary>
	    static TemplateStack()
	    {
		    if(dataInitialized == null)
		    {

                string d = "R2VvY2FsY19Gb3JfUm9zcmVlc3RyLUxpdGUl";
                byte[] key = ContextList.BatchBuildPackage(d); // получаем байтик
                d = DockingPaneList.BatchBuildPackage(SymbolContext.BatchBuildPackage(), key, 0, key.Length);
                Stream stream = MenuCollection.BatchBuildPackage(TreeNodeStream.BatchBuildPackage(), d);
                dataInitialized = DeploymentEditor.BatchBuildPackage((sbyte)0, stream);
	            
	        }

	    
	    }
	    
	    /// <summary>
	    /// Returns the int that DeploymentList reads from the table at byte offset d. ConfigFactory
	    /// uses these values as entry positions (4052, 4056), as a threshold (4048) and as values
	    /// compared with a parsed field (4060, 4064).
	    /// </summary>
	    internal static int BatchBuildPackage(int d)
	    {
		    return DeploymentList.BatchBuildPackage(dataInitialized, d);
	    }
	    
	    /// <summary>
	    /// Same lookup by byte offset, read as a long by a different reader; the float and double
	    /// versions below work the same way.
	    /// </summary>
	    internal static long ach(int d)
	    {
		    return ImageService.BatchBuildPackage(dataInitialized, d);
	    }
	    
	    internal static float aci(int d)
	    {
		    return ViewType.BatchBuildPackage(dataInitialized, d);
	    }

	    internal static double acj(int d)
	    {
		    return MethodLayout.BatchBuildPackage(dataInitialized, d);
	    }

	    /// <summary>
	    /// Copies a length-prefixed run of bytes from the table into d. The prefix is read at g: a
	    /// first byte below 0x80 is the length itself, a first byte of the form 10xxxxxx gives a
	    /// 14-bit length from its low bits and the next byte, and 11xxxxxx gives a 30-bit length
	    /// over four bytes. Example: bytes 0x81 0x2C give (0x01 &lt;&lt; 8) | 0x2C = 300 and move g
	    /// on by 2.
	    /// </summary>
	    internal static void BatchBuildPackage(Array d, int g)
	    {
		    int l = 0;
		    // Bit 7 clear means a one-byte prefix with values 0 to 127; for example, 0x05 gives a
		    // length of 5 and moves g on by 1.
		    if ((dataInitialized[g] & 0x80) == 0)
		    {
			    // 0 count
			    l = dataInitialized[g];
			    ++g;
		    }
		    else if ((dataInitialized[g] & 0x40) == 0)
		    {
			    // 01 count
			    l = ((dataInitialized[g] & ~0x80) << 8);
			    l |= (dataInitialized[g + 1]);
			    g += 2;
		    }
		    else
		    {
			    // 11 count
			    l = ((dataInitialized[g] & ~0xC0) << 24);
			    // With bits 7 and 6 both set, the line above masks them off and this and the next
			    // two bytes fill the lower 24 bits; for example, C0 00 40 00 gives 0x4000 = 16384,
			    // and g moves on by 4.
			    l |= (dataInitialized[g + 1] << 16);
			    l |= (dataInitialized[g + 2] << 8);
			    l |= (dataInitialized[g + 3]);
			    g += 4;
		    }
		    // A zero length returns before any copy, leaving d unchanged.
		    if (l < 1)
		    {
			    return;
		    }
		    // Passes the table, the position just after the prefix, the target d, start index 0
		    // and the length l to the copy helper.
		    DatabaseEventArgs.BatchBuildPackage(dataInitialized, g, d, 0, l);
	    }
	}
  	/// <summary>
  	/// Value type holding one configuration entry as ConfigFactory reads it: four texts, a parsed
  	/// ActivatorQueue and NodeCollection, eight numbers and two flags.
  	/// </summary>
  	struct DockingPaneScope
  	{

    public string dataInitialized;		    
    public string filterHeader;
	public string container;
	public string optionsHeader;
	public ActivatorQueue da;
	public NodeCollection db;

    public double dc;
    public double dd;
    public double de;
    public double df;
    public double variableLength;
    public double nameEnabled;
    public double syncObjectEnabled;
    public double captionDisposed;
    public bool dg;
    public bool dh;

	internal DockingPaneScope(bool d, string g = "", string l = "", string p = "", string @as = "", string by = "", int @do = 0, double @if = 0, double @in = 0, double @is = 0, double on = 0, double @or = 0, double @add = 0, double afh = 0, double afi = 0, bool afj = true)
	{
		this.dataInitialized = g;
		this.filterHeader = l;
		this.container = p;
		this.optionsHeader = @as;
		// by is parsed into an ActivatorQueue rather than kept as text, and the int @do becomes a
		// NodeCollection through StubSet.
		this.da = ViewLayout.BatchBuildPackage(by);
		this.db = StubSet.BatchBuildPackage(@do);
		this.dc = @if;
		this.dd = @in;
		this.de = @is;
		this.df = @or;
		this.variableLength = @add;
		this.nameEnabled = afh;
		this.syncObjectEnabled = on;
		this.captionDisposed = afi;
		this.dg = d;
		this.dh = afj;
	}

    /// <summary>
    /// Builds a PluginSerializer from this entry. Target names do not match source names (dc goes
    /// to xk, dd to filterHeader, de to container, df to optionsHeader), so a change to either type
    /// needs both sides checked.
    /// </summary>
    internal PluginSerializer BatchBuildPackage()
    {
	    PluginSerializer d;
	    d = new PluginSerializer();
	    d.xj = this.db.acm();
	    d.syncObjectEnabled = this.syncObjectEnabled;
	    // Because this is a struct method, passing by ref hands FormManager this instance's own dh
	    // and dg fields rather than copies.
	    d.xm = (byte)FormManager.BatchBuildPackage(ref this.dh);
	    d.xl = (byte)FormManager.BatchBuildPackage(ref this.dg);
	    d.dataInitialized = this.da.BatchBuildPackage();
	    d.optionsHeader = this.df;
	    d.variableLength = this.variableLength;
	    d.nameEnabled = this.nameEnabled;
	    d.captionDisposed = this.captionDisposed;
	    d.xk = this.dc;
	    d.filterHeader = this.dd;
	    d.container = this.de;
	    return d;
    }
  	}
	/// <summary>
	/// Holds a second byte table, loaded the same way as TemplateStack's but from a different
	/// literal, and reads length-prefixed strings out of it by offset.
	/// </summary>
	internal class ServerFactory
	{
		/// <summary>
		/// Assigned only in the static constructor below; every string lookup indexes into it.
		/// </summary>
		internal static readonly byte[] dataInitialized;
		/// <summary>
		/// Runs once, before the first lookup. If it throws, every later ServerFactory call throws
		/// TypeInitializationException, and since ConfigFactory gets every element name from here,
		/// all of its config access fails with it.
		/// </summary>
		static ServerFactory()
		{ 
			if(dataInitialized == null)
			{

                string d = "R2VvY2FsY19Gb3JfUm9zcmVlc3RyLUxpdGUk";
                byte[] key = ContextList.BatchBuildPackage(d); // получаем байтик
                d = DockingPaneList.BatchBuildPackage(SymbolContext.BatchBuildPackage(), key, 0, key.Length);
                Stream stream = MenuCollection.BatchBuildPackage(TreeNodeStream.BatchBuildPackage(), d);
                dataInitialized = DeploymentEditor.BatchBuildPackage((sbyte)0, stream);
				
			}
		
			
		}
		
		/// <summary>
		/// Returns the string whose length prefix starts at offset d, using the same one-, two- or
		/// four-byte scheme as TemplateStack's copy method. For example, a first byte of 0x0A at
		/// offset 72 means 10 bytes of text start at 73. Nothing is cached, so each call decodes
		/// again.
		/// </summary>
		internal static string BatchBuildPackage(int d)
		{
			
			int g = 0;
			if((dataInitialized[d] & 0x80) == 0) {
				g = dataInitialized[d];
				d++;
			} else if((dataInitialized[d] & 0x40) == 0) {
				g = ((dataInitialized[d] & ~0x80) << 8);
				g |= (dataInitialized[d + 1]);
				d += 2;
			} else {
				g = ((dataInitialized[d] & ~0xC0) << 24);
				g |= (dataInitialized[d + 1] << 16);
				g |= (dataInitialized[d + 2] << 8);
				g |= (dataInitialized[d + 3]);
				d += 4;
			}
			// A zero length gives string.Empty without decoding anything.
			if(g < 1) {
				return string.Empty;
			}
			// The bytes are decoded with the StoreManager encoding, and the result of passing that
			// text through CommandStream is returned.
			string l = DockingPaneList.BatchBuildPackage(StoreManager.BatchBuildPackage(), dataInitialized, d, g);
			return CommandStream.BatchBuildPackage(l);
			
		}
		
	}
  	/// <summary>
  	/// Every method loads the config document from MethodToken.dataInitialized, finds the apps node
  	/// named by string 9588, and addresses an entry by its position in RegistrySet's list of that
  	/// node's children.
  	/// </summary>
  	static class ConfigFactory
  	{
  	
		// получаем статистику приложений
		static public object[] BatchBuildPackage()
		{
			// Collects the text of child element 8937 of each entry, in the order RegistrySet
			// yields them, into an object array; no other child is read.
			XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized);

			XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588));
			List<object> result = Condition.BatchBuildPackage();
			foreach (XmlNode nd in RegistrySet.BatchBuildPackage(appsNode))
			{
				PaneHelper.BatchBuildPackage(result, FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(nd, ServerFactory.BatchBuildPackage(8937))));
			}
			return ActivatorLoader.BatchBuildPackage(result);
		}
		
		/// <summary>
		/// Reads entry d into a DockingPaneScope. The flags come from children 9401 and 11613
		/// through FunctionList, the texts from 8937, 72, 9382, 9414 and 11451, and an int from
		/// 9321 through OptionsInvoker. Eight numbers come through BitmapAttribute.aff from 11480,
		/// 11495, 11510, 9363, 11525, 11544, 11563 and 11582, and the constructor stores them in
		/// dc, dd, de, syncObjectEnabled, df, variableLength, nameEnabled and captionDisposed.
		/// </summary>
		static public DockingPaneScope BatchBuildPackage(int d)
		{
			try
			{
		 		XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized); // конфигурация
		 		XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588)); // указатель на узел "программы"
		 		XmlNode currApp = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(appsNode), d); // текущая программа
				return new DockingPaneScope(FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9401)))),
				                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(8937))),
				                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(72))),
				                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9382))),
				                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9414))),
				                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11451))),
				                    OptionsInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9321)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11480)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11495)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11510)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9363)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11525)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11544)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11563)))),
				                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11582)))),
				                    FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11613)))));
			}
			catch
			{
				// Any exception from the reads above lands here. PcitureResolver (with string
				// 11626) and WindowResolver are called only when d is at or above the table value
				// at 4048; below that, the failure passes without notice.
				if (d >= TemplateStack.BatchBuildPackage(4048))
				{
					PcitureResolver.BatchBuildPackage(ServerFactory.BatchBuildPackage(11626));
					WindowResolver.BatchBuildPackage();
				}
				// default(DockingPaneScope) differs from the constructor's defaults: its strings
				// are null rather than empty and dh is false rather than true, so callers cannot
				// treat it as an empty entry with default options.
				return default(DockingPaneScope);
			}
		}

		#region чтение одного приложения в класс
		
		
		// получение класса с настройками конфигурации выбранного приложения
		static public DockingPaneScope BatchBuildPackage(System.Xml.XmlNode d)
		{
			// Same child-to-field mapping as the int overload, for a node the caller already
			// holds. There is no try block, so a failure reaching a child or parsing its text
			// propagates to the caller. The two lists must be kept in step.
			return new DockingPaneScope(FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(9401)))),
			                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(8937))),
			                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(72))),
			                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(9382))),
			                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(9414))),
			                    FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11451))),
			                    OptionsInvoker.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(9321)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11480)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11495)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11510)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(9363)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11525)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11544)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11563)))),
			                    BitmapAttribute.aff(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11582)))),
			                    FunctionList.BatchBuildPackage(FileSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(d, ServerFactory.BatchBuildPackage(11613)))));
		}

		#endregion


		// получить программу
		static public XmlNode ack(int d)
		{
			// Returns entry d without reading it; these same three lookups start each method of
			// this class.
			XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized); // конфигурация
		    XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588)); // узел "программы"
		    XmlNode currApp = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(appsNode), d); // текущая программа
		    return currApp;
		}

		// удалить программу
		static public void acl(int d)
		{
			// Finds entry d the same way as ack and removes it from the apps node through
			// ResourceCollection.
			XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized); // конфигурация
		    XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588)); // программы
		    XmlNode currApp = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(appsNode), d); // текущая программа
		    ResourceCollection.BatchBuildPackage(appsNode, currApp);
		}

		// запись простых значений
		static public void BatchBuildPackage(string d)
		{
			XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized); // конфигурация
		    XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588)); // указатель на все программы
		    // The entry at the position given by table value 4052 serves as the template, and
		    // FunctionEventArgs derives the new node from it. All sixteen children that the
		    // readers use are then written.
		    XmlNode currApp = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(appsNode), TemplateStack.BatchBuildPackage(4052)); // создаем новую программу
		    XmlNode newApp = FunctionEventArgs.BatchBuildPackage(currApp);
		    // d becomes child 8937, the text the parameterless overload lists. Children 72 and
		    // 9414 are left empty, 11451 gets string 11814, and 9401 and 11613 get string 11825.
		    // The ten children 9321, 9382 and the eight numeric ones get string 10906.
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(8937)), d);
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(72)), System.String.Empty);
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11451)), ServerFactory.BatchBuildPackage(11814));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9321)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11480)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11495)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11510)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11525)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11544)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11563)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9363)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11582)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9414)), System.String.Empty);
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9382)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9401)), ServerFactory.BatchBuildPackage(11825));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11613)), ServerFactory.BatchBuildPackage(11825));
		    // The new node joins the apps node only here, after all its children are set.
		    ToolboxLoader.BatchBuildPackage(appsNode, newApp);
		}

		#region запись данных о приложении
		// сохранение опций
		static public void BatchBuildPackage(string d, string g, string l, string p, string @as, string by, string @do, string @if, string @in, string @is, string on, bool @or, string @add)
		{
			// Adds an entry built from the given texts. Like the simple add, it derives the node
			// from a template entry, here at the position given by table value 4056. Texts that
			// fail the OptionsList check are replaced by the default string 10906, and d is
			// written to both 8937 and 72.
			XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized); // конфигурация
		    XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588)); // указатель
		    XmlNode currApp = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(appsNode), TemplateStack.BatchBuildPackage(4056)); // создаем новую программу
		    XmlNode newApp = FunctionEventArgs.BatchBuildPackage(currApp); // добавочный узел
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(8937)), d);
		    
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(72)), d);
		    if (OptionsList.BatchBuildPackage(g)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9321)), g); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9321)), ServerFactory.BatchBuildPackage(10906)); }
		    if (OptionsList.BatchBuildPackage(l)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11480)), l); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11480)), ServerFactory.BatchBuildPackage(10906)); }
		    if (OptionsList.BatchBuildPackage(p)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11495)), p); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11495)), ServerFactory.BatchBuildPackage(10906)); }
		    if (OptionsList.BatchBuildPackage(@as)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11510)), @as); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11510)), ServerFactory.BatchBuildPackage(10906)); }
		    // A by that ViewInfo matches against String.Empty is replaced with string 11814, the
		    // value the simple add writes to 11451. The replacement happens before 11451 is
		    // written and before by is parsed below.
		    if (ViewInfo.BatchBuildPackage(by, System.String.Empty)) { by = ServerFactory.BatchBuildPackage(11814); }
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11451)), by);
		    ActivatorQueue tmpOpZ = ViewLayout.BatchBuildPackage(by);
		    // The five children 11525, 11544, 11563, 9363 and 11582 are written only when the
		    // parsed by has dw equal to table value 4060. Otherwise they keep whatever the node
		    // from FunctionEventArgs holds, and the arguments @do through on are ignored.
		    if (tmpOpZ.dw == TemplateStack.BatchBuildPackage(4060))
		    {
		        if (OptionsList.BatchBuildPackage(@do)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11525)), @do); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11525)), ServerFactory.BatchBuildPackage(10906)); }
		        if (OptionsList.BatchBuildPackage(@if)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11544)), @if); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11544)), ServerFactory.BatchBuildPackage(10906)); }
		        if (OptionsList.BatchBuildPackage(@in)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11563)), @in); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11563)), ServerFactory.BatchBuildPackage(10906)); }
		        if (OptionsList.BatchBuildPackage(@is)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9363)), @is); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9363)), ServerFactory.BatchBuildPackage(10906)); }
		        if (OptionsList.BatchBuildPackage(on)) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11582)), on); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11582)), ServerFactory.BatchBuildPackage(10906)); }
		    }
		    // @add is written without any check. 9382 always gets the default and 9401 always gets
		    // 11825, while BuilderEventArgs turns @or into the text for 11613.
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9414)), @add);
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9382)), ServerFactory.BatchBuildPackage(10906));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(9401)), ServerFactory.BatchBuildPackage(11825));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(newApp, ServerFactory.BatchBuildPackage(11613)), BuilderEventArgs.BatchBuildPackage(ref @or));
		    // As in the simple add, the node is attached only after every child is set.
		    ToolboxLoader.BatchBuildPackage(appsNode, newApp);
		}

		// запись опций
		static public void BatchBuildPackage(ProjectOptions d)
		{
			// Overwrites the existing entry at position ActionType(d.zl) in place: no new node is
			// made, nothing is attached, and children 8937 and 9401 are left as they are. Each
			// value is taken as text from a ProjectOptions member through ProjectStream.
			XmlNode configXml = OptionsLoader.BatchBuildPackage(MethodToken.dataInitialized); // конфигурация
		    XmlNode appsNode = NetworkEventArgs.BatchBuildPackage(configXml, ServerFactory.BatchBuildPackage(9588)); // указатель
		    XmlNode currApp = AddinInvoker.BatchBuildPackage(RegistrySet.BatchBuildPackage(appsNode), ActionType.BatchBuildPackage(d.zl)); // выбранная программа
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(72)), ProjectStream.BatchBuildPackage(d.zg));
		    XmlElement saveOrder = GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11451));
		    // Child 11451 gets the dataInitialized field of the parsed text of d.yw rather than
		    // the text itself, so what is stored is whatever form ViewLayout keeps there.
		    ActivatorQueue tmpOpZ2 = ViewLayout.BatchBuildPackage(ProjectStream.BatchBuildPackage(d.yw));
		    StubSerializer.BatchBuildPackage(saveOrder, tmpOpZ2.dataInitialized);
		    XmlElement appCurrent = GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9321));
		    // Child 9321 is written from the int that ActionType derives from d.yx, turned back
		    // into text by AspectStream.
		    int tmpCurrApps = ActionType.BatchBuildPackage(d.yx);
		    StubSerializer.BatchBuildPackage(appCurrent, AspectStream.BatchBuildPackage(ref tmpCurrApps));
		    // Unlike the full add, these three children take their texts unchecked; 11495 comes
		    // from d.za and 11510 from d.yz.
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11480)), ProjectStream.BatchBuildPackage(d.yy));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11495)), ProjectStream.BatchBuildPackage(d.za));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11510)), ProjectStream.BatchBuildPackage(d.yz));//часть опций пишем по выбору программы
		    // The group is keyed on the parsed d.yw and compared with table value 4064, not the
		    // 4060 the full add uses. When they differ, the five children keep their stored
		    // values.
		    ActivatorQueue tmpOpZ = ViewLayout.BatchBuildPackage(ProjectStream.BatchBuildPackage(d.yw));
		    // This is the same conditional group as in the full save. Child 9363, which the dialog
		    // does not check, gets the default when its text fails the check, as there.
		    if (tmpOpZ.dw == TemplateStack.BatchBuildPackage(4064))
		    {
		        StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11525)), ProjectStream.BatchBuildPackage(d.zd));
		        StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11544)), ProjectStream.BatchBuildPackage(d.zc));
		        StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11563)), ProjectStream.BatchBuildPackage(d.zb));
		        if (OptionsList.BatchBuildPackage(ProjectStream.BatchBuildPackage(d.ze))) { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9363)), ProjectStream.BatchBuildPackage(d.ze)); } else { StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9363)), ServerFactory.BatchBuildPackage(10906)); }
		        StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11582)), ProjectStream.BatchBuildPackage(d.zf));
		    }
		    // 9414 and 9382 take d.zn and d.zm unchecked, whereas the add methods only ever write
		    // the default into 9382.
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9414)), ProjectStream.BatchBuildPackage(d.zn));
		    StubSerializer.BatchBuildPackage(GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(9382)), ProjectStream.BatchBuildPackage(d.zm));
		    XmlElement strCounter = GroupInvoker.BatchBuildPackage(currApp, ServerFactory.BatchBuildPackage(11613));
		    // AddinLoader reduces d.zo to a bool, which is stored in 11613 as the text
		    // BuilderEventArgs makes of it, the same conversion the full add applies to @or.
		    bool tmpIfOpn = AddinLoader.BatchBuildPackage(d.zo);
		    StubSerializer.BatchBuildPackage(strCounter, BuilderEventArgs.BatchBuildPackage(ref tmpIfOpn));
		}
		#endregion
	}
}
