using System;
using System.Runtime.InteropServices;

/// <summary>
/// Helpers for the host's reference-counted native objects.
/// </summary>
internal static class NCom
{
    internal static unsafe void release_object<T>(T* obj) where T : unmanaged
    {
        Marshal.Release((IntPtr)obj);
    }
}

/// <summary>
/// Property IDs of the host's legend settings.
/// </summary>
internal enum NPropertyID
{
    ePropertyTitleAutoDisplay,
}
