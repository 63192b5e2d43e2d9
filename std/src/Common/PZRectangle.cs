/*
 * Opaque 16-byte value type matching a native C++ class layout.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Common
{
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct PZRectangle
	{
		private float _storage;
	}
}
