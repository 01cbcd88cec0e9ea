/*
 * Holds four strings, two doubles and a flag, and passes the numeric part to four native
 * DinamicLibrary.dll exports by building an AssistantLayout on each call.
 */
using System.Runtime.InteropServices;

namespace a;

internal struct NodeCollection
{
	public string dataInitialized;

	public string filterHeader;

	public string container;

	public string optionsHeader;

	public double di;

	public double dj;

	public bool dk;

	[DllImport("DinamicLibrary.dll", EntryPoint = "Ecc")]
	private static extern double Ecc(AssistantLayout p0);

	[DllImport("DinamicLibrary.dll", EntryPoint = "Sem")]
	private static extern double Sem(AssistantLayout p0);

	[DllImport("DinamicLibrary.dll", EntryPoint = "Flat")]
	private static extern double Flat(AssistantLayout p0);

	[DllImport("DinamicLibrary.dll", EntryPoint = "Sec")]
	private static extern double Sec(AssistantLayout p0);

	public NodeCollection(bool d, string g = "", string l = "", string p = "", string @as = "", double by = 0.0, double @do = 0.0)
	{
		dataInitialized = g;
		container = l;
		filterHeader = p;
		optionsHeader = @as;
		di = by;
		dj = @do;
		dk = d;
	}

	/// <summary>
	/// The names cross: di goes to the layout's dataInitialized and dj to its filterHeader, and no
	/// strings are copied.
	/// </summary>
	public AssistantLayout acm()
	{
		AssistantLayout result = default(AssistantLayout);
		result.filterHeader = dj;
		result.dataInitialized = di;
		result.xi = (byte)FormManager.BatchBuildPackage(ref dk);
		return result;
	}

	public double BatchBuildPackage()
	{
		return Ecc(acm());
	}

	public double FindAssistant()
	{
		return Sem(acm());
	}

	public double DetachTemplate()
	{
		return Flat(acm());
	}

	public double SelectResource()
	{
		return Sec(acm());
	}
}
