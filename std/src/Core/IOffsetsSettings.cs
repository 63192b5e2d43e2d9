using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Diagnostics.SymbolStore;

namespace Core
{
	/// <summary>
	/// Opaque 8-byte native value, used here only through pointers.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct IOffsetsSettings
	{
		private long _storage;
	}
}
