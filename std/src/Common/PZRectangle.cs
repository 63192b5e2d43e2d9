using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Diagnostics.SymbolStore;

namespace Common
{
	/// <summary>
	/// Opaque 16-byte native value; only its size and layout matter to managed code.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct PZRectangle
	{
		private float _storage;
	}
}
