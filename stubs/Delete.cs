// Stands in for the C runtime's operator delete (sized), which the deleters of BridgeModule1.cs
// call: it frees the block with the C runtime's free, as the native operator new allocates it.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void delete(void* pointer, ulong size)
    {
        NativeMemory.Free(pointer);
    }
}
