using System.Runtime.InteropServices;

namespace a;

/// <summary>
/// One datum as the native datum shifts (getBursa_c, getMolodensky_c) and projections take it by
/// value. DockingPaneScope.BatchBuildPackage() fills it. The seven parameters take the datum to
/// the common datum (MethodStack.qm), in the GOST 32453 form (coordinate-frame rotations).
/// Same layout as PluginSerializer in stubs/DinamicLibrary/DinamicLibrary.c.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct PluginSerializer
{
	/// <summary>The method code from ActivatorQueue (Bursa-Wolf or Molodensky).</summary>
	public int dataInitialized;

	/// <summary>The datum's ellipsoid.</summary>
	public AssistantLayout xj;

	/// <summary>dX, metres.</summary>
	public double xk;

	/// <summary>dY, metres.</summary>
	public double filterHeader;

	/// <summary>dZ, metres.</summary>
	public double container;

	/// <summary>Rotation about X (wx), arc seconds.</summary>
	public double optionsHeader;

	/// <summary>Rotation about Y (wy), arc seconds.</summary>
	public double variableLength;

	/// <summary>Rotation about Z (wz), arc seconds.</summary>
	public double nameEnabled;

	/// <summary>The datum's spare value (settings child 9363). The maths does not use it.</summary>
	public double syncObjectEnabled;

	/// <summary>Scale difference m, parts per million.</summary>
	public double captionDisposed;

	/// <summary>The datum's lock flag (DockingPaneScope.dg), 0 or 1. Not used by the maths.</summary>
	public byte xl;

	/// <summary>The datum's second flag (DockingPaneScope.dh), 0 or 1. Not used by the maths.</summary>
	public byte xm;
}
