/// <summary>
/// The functions of the native module that the view models call.
/// </summary>
internal unsafe partial class Module1
{
    /// <summary>
    /// Follows the scalar-deleting pattern: the storage is always released, and the 16-byte object
    /// itself is freed only when bit 0 of flags is set. The pointer is returned either way, so the
    /// caller must not use it after a freeing call.
    /// </summary>
    internal static unsafe void* DeleteAzt(std.AztHandle* self, uint flags)
    {
        ReleaseAztStorage(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self, 16ul);
        }
        void* result = (void*)self;
        return result;
    }

    internal static unsafe void ReleaseAztStorage(std.AztHandle* self)
    {
        uao((std.BdaHandle*)self);
    }

    internal static unsafe beg* GetDataPointer(std.BdaHandle* self) {
        beg* result = *(beg**) self;
        return result;
    }

    internal unsafe static void DestroyLegendNode(std.BhdHandle* _Struct)
    {
        xrb((std.bhr*)_Struct);
    }

    /// <summary>
    /// Same destroy then optional free pattern as DeleteCbfWithFlag, with ClearBqm releasing the
    /// contents.
    /// </summary>
    internal static unsafe void* DeleteBqmWithFlag(std.BarNative* self, uint flags)
    {
        ClearBqm(self);
        if ((flags & 1u) != 0u)
        {
            {
                delete((void*)self, 16uL);
            }

        }

        void* result;
        result = (void*)self;
        return result;
    }

    internal static unsafe void DisposeBgw(std.BgwHandle* self)
    {
        xtt((std.CboBase*)self);
    }

    internal static unsafe void DisposeBpv(std.BpvHandle* self)
    {
        yca((std.cgd*)self);
    }

    /// <summary>
    /// Clears the error bar's contents, then frees it only when bit 0 of flags is set, using the same
    /// 16-byte rule as the other deleting destructors.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.ErrorBarNative* self, uint flags) {
        ClearBql(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DeletingDestructor(std.BqcHandle* self, uint flags) {
        ClearBqc(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 16ul);
        }
        return self;
    }

    /// <summary>
    /// The handle is cleared before the optional 16-byte free when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.BgtHandle* self, uint flags) {
        ClearBgt(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 16ul);
        }
        return self;
    }

    /// <summary>
    /// Same order as the other deleting destructors: clear the contents, then free only when bit 0 is
    /// set.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.BpzHandle* self, uint flags) {
        ClearBpz(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 16ul);
        }
        return self;
    }

    /// <summary>
    /// Clears the summary line, then frees its 16 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.SummaryLineNative* self, uint flags) {
        ClearBqk(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 16ul);
        }
        return self;
    }

    /// <summary>
    /// Clears the summary symbol, then frees its 16 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeletingDestructor(std.SummarySymbolNative* self, uint flags) {
        ClearBqj(self);
        if ((flags & 1u) != 0u) {
            delete((void*)self, 16ul);
        }
        return self;
    }

    internal static unsafe void* DestructBpv(std.BpvHandle* self, uint flags) {
        DisposeBpv(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    internal static unsafe void* DestructBte(std.BteHandle* self, uint flags) {
        DisposeBte(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    /// <summary>
    /// Disposes the extension holder first, then deletes its 16 bytes only when bit 0 of flags is
    /// set.
    /// </summary>
    internal static unsafe void* DestructBgw(std.BgwHandle* self, uint flags) {
        DisposeBgw(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    internal static unsafe void DisposeBte(std.BteHandle* self) {
        zop((std.cvw*) self);
    }

    internal static void* DeleteBqbBlock(std.BqbHandle* block, uint flags)
    {
        ClearBqb(block);
        if ((flags & 1) != 0)
            delete(block, 16ul);
        return block;
    }

    internal static void* DestroyBpy(std.BpyHandle* handle, uint flags)
    {
        ResetBpy(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    internal static void ResetBpy(std.BpyHandle* handle)
    {
        abiy((DndHandle*)handle);
    }

    internal static void* DestroyBqg(std.BqgHandle* handle, uint flags)
    {
        ResetBqg(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    internal static void ResetBqg(std.BqgHandle* handle)
    {
        abot((std.DquHandle*)handle);
    }

    internal static Core.ITextSettings* GetTextSettings(std.DquHandle* settings)
    {
        // The text settings interface pointer is stored at offset 0 of the settings object.
        return *(Core.ITextSettings**)settings;
    }

    internal static void* DestroyBhd(std.BhdHandle* handle, uint flags)
    {
        // DestroyLegendNode performs the cleanup. The 16 bytes are deleted only when bit 0 of
        // flags is set.
        DestroyLegendNode(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }
}
