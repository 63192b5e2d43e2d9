/*
 * Declares value types that Module1's native helpers take only by pointer. Each one is a 16-byte
 * block holding one private long, padded out by StructLayout's Size, so managed code can allocate,
 * pass and free it without reading fields. The readers take a block's start as a pointer, flag,
 * count or panel type. Most blocks go to a Destroy overload, and two go to deleting destructors
 * that free 16 bytes when bit 0 of flags is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>
	/// Opaque native blocks of 16 bytes (the size their deleters free), used here only through
	/// pointers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct AztHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BarNative { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BdaHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BgtHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BgwHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BhdHandle { private long _storage; }
	/// <summary>
	/// The only public one. getLegendViewProperties stores the pointer it reads from the figure
	/// settings at this block's start and returns the same block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] public struct BoiHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BpvHandle { private long _storage; }
	/// <summary>
	/// Its start is read both as a PanelID and as the level count. A null block gives
	/// SingleSizeEvaluator and 0. The command tests store 3 there for three levels.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BpyHandle { private long _storage; }
	/// <summary>
	/// Both legend flags read the same bool at its start, so a null block reads as both legends
	/// disabled.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BpzHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BqbHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BqcHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BqgHandle { private long _storage; }
	/// <summary>
	/// Its start holds a pointer to the figure settings view properties, and a null block yields a
	/// null pointer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BreHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct BteHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct ChartObjectNative { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct DendrogramNative { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct DquHandle { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct ErrorBarNative { private long _storage; }
	/// <summary>
	/// A null block reads as the DendrogramGDODecorations panel. DeletingDestructor returns the
	/// pointer whether or not bit 0 made it free the block.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct LegendSettingsNative { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct SummaryLineNative { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct SummarySymbolNative { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct bhr { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct cgd { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct cvw { private long _storage; }
	[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct CboBase { private long _storage; }
}
