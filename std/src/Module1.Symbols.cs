internal partial class Module1 {
    /// <summary>
    /// Declares an overload whose body lives in unmanaged code: `MethodImplOptions.Unmanaged` with
    /// `PreserveSig` binds it with its signature unchanged, and `SuppressUnmanagedCodeSecurity`
    /// skips the security stack walk on each call. The `Destruct*` methods below call it with the
    /// object pointer and a size of 16 when bit 0 of their flags is set.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, ulong size);

    /// <summary>
    /// Unsized overload of the same unmanaged delete, bound the same way as the sized one above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer);

    /// <summary>
    /// Reads the guard's first 8 bytes as a long. A nonzero value is taken as a stored pointer and
    /// passed with the size 16 to `scm`. A zero value means the guard holds nothing, so the call
    /// does nothing. Every `ReleaseGuard*` method in this class follows this same pattern for its
    /// own guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardGz(std.gz.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Returns its argument unchanged. This lets callers pass a host pointer through a typed call
    /// without copying the object it points to.
    /// </summary>
    internal static unsafe CskPropertyHost* ForwardCskPointer(CskPropertyHost* _Val) {
        CskPropertyHost* result = _Val;
        return result;
    }

    /// <summary>
    /// Passes the property id and translator along as pointers; `RaisePropertyChangedCsk`
    /// dereferences them.
    /// </summary>
    internal static unsafe void SetCskProperty(CskPropertyHost* _Func, Core.PropertyID* id, void** translator) {
        RaisePropertyChangedCsk(_Func, id, translator);
    }

    /// <summary>
    /// Same null-checked release as `ReleaseGuardGz`, for the gy guard type.
    /// </summary>
    internal static unsafe void ReleaseGuardGy(std.gy.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Reads the property id as a 4-byte int through `_Arg1`, so `PropertyID` must keep an
    /// int-sized layout. It also dereferences the translator slot once, then hands both values with
    /// the host to `zgi`.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCsk(CskPropertyHost* _Obj, Core.PropertyID* _Arg1, void** translator) {
        zgi(_Obj, (Core.PropertyID) (*(int*) _Arg1), *translator);
    }

    /// <summary>
    /// Identity pass-through. The result is the same address as `_Arg`.
    /// </summary>
    internal static unsafe CskPropertyHost* ReturnCskPointer(CskPropertyHost* _Arg) {
        CskPropertyHost* result = _Arg;
        return result;
    }

    /// <summary>
    /// Placement form of delete with an empty body. The storage at `place` belongs to whoever
    /// supplied it, so nothing is released here.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, du.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement new ignores `size` and returns `_Where`, so the object is built in caller-provided
    /// storage that must already be large enough.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, du.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Casts `self` to `ChangeHandle*`, which assumes `cto` begins with that handle. It then
    /// fetches the listener through `GetCoreEventsListener` and calls `onCorePropertyChanged` with
    /// the id converted to int and the translator pointer.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCto(am.__l2.cto* self, Core.PropertyID id, void* eventTranslator) {
        GetCoreEventsListener((ChangeHandle*) self).onCorePropertyChanged((int) id, eventTranslator);
    }

    /// <summary>
    /// Rebinds the handle inside `self` to the one in `source` through `AssignGcHandle`. It returns
    /// `self` so assignments can be chained.
    /// </summary>
    internal static unsafe am.__l2.cto* AssignCtoFromBee(am.__l2.cto* self, ChangeHandle* source) {
        AssignGcHandle((ChangeHandle*) self, source);
        return self;
    }

    /// <summary>
    /// Runs `xaa` on the target before `zip` copies from `_Other`, so the old state is handled
    /// before the new one is written. Both calls see `self` as a `BreHandle*`.
    /// </summary>
    internal static unsafe BgtHandle* AssignBgt(BgtHandle* self, BguHandle* _Other) {
        xaa((BreHandle*) self);
        zip((BreHandle*) self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the handle held by the `cto` through `FreeGcHandle`. After this the handle should
    /// not be used to raise events.
    /// </summary>
    internal static unsafe void DisposeCto(am.__l2.cto* self) {
        FreeGcHandle((ChangeHandle*) self);
    }

    /// <summary>
    /// Identity pass-through for `cto` pointers.
    /// </summary>
    internal static unsafe am.__l2.cto* ReturnCtoPointer(am.__l2.cto* _Arg) {
        am.__l2.cto* result = _Arg;
        return result;
    }

    /// <summary>
    /// Has the same body as `CopyAssignCto`: both delegate to `AssignGcHandle` and return `self`.
    /// `SpecialName` marks this one as the operator-style member.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe am.__l2.cto* AssignCto(am.__l2.cto* self, am.__l2.cto* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    /// <summary>
    /// Copy assignment. It makes `self`'s handle follow `other`'s through `AssignGcHandle`.
    /// </summary>
    internal static unsafe am.__l2.cto* CopyAssignCto(am.__l2.cto* self, am.__l2.cto* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    /// <summary>
    /// Identity pass-through. It returns the same address it receives.
    /// </summary>
    internal static unsafe am.__l2.cto* ReturnCtoValue(am.__l2.cto* _Arg) {
        am.__l2.cto* result = _Arg;
        return result;
    }

    /// <summary>
    /// `IsCtoValid` returns true unconditionally, so the early return is never taken here.
    /// `GetCtoNode` returns the same pointer, `zjh` converts it, and the result is cast to
    /// `BekNode*` and given to `ujg` together with the list.
    /// </summary>
    internal static unsafe void AddCtoToList(BejList* self, am.__l2.cto* _Val) {
        if (!IsCtoValid(_Val)) {
            return;
        }

        ujg(self, (BekNode*) zjh(GetCtoNode(_Val)));
    }

    /// <summary>
    /// Calls `DestructCtx` with flags 0, so that call never frees memory. If `_Dealloc` is set, the
    /// object's 16 bytes are released afterwards through `ukg` instead. Passing true and false
    /// gives cleanup with and without freeing.
    /// </summary>
    internal static unsafe void DestroyCtx(std.ctx* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        DestructCtx(self, 0u);
        if (_Dealloc) {
            ukg((void*) self, 16ul);
        }
    }

    /// <summary>
    /// Ignores both arguments and returns a null node pointer unconditionally.
    /// </summary>
    internal static unsafe BekNode* AllocateCtxNode(std.ctx* self, void* _Where) {
        BekNode* result = (BekNode*) 0ul;
        return result;
    }

    /// <summary>
    /// Runs `zje` on the object, then frees it through the unmanaged `delete` with size 16 only
    /// when bit 0 of `flags` is set. For example, flags 1 or 3 free the object, and 0 or 2 do not.
    /// It returns `self` in both cases, so after freeing, the returned address must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* DestructCtx(std.ctx* self, uint flags) {
        zje(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    /// <summary>
    /// Returns true for any input, including a null pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCtoValid(am.__l2.cto* _Arg) {
        bool result = true;
        return result;
    }

    /// <summary>
    /// Returns `_Arg` itself. `AddCtoToList` uses it before converting to a node.
    /// </summary>
    internal static unsafe am.__l2.cto* GetCtoNode(am.__l2.cto* _Arg) {
        am.__l2.cto* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded release pattern, for the ij guard.
    /// </summary>
    internal static unsafe void ReleaseGuardIj(std.ij.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Identity pass-through used for forwarding a `cto` pointer.
    /// </summary>
    internal static unsafe am.__l2.cto* ForwardCtoPointer(am.__l2.cto* _Val) {
        am.__l2.cto* result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards to the pointer-taking overload, which dereferences the id and translator.
    /// </summary>
    internal static unsafe void SetCtoProperty(am.__l2.cto* _Func, Core.PropertyID* id, void** translator) {
        RaisePropertyChangedCtoPtr(_Func, id, translator);
    }

    /// <summary>
    /// Same guarded release pattern, for the ii guard.
    /// </summary>
    internal static unsafe void ReleaseGuardIi(std.ii.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Dereferences the id as an int and the translator slot once, then calls the by-value
    /// `RaisePropertyChangedCto`. The call therefore ends at the object's core events listener.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCtoPtr(am.__l2.cto* _Obj, Core.PropertyID* _Arg1, void** translator) {
        RaisePropertyChangedCto(_Obj, (Core.PropertyID) (*(int*) _Arg1), *translator);
    }

    /// <summary>
    /// Behaves exactly like `ReturnCtoPointer`.
    /// </summary>
    internal static unsafe am.__l2.cto* ReturnCtoPointerAlt(am.__l2.cto* _Arg) {
        am.__l2.cto* result = _Arg;
        return result;
    }

    /// <summary>
    /// Empty placement delete for the cj tag. The caller keeps ownership of the storage.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, cj.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Returns the supplied address. The requested size is not checked.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cj.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Same listener dispatch as `RaisePropertyChangedCto`, applied to a `cue` viewed as a
    /// `ChangeHandle`.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCue(u.__l2.cue* self, Core.PropertyID id, void* eventTranslator) {
        GetCoreEventsListener((ChangeHandle*) self).onCorePropertyChanged((int) id, eventTranslator);
    }

    /// <summary>
    /// Rebinds the `cue`'s handle to `source` and returns `self`.
    /// </summary>
    internal static unsafe u.__l2.cue* AssignCueFromBee(u.__l2.cue* self, ChangeHandle* source) {
        AssignGcHandle((ChangeHandle*) self, source);
        return self;
    }

    /// <summary>
    /// Frees the `cue`'s handle through `FreeGcHandle`.
    /// </summary>
    internal static unsafe void DisposeCue(u.__l2.cue* self) {
        FreeGcHandle((ChangeHandle*) self);
    }

    internal static unsafe u.__l2.cue* ReturnCuePointer(u.__l2.cue* _Arg) {
        u.__l2.cue* result = _Arg;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe u.__l2.cue* AssignCue(u.__l2.cue* self, u.__l2.cue* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe u.__l2.cue* CopyAssignCue(u.__l2.cue* self, u.__l2.cue* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe u.__l2.cue* ReturnCueValue(u.__l2.cue* _Arg) {
        u.__l2.cue* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same flow as `AddCtoToList`, using `zku` for the conversion. `IsCueValid` always passes.
    /// </summary>
    internal static unsafe void AddCueToList(BejList* self, u.__l2.cue* _Val) {
        if (!IsCueValid(_Val)) {
            return;
        }

        ujg(self, (BekNode*) zku(GetCueNode(_Val)));
    }

    /// <summary>
    /// Destructs with flags 0, then frees 16 bytes through `ukg` only when `_Dealloc` is true.
    /// </summary>
    internal static unsafe void DestroyCuj(std.cuj* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        DestructCuj(self, 0u);
        if (_Dealloc) {
            ukg((void*) self, 16ul);
        }
    }

    /// <summary>
    /// Returns null unconditionally. `_Where` is not used.
    /// </summary>
    internal static unsafe BekNode* AllocateCujNode(std.cuj* self, void* _Where) {
        BekNode* result = (BekNode*) 0ul;
        return result;
    }

    /// <summary>
    /// Calls `zkr` on the object, frees it with `delete` when bit 0 of `flags` is set, and returns
    /// the original address either way.
    /// </summary>
    internal static unsafe void* DestructCuj(std.cuj* self, uint flags) {
        zkr(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCueValid(u.__l2.cue* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe u.__l2.cue* GetCueNode(u.__l2.cue* _Arg) {
        u.__l2.cue* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded release pattern, for the fj guard.
    /// </summary>
    internal static unsafe void ReleaseGuardFj(std.fj.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    internal static unsafe u.__l2.cue* ForwardCuePointer(u.__l2.cue* _Val) {
        u.__l2.cue* result = _Val;
        return result;
    }

    /// <summary>
    /// Passes the pointers on unchanged. `RaisePropertyChangedCuePtr` does the dereferencing.
    /// </summary>
    internal static unsafe void SetCueProperty(u.__l2.cue* _Func, Core.PropertyID* id, void** translator) {
        RaisePropertyChangedCuePtr(_Func, id, translator);
    }

    /// <summary>
    /// Same guarded release pattern, for the fi guard.
    /// </summary>
    internal static unsafe void ReleaseGuardFi(std.fi.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Reads the int id and the translator through their pointers and raises the change on the
    /// `cue`'s listener.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCuePtr(u.__l2.cue* _Obj, Core.PropertyID* _Arg1, void** translator) {
        RaisePropertyChangedCue(_Obj, (Core.PropertyID) (*(int*) _Arg1), *translator);
    }

    internal static unsafe u.__l2.cue* ReturnCuePointerAlt(u.__l2.cue* _Arg) {
        u.__l2.cue* result = _Arg;
        return result;
    }

    /// <summary>
    /// Empty placement delete for the bo tag.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, bo.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement new for the bo tag. It returns `_Where` unchanged.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, bo.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Runs `yss` on the object, then frees it through `delete` with size 16 if bit 0 of `flags` is
    /// set. It returns `self` either way.
    /// </summary>
    internal static unsafe void* DestructCkv(std.ckv* self, uint flags) {
        yss(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    /// <summary>
    /// Views the object as a `std.cus` and hands it to `zlx`.
    /// </summary>
    internal static unsafe void ClearBnu(std.bnu* self) {
        zlx((std.cus*) self);
    }

    /// <summary>
    /// Calls `zlw` on `self` before `zmc` copies from `_Right`. `_Right` is first passed through
    /// `ForwardBnuPointer`, which does not change the address. It returns `self` for chaining.
    /// </summary>
    internal static unsafe std.bnu* CopyAssignBnu(std.bnu* self, std.bnu* _Right) {
        zlw((std.cus*) self);
        zmc((std.cus*) self, (std.cus*) ForwardBnuPointer(_Right));
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ckv* MoveAssignCkv(std.ckv* self, std.ckv* _Other) {
        ytb((std.ckz*) self);
        zmd((std.ckz*) self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the first 8 bytes of `self` as an address and returns it typed as the interface
    /// pointer. A zero field yields null. The read assumes 64-bit pointers stored at offset 0.
    /// </summary>
    internal static unsafe Core.ISymbolLegendViewProperties* GetSymbolLegendViewProperties(std.ckz* self) {
        Core.ISymbolLegendViewProperties* result = (Core.ISymbolLegendViewProperties*) *(long*) self;
        return result;
    }

    /// <summary>
    /// Same listener dispatch pattern, for a `cvf` cast to `ChangeHandle`.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCvf(bg.__l2.cvf* self, Core.PropertyID id, void* eventTranslator) {
        GetCoreEventsListener((ChangeHandle*) self).onCorePropertyChanged((int) id, eventTranslator);
    }

    /// <summary>
    /// Rebinds the `cvf`'s handle to `source` through `AssignGcHandle`.
    /// </summary>
    internal static unsafe bg.__l2.cvf* AssignCvfFromBee(bg.__l2.cvf* self, ChangeHandle* source) {
        AssignGcHandle((ChangeHandle*) self, source);
        return self;
    }

    /// <summary>
    /// Identity pass-through, used by `CopyAssignBnu` to forward its source.
    /// </summary>
    internal static unsafe std.bnu* ForwardBnuPointer(std.bnu* _Arg) {
        std.bnu* result = _Arg;
        return result;
    }

    /// <summary>
    /// Frees the `cvf`'s handle.
    /// </summary>
    internal static unsafe void DisposeCvf(bg.__l2.cvf* self) {
        FreeGcHandle((ChangeHandle*) self);
    }

    internal static unsafe bg.__l2.cvf* ReturnCvfPointer(bg.__l2.cvf* _Arg) {
        bg.__l2.cvf* result = _Arg;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bg.__l2.cvf* AssignCvf(bg.__l2.cvf* self, bg.__l2.cvf* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe bg.__l2.cvf* CopyAssignCvf(bg.__l2.cvf* self, bg.__l2.cvf* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe bg.__l2.cvf* ReturnCvfValue(bg.__l2.cvf* _Arg) {
        bg.__l2.cvf* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded insertion as `AddCtoToList`, with `zmx` converting the node. `IsCvfValid`
    /// always returns true.
    /// </summary>
    internal static unsafe void AddCvfToList(BejList* self, bg.__l2.cvf* _Val) {
        if (!IsCvfValid(_Val)) {
            return;
        }

        ujg(self, (BekNode*) zmx(GetCvfNode(_Val)));
    }

    /// <summary>
    /// Destructs without freeing, then releases 16 bytes through `ukg` only if `_Dealloc` is true.
    /// </summary>
    internal static unsafe void DestroyCvo(std.cvo* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        DestructCvo(self, 0u);
        if (_Dealloc) {
            ukg((void*) self, 16ul);
        }
    }

    /// <summary>
    /// Returns a null node. The placement address is ignored.
    /// </summary>
    internal static unsafe BekNode* AllocateCvoNode(std.cvo* self, void* _Where) {
        BekNode* result = (BekNode*) 0ul;
        return result;
    }

    /// <summary>
    /// Runs `zmu`, frees through `delete` when bit 0 of `flags` is set, and returns `self`
    /// regardless.
    /// </summary>
    internal static unsafe void* DestructCvo(std.cvo* self, uint flags) {
        zmu(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCvfValid(bg.__l2.cvf* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe bg.__l2.cvf* GetCvfNode(bg.__l2.cvf* _Arg) {
        bg.__l2.cvf* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded release pattern, for the fr guard.
    /// </summary>
    internal static unsafe void ReleaseGuardFr(std.fr.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    internal static unsafe bg.__l2.cvf* ForwardCvfPointer(bg.__l2.cvf* _Val) {
        bg.__l2.cvf* result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards its pointer arguments to `RaisePropertyChangedCvfPtr`.
    /// </summary>
    internal static unsafe void SetCvfProperty(bg.__l2.cvf* _Func, Core.PropertyID* id, void** translator) {
        RaisePropertyChangedCvfPtr(_Func, id, translator);
    }

    /// <summary>
    /// Same guarded release pattern, for the fq guard.
    /// </summary>
    internal static unsafe void ReleaseGuardFq(std.fq.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Dereferences the id and translator, then raises the change on the `cvf`'s listener.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCvfPtr(bg.__l2.cvf* _Obj, Core.PropertyID* _Arg1, void** translator) {
        RaisePropertyChangedCvf(_Obj, (Core.PropertyID) (*(int*) _Arg1), *translator);
    }

    internal static unsafe bg.__l2.cvf* ReturnCvfPointerAlt(bg.__l2.cvf* _Arg) {
        bg.__l2.cvf* result = _Arg;
        return result;
    }

    /// <summary>
    /// Empty placement delete for the dm tag.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, dm.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement new for the dm tag. It hands back `_Where`.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dm.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDrawableShape(Common.SymbolShape shape) {
        switch ((int) shape) {
        case 2:
        case 3:
        case 4:
        case 5:
        case 6:
        case 7:
        case 8:
        case 10:
        case 11:
        case 12:
        case 13:
        case 14:
        case 15:
        case 16:
        case 19:
        case 20:
        case 21:
        case 22:
        case 23:
        case 24:
        case 26:
        case 27:
        case 28:
        case 29:
        case 30:
        case 31:
        case 32:
        case 34:
        case 35:
        case 36:
        case 37:
        case 38:
        case 39:
        case 40:
        case 41:
        case 42:
        case 43:
        case 45:
        case 46:
        case 47:
        case 48:
        case 49:
        case 50:
        case 51:
        case 52:
        case 53:
        case 54:
        case 55:
            return true;
        default:
            return false;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNonDrawableShape(Common.SymbolShape shape) {
        switch ((int) shape) {
        case 41:
        case 42:
        case 43:
        case 46:
        case 47:
        case 48:
        case 49:
        case 50:
        case 51:
        case 52:
        case 53:
            return false;
        default:
            return true;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsShapeDrawable(Common.SymbolShape shape) {
        bool result = IsDrawableShape(shape);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsShapeDrawableAndNotOther(Common.SymbolShape shape) {
        int flag;

        if (IsDrawableShape(shape) && IsNonDrawableShape(shape)) {
            flag = 1;
        } else {
            flag = 0;
        }

        bool result = flag != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasSymbolValue(BpwHandle* self) {
        int flag;

        if (GetCvxValue((CctBase*) self) != (Common.cvx*) 0ul) {
            flag = 1;
        } else {
            flag = 0;
        }

        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Returns the first 8 bytes of `self` reinterpreted as a `Core.bpx` pointer. It is null when
    /// that field is zero.
    /// </summary>
    internal static unsafe Core.bpx* GetCoreValue(std.crx* self) {
        Core.bpx* result = (Core.bpx*) *(long*) self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasCboValue(BgwHandle* self) {
        int flag;

        if (GetExtensionViewProperties((CboBase*) self) != null) {
            flag = 1;
        } else {
            flag = 0;
        }

        bool result = flag != 0;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasCvwValue(std.bte* self) {
        int flag;

        if (GetBsyValue((std.cvw*) self) != (Core.bsy*) 0ul) {
            flag = 1;
        } else {
            flag = 0;
        }

        bool result = flag != 0;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bte* CopyAssignBte(std.bte* self, std.bte* _Other) {
        zom((std.cvw*) self);
        zow((std.cvw*) self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the stored pointer from offset 0 of `self`. Other checks use this value to test for
    /// non-null.
    /// </summary>
    internal static unsafe Core.bsy* GetBsyValue(std.cvw* self) {
        Core.bsy* result = (Core.bsy*) *(long*) self;
        return result;
    }

    /// <summary>
    /// Reads the settings interface pointer stored in the first 8 bytes of `self`.
    /// </summary>
    internal static unsafe Core.ISymbolDrawingSettings* GetSymbolDrawingSettings(std.cge* self) {
        Core.ISymbolDrawingSettings* result = (Core.ISymbolDrawingSettings*) *(long*) self;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bpv* MoveAssignBpv(std.bpv* self, std.bpv* _Other) {
        ybz((std.cgd*) self);
        zox((std.cgd*) self, _Other);
        return self;
    }

    /// <summary>
    /// Returns the pointer held at offset 0 of `self` as the settings interface.
    /// </summary>
    internal static unsafe Core.ISymbolSettings* GetSymbolSettings(std.cgd* self) {
        Core.ISymbolSettings* result = (Core.ISymbolSettings*) *(long*) self;
        return result;
    }

    /// <summary>
    /// Views both handles as `CctBase` and lets `zoq` perform the assignment.
    /// </summary>
    internal static unsafe void AssignCct(BpwHandle* self, BpwHandle* _Other) {
        zoq((CctBase*) self, (CctBase*) _Other);
    }

    /// <summary>
    /// Reads the first 8 bytes of `self` as a `cvx` pointer. `HasSymbolValue` and `GetCvxFromCct`
    /// build on this read.
    /// </summary>
    internal static unsafe Common.cvx* GetCvxValue(CctBase* self) {
        Common.cvx* result = (Common.cvx*) *(long*) self;
        return result;
    }

    /// <summary>
    /// Same listener dispatch pattern, for a `cwk`.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCwk(bi.__l2.cwk* self, Core.PropertyID id, void* eventTranslator) {
        GetCoreEventsListener((ChangeHandle*) self).onCorePropertyChanged((int) id, eventTranslator);
    }

    /// <summary>
    /// Rebinds the `cwk`'s handle to `source`.
    /// </summary>
    internal static unsafe bi.__l2.cwk* AssignCwkFromBee(bi.__l2.cwk* self, ChangeHandle* source) {
        AssignGcHandle((ChangeHandle*) self, source);
        return self;
    }

    /// <summary>
    /// Uses the same first step, `ybz`, as `MoveAssignBpv`. It then uses `zpd`, which takes a `bpu`
    /// source instead of another `bpv`.
    /// </summary>
    internal static unsafe std.bpv* CopyAssignBpv(std.bpv* self, std.bpu* _Other) {
        ybz((std.cgd*) self);
        zpd((std.cgd*) self, _Other);
        return self;
    }

    /// <summary>
    /// Calls `zom` on the target first, like `CopyAssignBte`. It then uses `zpe`, which accepts a
    /// `btd` source.
    /// </summary>
    internal static unsafe std.bte* AssignBteFromBtd(std.bte* self, std.btd* _Other) {
        zom((std.cvw*) self);
        zpe((std.cvw*) self, _Other);
        return self;
    }

    /// <summary>
    /// Same result as `GetCvxValue` after viewing `self` as a `CctBase`.
    /// </summary>
    internal static unsafe Common.cvx* GetCvxFromCct(BpwHandle* self) {
        Common.cvx* result = GetCvxValue((CctBase*) self);
        return result;
    }

    /// <summary>
    /// Frees the `cwk`'s handle through `FreeGcHandle`.
    /// </summary>
    internal static unsafe void DisposeCwk(bi.__l2.cwk* self) {
        FreeGcHandle((ChangeHandle*) self);
    }

    /// <summary>
    /// Identity pass-through for a pointer to a `cvx` pointer.
    /// </summary>
    internal static unsafe Common.cvx** ForwardCvxPointerPointer(Common.cvx** _Arg) {
        Common.cvx** result = _Arg;
        return result;
    }

    internal static unsafe bi.__l2.cwk* ReturnCwkPointer(bi.__l2.cwk* _Arg) {
        bi.__l2.cwk* result = _Arg;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bi.__l2.cwk* AssignCwk(bi.__l2.cwk* self, bi.__l2.cwk* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe bi.__l2.cwk* CopyAssignCwk(bi.__l2.cwk* self, bi.__l2.cwk* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe bi.__l2.cwk* ReturnCwkValue(bi.__l2.cwk* _Arg) {
        bi.__l2.cwk* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded insertion pattern, with `zpy` converting the node. The validity check always
    /// passes.
    /// </summary>
    internal static unsafe void AddCwkToList(BejList* self, bi.__l2.cwk* _Val) {
        if (!IsCwkValid(_Val)) {
            return;
        }

        ujg(self, (BekNode*) zpy(GetCwkNode(_Val)));
    }

    /// <summary>
    /// Destructs with flags 0, then frees through `ukg` only on request.
    /// </summary>
    internal static unsafe void DestroyCwt(std.cwt* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        DestructCwt(self, 0u);
        if (_Dealloc) {
            ukg((void*) self, 16ul);
        }
    }

    /// <summary>
    /// Returns null unconditionally.
    /// </summary>
    internal static unsafe BekNode* AllocateCwtNode(std.cwt* self, void* _Where) {
        BekNode* result = (BekNode*) 0ul;
        return result;
    }

    /// <summary>
    /// Runs `zpv`, frees through `delete` when bit 0 of `flags` is set, and returns `self`.
    /// </summary>
    internal static unsafe void* DestructCwt(std.cwt* self, uint flags) {
        zpv(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCwkValid(bi.__l2.cwk* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe bi.__l2.cwk* GetCwkNode(bi.__l2.cwk* _Arg) {
        bi.__l2.cwk* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded release pattern, for the gp guard.
    /// </summary>
    internal static unsafe void ReleaseGuardGp(std.gp.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    internal static unsafe bi.__l2.cwk* ForwardCwkPointer(bi.__l2.cwk* _Val) {
        bi.__l2.cwk* result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards its pointer arguments to `RaisePropertyChangedCwkPtr`.
    /// </summary>
    internal static unsafe void SetCwkProperty(bi.__l2.cwk* _Func, Core.PropertyID* id, void** translator) {
        RaisePropertyChangedCwkPtr(_Func, id, translator);
    }

    /// <summary>
    /// Same guarded release pattern, for the go guard.
    /// </summary>
    internal static unsafe void ReleaseGuardGo(std.go.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Dereferences the id and translator, then raises the change on the `cwk`'s listener.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCwkPtr(bi.__l2.cwk* _Obj, Core.PropertyID* _Arg1, void** translator) {
        RaisePropertyChangedCwk(_Obj, (Core.PropertyID) (*(int*) _Arg1), *translator);
    }

    internal static unsafe bi.__l2.cwk* ReturnCwkPointerAlt(bi.__l2.cwk* _Arg) {
        bi.__l2.cwk* result = _Arg;
        return result;
    }

    /// <summary>
    /// Empty placement delete for the dq tag.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, dq.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement new for the dq tag. It returns `_Where`.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dq.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Runs `DestroyBob` first, then frees 16 bytes through `delete` if bit 0 of `flags` is set. It
    /// returns `self` either way.
    /// </summary>
    internal static unsafe void* DestructBob(std.bob* self, uint flags) {
        DestroyBob(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bob* MoveAssignBob(std.bob* self, std.bob* _Other) {
        wts((std.bom*) self);
        zrb((std.bom*) self, _Other);
        return self;
    }

    /// <summary>
    /// Returns the interface pointer stored at offset 0 of `self`. It is null if that field is
    /// zero.
    /// </summary>
    internal static unsafe Core.ISymbolsGroupLegendViewProperties* GetSymbolsGroupLegendViewProperties(std.bom* self) {
        Core.ISymbolsGroupLegendViewProperties* result = (Core.ISymbolsGroupLegendViewProperties*) *(long*) self;
        return result;
    }

    /// <summary>
    /// Same listener dispatch pattern, for a `cxp`.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCxp(ar.__l2.cxp* self, Core.PropertyID id, void* eventTranslator) {
        GetCoreEventsListener((ChangeHandle*) self).onCorePropertyChanged((int) id, eventTranslator);
    }

    /// <summary>
    /// Rebinds the `cxp`'s handle to `source`.
    /// </summary>
    internal static unsafe ar.__l2.cxp* AssignCxpFromBee(ar.__l2.cxp* self, ChangeHandle* source) {
        AssignGcHandle((ChangeHandle*) self, source);
        return self;
    }

    /// <summary>
    /// Frees the `cxp`'s handle.
    /// </summary>
    internal static unsafe void DisposeCxp(ar.__l2.cxp* self) {
        FreeGcHandle((ChangeHandle*) self);
    }

    internal static unsafe ar.__l2.cxp* ReturnCxpPointer(ar.__l2.cxp* _Arg) {
        ar.__l2.cxp* result = _Arg;
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ar.__l2.cxp* AssignCxp(ar.__l2.cxp* self, ar.__l2.cxp* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe ar.__l2.cxp* CopyAssignCxp(ar.__l2.cxp* self, ar.__l2.cxp* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe ar.__l2.cxp* ReturnCxpValue(ar.__l2.cxp* _Arg) {
        ar.__l2.cxp* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded insertion pattern, with `zrv` converting the node. `IsCxpValid` always returns
    /// true.
    /// </summary>
    internal static unsafe void AddCxpToList(BejList* self, ar.__l2.cxp* _Val) {
        if (!IsCxpValid(_Val)) {
            return;
        }

        ujg(self, (BekNode*) zrv(GetCxpNode(_Val)));
    }

    /// <summary>
    /// Destructs without freeing, then releases through `ukg` when `_Dealloc` is true.
    /// </summary>
    internal static unsafe void DestroyCxy(std.cxy* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc) {
        DestructCxy(self, 0u);
        if (_Dealloc) {
            ukg((void*) self, 16ul);
        }
    }

    /// <summary>
    /// Returns a null node. `_Where` is unused.
    /// </summary>
    internal static unsafe BekNode* AllocateCxyNode(std.cxy* self, void* _Where) {
        BekNode* result = (BekNode*) 0ul;
        return result;
    }

    /// <summary>
    /// Runs `zrs`, frees through `delete` on bit 0 of `flags`, and returns `self`.
    /// </summary>
    internal static unsafe void* DestructCxy(std.cxy* self, uint flags) {
        zrs(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCxpValid(ar.__l2.cxp* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe ar.__l2.cxp* GetCxpNode(ar.__l2.cxp* _Arg) {
        ar.__l2.cxp* result = _Arg;
        return result;
    }

    /// <summary>
    /// Same guarded release pattern, for the fp guard.
    /// </summary>
    internal static unsafe void ReleaseGuardFp(std.fp.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    internal static unsafe ar.__l2.cxp* ForwardCxpPointer(ar.__l2.cxp* _Val) {
        ar.__l2.cxp* result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards its pointers to `RaisePropertyChangedCxpPtr`.
    /// </summary>
    internal static unsafe void SetCxpProperty(ar.__l2.cxp* _Func, Core.PropertyID* id, void** translator) {
        RaisePropertyChangedCxpPtr(_Func, id, translator);
    }

    /// <summary>
    /// Same guarded release pattern, for the fo guard.
    /// </summary>
    internal static unsafe void ReleaseGuardFo(std.fo.__l2._Guard_type* guard) {
        if (*(long*) guard != 0L) {
            scm(*(void**) guard, 16ul);
        }
    }

    /// <summary>
    /// Dereferences the id and translator, then raises the change on the `cxp`'s listener.
    /// </summary>
    internal static unsafe void RaisePropertyChangedCxpPtr(ar.__l2.cxp* _Obj, Core.PropertyID* _Arg1, void** translator) {
        RaisePropertyChangedCxp(_Obj, (Core.PropertyID) (*(int*) _Arg1), *translator);
    }

    internal static unsafe ar.__l2.cxp* ReturnCxpPointerAlt(ar.__l2.cxp* _Arg) {
        ar.__l2.cxp* result = _Arg;
        return result;
    }

    /// <summary>
    /// Empty placement delete for the cq tag.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, cq.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Placement new for the cq tag. It returns the caller's address.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cq.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Runs `DisposeBgq`, frees through `delete` when bit 0 of `flags` is set, and returns `self`.
    /// </summary>
    internal static unsafe void* DestructBgq(std.bgq* self, uint flags) {
        DisposeBgq(self);
        if ((flags & 1u) != 0u) {
            delete((void*) self, 16ul);
        }

        void* result = (void*) self;
        return result;
    }

    /// <summary>
    /// Passes the int by pointer, not by value, so `zsx` reads it from the caller's storage.
    /// </summary>
    internal static unsafe void SetAafValue(StorageBlock53* self, int* _Val) {
        zsx(self, _Val);
    }

    /// <summary>
    /// Hands the storage block directly to `ztd`.
    /// </summary>
    internal static unsafe void ClearBgo(StorageBlock67* self) {
        ztd(self);
    }

    /// <summary>
    /// Hands the storage block directly to `ztf`.
    /// </summary>
    internal static unsafe void ClearBgp(StorageBlock42* self) {
        ztf(self);
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bgq* MoveAssignBgq(std.bgq* self, std.bgq* _Other) {
        yeh((std.chi*) self);
        ztv((std.chi*) self, _Other);
        return self;
    }

    /// <summary>
    /// Returns the colormap interface pointer stored in the first 8 bytes of `self`.
    /// </summary>
    internal static unsafe Core.IColormapViewProperties* GetColormapViewProperties(std.chi* self) {
        Core.IColormapViewProperties* result = (Core.IColormapViewProperties*) *(long*) self;
        return result;
    }

    /// <summary>
    /// Two reinterpreting casts, first to `bim` and then to `bih`, so the result is the same
    /// address as `self` with no offset added.
    /// </summary>
    internal static unsafe std.bih* GetBihFromBgp(StorageBlock42* self) {
        std.bih* result = ForwardBimPointer((std.bim*) self);
        return result;
    }

    /// <summary>
    /// Same reinterpretation as `GetBihFromBgp`, through `cyu` to `cyi`. The result is the same
    /// address as `self`.
    /// </summary>
    internal static unsafe std.cyi* GetCyiFromBgo(StorageBlock67* self) {
        std.cyi* result = ForwardCyuPointer((std.cyu*) self);
        return result;
    }

    /// <summary>
    /// Gives `ztw` the two range ends plus the `cyi` pointer derived from `self` by
    /// `GetCyiFromBgo`.
    /// </summary>
    internal static unsafe void RangeAssignBgo(StorageBlock67* self, std.cyj* _First, std.cyj* _Last) {
        ztw(_First, _Last, GetCyiFromBgo(self));
    }

    /// <summary>
    /// Byte count is `_Count` times 40. For example, 3 elements pass 120 bytes to `scm` along with
    /// the buffer pointer.
    /// </summary>
    internal static unsafe void DeallocateCyiBuffer(std.cyi* self, std.cyj* _Ptr, ulong _Count) {
        scm((void*) _Ptr, _Count * 40ul);
    }

    /// <summary>
    /// Pointer reinterpretation with no adjustment.
    /// </summary>
    internal static unsafe std.bih* ForwardBimPointer(std.bim* self) {
        std.bih* result = (std.bih*) self;
        return result;
    }

    /// <summary>
    /// Passes both range ends to `DestroyColorRange` together with the `bih` view of `self` from
    /// `GetBihFromBgp`.
    /// </summary>
    internal static unsafe void RangeAssignBgp(StorageBlock42* self, Common.PZColor* _First, Common.PZColor* _Last) {
        DestroyColorRange(_First, _Last, GetBihFromBgp(self));
    }

    /// <summary>
    /// Counts 4 bytes per `PZColor`. For example, 10 colors pass 40 bytes to `scm`.
    /// </summary>
    internal static unsafe void DeallocateBihBuffer(std.bih* self, Common.PZColor* _Ptr, ulong _Count) {
        scm((void*) _Ptr, _Count * 4ul);
    }

    /// <summary>
    /// Reinterprets `cyu` as `cyi` without changing the address.
    /// </summary>
    internal static unsafe std.cyi* ForwardCyuPointer(std.cyu* self) {
        std.cyi* result = (std.cyi*) self;
        return result;
    }
}
