using System.Runtime.InteropServices;

namespace a;

/// <summary>
/// One ellipsoid as the native library takes it by value (Ecc, Sem, Flat, Sec, and inside
/// PluginSerializer). NodeCollection.acm() fills it. Same layout as AssistantLayout in
/// stubs/DinamicLibrary/DinamicLibrary.c.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct AssistantLayout
{
	/// <summary>Semi-major axis a, in metres (NodeCollection.di).</summary>
	public double dataInitialized;

	/// <summary>Inverse flattening 1/f (NodeCollection.dj); 0 means a sphere.</summary>
	public double filterHeader;

	/// <summary>The preset's lock flag (NodeCollection.dk), 0 or 1. The maths does not use it.</summary>
	public byte xi;
}
