/*
 * Declares value types in namespace Core, each holding one private long and fixed at 8 bytes by
 * StructLayout, so code can keep typed pointers to native objects without knowing their members.
 * Being unmanaged, such pointers fit NCom.release_object, which passes them to Marshal.Release.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Core
{
	/// <summary>
	/// Opaque native interfaces of the host's settings engine, used here only through pointers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct IConfidenceEllipsesFigureViewProperties { private long _storage; }
	/// <summary>
	/// Public, unlike the internal ones beside it, so public members may expose pointers to it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] public struct IDendrogramViewProperties { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] public struct IFigureSettingsViewProperties { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct IMultilevelSymbolDrawingSettings { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] public struct IPropertyChangedSender { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct ISymbolDrawingSettings { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct ITextSettings { private long _storage; }
}
