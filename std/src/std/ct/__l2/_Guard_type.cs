/*
 * Opaque 8-byte value type matching a native C++ type's layout.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace std.ct.__l2
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Guard_type
	{
		private long _storage;
	}
}
