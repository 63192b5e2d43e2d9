/*
 * Declares unmanaged structs known only by pointer. Their sizes come from StructLayout, not
 * fields: HWND__ and WindowHandle take 4 bytes from one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native types, used here only through pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential)][NativeCppClass] internal struct HWND__ { private int unused; }
/// <summary>
/// Size = 16 reserves 16 bytes though its one field is an 8-byte long, so sizeof and pointer steps
/// use 16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct DndHandle { private long _storage; }
[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct beg { private long _storage; }
[StructLayout(LayoutKind.Sequential)][NativeCppClass] internal struct WindowHandle { private int unused; }
[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct InspectorHandle { private long _storage; }
[StructLayout(LayoutKind.Sequential, Size = 8)][NativeCppClass] internal struct ViewModelHandle { private long _storage; }
[StructLayout(LayoutKind.Sequential, Size = 16)][NativeCppClass] internal struct VarialesControlHandle { private long _storage; }
