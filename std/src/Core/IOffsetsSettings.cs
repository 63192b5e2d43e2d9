/*
 * Opaque 8-byte value type matching a native C++ class layout.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Core
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct IOffsetsSettings
	{
		private long _storage;
	}
}
