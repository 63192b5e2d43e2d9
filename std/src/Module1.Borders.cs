/*
 * Manages the lifetimes and change notifications of native objects behind many handle types. Each
 * handle family gets destroy and delete helpers keyed on a flag bit, assignment helpers that run a
 * step on the target before copying from the source, pass-through helpers that return their
 * argument, and placement-new helpers that return the address they are given. A property change
 * travels from a SetPropertyIndirect* helper to a SetPropertyValue* helper, which dereferences the
 * id and translator pointers, and then to a Notify* or Raise* method. Handles wrapping a
 * ChangeHandle are bound, copied and released here through AssignGcHandle and FreeGcHandle. Each
 * Dispose*(self, _Dealloc) in this file runs its Delete*WithFlag with flags 0 before any 16-byte
 * release, so teardown always comes before freeing.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// The Unmanaged and PreserveSig flags with extern mean the body is native code. Every call to
    /// this sized overload in this file passes 16, the size of the blocks the Delete*WithFlag
    /// helpers free.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, ulong size);
    
    /// <summary>
    /// Unsized overload of the same native delete; overload resolution picks it when only the
    /// pointer is passed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer);
    
    /// <summary>
    /// First tears down the contents through DeleteCbfWithFlag with flags 0, which frees nothing.
    /// Only when _Dealloc is true does it then hand the same 16 bytes to ukg. Passing false leaves
    /// the storage where it is.
    /// </summary>
    internal static unsafe void DisposeCbf(std.CbfHandle* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        // Flag 0 has bit 0 clear, so DeleteCbfWithFlag runs xsk but does not call delete. Any
        // release of self happens only in the branch below.
        DeleteCbfWithFlag(self, 0u);
        if (_Dealloc)
        {
            {
                // The size 16 matches the size that DeleteCbfWithFlag passes to delete when bit 0
                // is set.
                ukg((void*)self, 16uL);
            }

        }

    }

    /// <summary>
    /// Ignores both arguments and returns default(std.BekNode*), which is null, so callers get no
    /// node from this helper.
    /// </summary>
    internal static unsafe std.BekNode* PlaceCbfAt(std.CbfHandle* self, void* _Where)
    {
        std.BekNode* result;
        result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// Runs xsk on self, then frees the 16-byte block through the sized native delete only when bit
    /// 0 of flags is set. It returns self in both cases, so after a freeing call the returned
    /// address must not be dereferenced. Example: flags 1 or 3 free the block, while flags 0 or 2
    /// only run xsk.
    /// </summary>
    internal static unsafe void* DeleteCbfWithFlag(std.CbfHandle* self, uint flags)
    {
        // The teardown step comes before the bit test, so it runs even when flags is 0.
        xsk(self);
        // Only bit 0 is tested; other bits in flags have no effect here.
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

    /// <summary>
    /// Returns true for every argument, null included, because _Arg is never read. MarshalAs U1
    /// makes the bool cross the native boundary as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCawValid(au.__l2.CawHandle* _Arg)
    {
        bool result;
        result = true;
        return result;
    }

    /// <summary>
    /// Returns _Arg unchanged, with no cast or check applied.
    /// </summary>
    internal static unsafe au.__l2.CawHandle* CawAsSelf(au.__l2.CawHandle* _Arg)
    {
        au.__l2.CawHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Treats the first 8 bytes of the guard as the address it holds. A nonzero value is passed to
    /// scm with size 16. A zero value means the guard holds nothing, and the method returns without
    /// a call.
    /// </summary>
    internal static unsafe void ReleaseGuardGj(std.gj.__l2._Guard_type* guard)
    {
        // Reading through long* takes the stored address from the guard's first eight bytes, so
        // the guard must keep it at offset 0.
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal static unsafe au.__l2.CawHandle* CawPassThrough(au.__l2.CawHandle* _Val)
    {
        au.__l2.CawHandle* result;
        result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards the three pointers unchanged. Both id and eventTranslator are dereferenced one
    /// level down in SetPropertyValue, so they must point at readable storage when this is called.
    /// </summary>
    internal static unsafe void SetPropertyIndirect(au.__l2.CawHandle* _Func, Core.PropertyID* id, void** eventTranslator)
    {
        SetPropertyValue(_Func, id, eventTranslator);
    }

    internal static unsafe void ReleaseGuardGi(std.gi.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Dereferences each pointer once and passes the PropertyID value and the translator address it
    /// holds to RaiseSeriesPropertyChanged. Example: if *eventTranslator holds address T,
    /// RaiseSeriesPropertyChanged receives T, not the address of the slot.
    /// </summary>
    internal static unsafe void SetPropertyValue(au.__l2.CawHandle* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
    {
        RaiseSeriesPropertyChanged(_Obj, *_Arg1, *eventTranslator);
    }

    internal static unsafe au.__l2.CawHandle* CawPassThroughV(au.__l2.CawHandle* _Arg)
    {
        au.__l2.CawHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Placement delete chosen by its tag type. It does nothing, since PlacementNew with the same
    /// tag only returned storage and allocated none.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, cv.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Allocates nothing: it returns _Where unchanged and ignores size and tag. The tag's type only
    /// selects this overload among the PlacementNew variants. Example: PlacementNew(16, p, tag)
    /// yields p.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cv.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Reinterprets self as its CbnBase view and passes it to xts. No memory is freed here; freeing
    /// happens in DeleteBnyWithFlag when bit 0 of its flags is set.
    /// </summary>
    internal static unsafe void DisposeBny(std.BnyHandle* self)
    {
        xts((std.CbnBase*)self);
    }

    /// <summary>
    /// Runs xtq on self, then xua copies from _Right. BnyIdentity only passes _Right through so it
    /// can be cast to CbnBase. Returning self lets assignments be chained.
    /// </summary>
    internal static unsafe std.BnyHandle* AssignBny(std.BnyHandle* self, std.BnyHandle* _Right)
    {
        // In both AssignBny and AssignBnyOperator, this step on self comes before the copy-in
        // call.
        xtq((std.CbnBase*)self);
        xua((std.CbnBase*)self, (std.CbnBase*)BnyIdentity(_Right));
        return self;
    }

    /// <summary>
    /// Follows the shape of AssignBny on the CboBase view: xtr on self, then xuc with _Right passed
    /// through BgwIdentity and cast.
    /// </summary>
    internal static unsafe std.BgwHandle* AssignBgw(std.BgwHandle* self, std.BgwHandle* _Right)
    {
        xtr((std.CboBase*)self);
        xuc((std.CboBase*)self, (std.CboBase*)BgwIdentity(_Right));
        return self;
    }

    /// <summary>
    /// SpecialName marks an operator-style method. Unlike AssignBgw, it passes _Other to xud as a
    /// raw BgwHandle pointer, without the CboBase cast.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.BgwHandle* AssignBgwOperator(std.BgwHandle* self, std.BgwHandle* _Other)
    {
        xtr((std.CboBase*)self);
        xud((std.CboBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Works on the bqx view of self: wzu runs first, then xue reads from _Other. Returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.BarNative* AssignBqmOperator(std.BarNative* self, std.BarNative* _Other)
    {
        wzu((std.bqx*)self);
        xue((std.bqx*)self, _Other);
        return self;
    }

    /// <summary>
    /// Fetches the listener for self through GetCoreEventsListener on its ChangeHandle view, then
    /// calls onCorePropertyChanged with the id converted to int. The translator pointer is passed
    /// on unchanged.
    /// </summary>
    internal static unsafe void NotifyCorePropertyChanged(az.__l2.CcbHandle* self, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
        return;
    }

    /// <summary>
    /// Points self's ChangeHandle at handle through AssignGcHandle and returns self for chaining.
    /// </summary>
    internal static unsafe az.__l2.CcbHandle* BindCcbTo(az.__l2.CcbHandle* self, ChangeHandle* handle)
    {
        AssignGcHandle((ChangeHandle*)self, handle);
        return self;
    }

    /// <summary>
    /// Runs unt on the BhpBase view of self, then xuj copies from the BarNative source. Returns
    /// self.
    /// </summary>
    internal static unsafe std.BguHandle* InitBguFrom(std.BguHandle* self, std.BarNative* _Other)
    {
        unt((std.BhpBase*)self);
        xuj((std.BhpBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Returns _Arg unchanged; AssignBny uses it before casting the source.
    /// </summary>
    internal static unsafe std.BnyHandle* BnyIdentity(std.BnyHandle* _Arg)
    {
        std.BnyHandle* result;
        result = _Arg;
        return result;
    }

    internal static unsafe std.BgwHandle* BgwIdentity(std.BgwHandle* _Arg)
    {
        std.BgwHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Releases the handle wrapped by self through FreeGcHandle. The storage of self itself is not
    /// freed here.
    /// </summary>
    internal static unsafe void DisposeCcb(az.__l2.CcbHandle* self)
    {
        FreeGcHandle((ChangeHandle*)self);
    }

    /// <summary>
    /// Only runs xtr on self and returns it. No source is read, unlike the other Bgw helpers, which
    /// call xtr and then copy.
    /// </summary>
    internal static unsafe std.BgwHandle* ResetBgw(std.BgwHandle* self)
    {
        xtr((std.CboBase*)self);
        return self;
    }

    /// <summary>
    /// Runs xtr on self, then xun receives _Right together with the extension properties _Px. The
    /// order is the same as in AssignBgw.
    /// </summary>
    internal static unsafe std.BgwHandle* InitBgwWithExtension(std.BgwHandle* self, std.BarNative* _Right, Core.IMultilevelExtensionViewProperties* _Px)
    {
        xtr((std.CboBase*)self);
        xun((std.CboBase*)self, _Right, _Px);
        return self;
    }

    internal static unsafe az.__l2.CcbHandle* CcbIdentity(az.__l2.CcbHandle* _Arg)
    {
        az.__l2.CcbHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Has the same body as AssignCcb below: both copy other's handle into self through
    /// AssignGcHandle and return self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe az.__l2.CcbHandle* AssignCcbOperator(az.__l2.CcbHandle* self, az.__l2.CcbHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe az.__l2.CcbHandle* AssignCcb(az.__l2.CcbHandle* self, az.__l2.CcbHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe az.__l2.CcbHandle* CcbIdentityQ(az.__l2.CcbHandle* _Arg)
    {
        az.__l2.CcbHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// IsCcbValid returns true for every input, so the else branch always runs. _Val passes through
    /// CcbAsSelf and xvc, is cast to BekNode*, and is appended to list by ujg.
    /// </summary>
    internal static unsafe void AppendIfValidCcb(std.BejList* list, az.__l2.CcbHandle* _Val)
    {
        if (!IsCcbValid(_Val))
        {
            {
            }

        }
        else
        {
            {
                ujg(list, (std.BekNode*)xvc(CcbAsSelf(_Val)));
            }

        }

    }

    /// <summary>
    /// Follows the order of DisposeCbf. DeleteCckWithFlag with flags 0 runs xuz without freeing,
    /// then ukg releases 16 bytes only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DisposeCck(std.CckHandle* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DeleteCckWithFlag(self, 0u);
        if (_Dealloc)
        {
            {
                ukg((void*)self, 16uL);
            }

        }

    }

    /// <summary>
    /// Ignores both arguments and returns a null BekNode pointer.
    /// </summary>
    internal static unsafe std.BekNode* PlaceCckAt(std.CckHandle* self, void* _Where)
    {
        std.BekNode* result;
        result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// Runs xuz on self, then bit 0 of flags decides whether the sized delete frees the 16 bytes.
    /// Self is returned either way.
    /// </summary>
    internal static unsafe void* DeleteCckWithFlag(std.CckHandle* self, uint flags)
    {
        xuz(self);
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

    /// <summary>
    /// Returns true without reading _Arg, so AppendIfValidCcb always appends.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCcbValid(az.__l2.CcbHandle* _Arg)
    {
        bool result;
        result = true;
        return result;
    }

    internal static unsafe az.__l2.CcbHandle* CcbAsSelf(az.__l2.CcbHandle* _Arg)
    {
        az.__l2.CcbHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Works like ReleaseGuardGj. If the first 8 bytes of the guard are nonzero, that address goes
    /// to scm with size 16; zero skips the call.
    /// </summary>
    internal static unsafe void ReleaseGuardHt(std.ht.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    internal static unsafe az.__l2.CcbHandle* CcbPassThrough(az.__l2.CcbHandle* _Val)
    {
        az.__l2.CcbHandle* result;
        result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards unchanged to SetPropertyValueCcb, which performs the dereferences.
    /// </summary>
    internal static unsafe void SetPropertyIndirectCcb(az.__l2.CcbHandle* _Func, Core.PropertyID* id, void** eventTranslator)
    {
        SetPropertyValueCcb(_Func, id, eventTranslator);
    }

    /// <summary>
    /// Same test as the other guard releases: scm runs only for a nonzero stored address.
    /// </summary>
    internal static unsafe void ReleaseGuardHs(std.hs.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Unwraps the id and translator one level each and routes them to NotifyCorePropertyChanged,
    /// which is where the Ccb path reaches its listener.
    /// </summary>
    internal static unsafe void SetPropertyValueCcb(az.__l2.CcbHandle* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
    {
        NotifyCorePropertyChanged(_Obj, *_Arg1, *eventTranslator);
    }

    internal static unsafe az.__l2.CcbHandle* CcbPassThroughK(az.__l2.CcbHandle* _Arg)
    {
        az.__l2.CcbHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Does nothing for storage returned by the db-tagged PlacementNew.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, db.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged, so placing at p yields p.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, db.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Runs DisposeBnz first, which applies xwp to the CcsBase view. Bit 0 of flags then decides
    /// whether the 16-byte block is deleted. Self is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteBnzWithFlag(std.BnzHandle* self, uint flags)
    {
        DisposeBnz(self);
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

    /// <summary>
    /// Works like DeleteBnzWithFlag for Bny: DisposeBny, then a 16-byte delete when flags &amp; 1
    /// is nonzero. Example: flags 1 disposes and frees, while flags 0 only disposes.
    /// </summary>
    internal static unsafe void* DeleteBnyWithFlag(std.BnyHandle* self, uint flags)
    {
        DisposeBny(self);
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

    /// <summary>
    /// Disposes through xwo on the CcuBase view; no memory is released.
    /// </summary>
    internal static unsafe void DisposeBgv(std.BgvHandle* self)
    {
        xwo((std.CcuBase*)self);
    }

    /// <summary>
    /// Runs xwm on self, then xwx copies from _Right after BgvIdentity and the cast. Returns self.
    /// </summary>
    internal static unsafe std.BgvHandle* AssignBgv(std.BgvHandle* self, std.BgvHandle* _Right)
    {
        xwm((std.CcuBase*)self);
        xwx((std.CcuBase*)self, (std.CcuBase*)BgvIdentity(_Right));
        return self;
    }

    /// <summary>
    /// Reads the first pointer-sized field of self as the IMultilevelExtensionViewProperties
    /// pointer, so the object must keep that pointer at offset 0.
    /// </summary>
    internal static unsafe Core.IMultilevelExtensionViewProperties* GetExtensionViewProperties(std.CboBase* self)
    {
        Core.IMultilevelExtensionViewProperties* result;
        result = *(Core.IMultilevelExtensionViewProperties**)self;
        return result;
    }

    /// <summary>
    /// Uses the same xtq-first order as AssignBny, but xwy receives _Other as a raw BnyHandle
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.BnyHandle* AssignBnyOperator(std.BnyHandle* self, std.BnyHandle* _Other)
    {
        xtq((std.CbnBase*)self);
        xwy((std.CbnBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the IMultilevelBorderSettings pointer stored at offset 0 of the CbnBase object.
    /// </summary>
    internal static unsafe Core.IMultilevelBorderSettings* GetBorderSettings(std.CbnBase* self)
    {
        Core.IMultilevelBorderSettings* result;
        result = *(Core.IMultilevelBorderSettings**)self;
        return result;
    }

    /// <summary>
    /// Disposes through xwp on the CcsBase view. DeleteBnzWithFlag calls this before any free.
    /// </summary>
    internal static unsafe void DisposeBnz(std.BnzHandle* self)
    {
        xwp((std.CcsBase*)self);
    }

    /// <summary>
    /// Runs xwn on self first, then xwz reads _Other. Returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.BnzHandle* AssignBnzOperator(std.BnzHandle* self, std.BnzHandle* _Other)
    {
        xwn((std.CcsBase*)self);
        xwz((std.CcsBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the IBorderSettings pointer stored at offset 0 of the CcsBase object.
    /// </summary>
    internal static unsafe Core.IBorderSettings* GetBorderSettingsBase(std.CcsBase* self)
    {
        Core.IBorderSettings* result;
        result = *(Core.IBorderSettings**)self;
        return result;
    }

    /// <summary>
    /// Disposes through xwq on the CctBase view.
    /// </summary>
    internal static unsafe void DisposeBpw(std.BpwHandle* self)
    {
        xwq((std.CctBase*)self);
    }

    /// <summary>
    /// Runs xwl on self, then xxb copies from _Right after BpwIdentity and the cast to CctBase.
    /// </summary>
    internal static unsafe std.BpwHandle* AssignBpw(std.BpwHandle* self, std.BpwHandle* _Right)
    {
        xwl((std.CctBase*)self);
        xxb((std.CctBase*)self, (std.CctBase*)BpwIdentity(_Right));
        return self;
    }

    /// <summary>
    /// Only runs xwl on self and returns it; the second parameter is not read.
    /// </summary>
    internal static unsafe std.BpwHandle* ResetBpw(std.BpwHandle* self, void* unused)
    {
        xwl((std.CctBase*)self);
        return self;
    }

    /// <summary>
    /// Same route as NotifyCorePropertyChanged: the listener comes from the ChangeHandle view of
    /// self, and the id is passed as int.
    /// </summary>
    internal static unsafe void NotifyCdhPropertyChanged(ax.__l2.CdhWrapper* self, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
        return;
    }

    /// <summary>
    /// Binds self's ChangeHandle to handle through AssignGcHandle and returns self.
    /// </summary>
    internal static unsafe ax.__l2.CdhWrapper* BindCdhTo(ax.__l2.CdhWrapper* self, ChangeHandle* handle)
    {
        AssignGcHandle((ChangeHandle*)self, handle);
        return self;
    }

    /// <summary>
    /// Runs uns on the BhoBase view of self, then xxg copies from the Bnz source.
    /// </summary>
    internal static unsafe std.BgxHandle* InitBgx(std.BgxHandle* self, std.BnzHandle* _Other)
    {
        uns((std.BhoBase*)self);
        xxg((std.BhoBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Builds a Bgv from a Bny source. xwm runs on self first, as in AssignBgv, then xxh copies
    /// from _Other.
    /// </summary>
    internal static unsafe std.BgvHandle* AssignBgvFromBny(std.BgvHandle* self, std.BnyHandle* _Other)
    {
        xwm((std.CcuBase*)self);
        xxh((std.CcuBase*)self, _Other);
        return self;
    }

    internal static unsafe std.BgvHandle* BgvIdentity(std.BgvHandle* _Arg)
    {
        std.BgvHandle* result;
        result = _Arg;
        return result;
    }

    internal static unsafe std.BpwHandle* BpwIdentity(std.BpwHandle* _Arg)
    {
        std.BpwHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Frees the wrapped handle through FreeGcHandle; the storage of self is left alone.
    /// </summary>
    internal static unsafe void DisposeCdh(ax.__l2.CdhWrapper* self)
    {
        FreeGcHandle((ChangeHandle*)self);
    }

    internal static unsafe ax.__l2.CdhWrapper* CdhIdentity(ax.__l2.CdhWrapper* _Arg)
    {
        ax.__l2.CdhWrapper* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Has the same body as AssignCdh: both delegate to AssignGcHandle on the ChangeHandle views.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ax.__l2.CdhWrapper* AssignCdhOperator(ax.__l2.CdhWrapper* self, ax.__l2.CdhWrapper* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ax.__l2.CdhWrapper* AssignCdh(ax.__l2.CdhWrapper* self, ax.__l2.CdhWrapper* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ax.__l2.CdhWrapper* CdhIdentityM(ax.__l2.CdhWrapper* _Arg)
    {
        ax.__l2.CdhWrapper* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// IsCdhValid always returns true, so _Val always goes through CdhAsSelf and xxy and is
    /// appended to list by ujg.
    /// </summary>
    internal static unsafe void AppendIfValidCdh(std.BejList* list, ax.__l2.CdhWrapper* _Val)
    {
        if (!IsCdhValid(_Val))
        {
            {
            }

        }
        else
        {
            {
                ujg(list, (std.BekNode*)xxy(CdhAsSelf(_Val)));
            }

        }

    }

    /// <summary>
    /// DeleteCdqWithFlag with flags 0 runs xxv without freeing. The 16-byte ukg release follows
    /// only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DisposeCdq(std.CdqHandle* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DeleteCdqWithFlag(self, 0u);
        if (_Dealloc)
        {
            {
                ukg((void*)self, 16uL);
            }

        }

    }

    /// <summary>
    /// Ignores both arguments and returns a null BekNode pointer.
    /// </summary>
    internal static unsafe std.BekNode* PlaceCdqAt(std.CdqHandle* self, void* _Where)
    {
        std.BekNode* result;
        result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// Runs xxv, then the sized delete only when bit 0 of flags is set. Returns self in both cases.
    /// </summary>
    internal static unsafe void* DeleteCdqWithFlag(std.CdqHandle* self, uint flags)
    {
        xxv(self);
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

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCdhValid(ax.__l2.CdhWrapper* _Arg)
    {
        bool result;
        result = true;
        return result;
    }

    internal static unsafe ax.__l2.CdhWrapper* CdhAsSelf(ax.__l2.CdhWrapper* _Arg)
    {
        ax.__l2.CdhWrapper* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Passes the guard's first 8 bytes to scm with size 16 when they are nonzero.
    /// </summary>
    internal static unsafe void ReleaseGuardIe(std.ie.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    internal static unsafe ax.__l2.CdhWrapper* CdhPassThrough(ax.__l2.CdhWrapper* _Val)
    {
        ax.__l2.CdhWrapper* result;
        result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards unchanged to SetPropertyValueCdh.
    /// </summary>
    internal static unsafe void SetPropertyIndirectCdh(ax.__l2.CdhWrapper* _Func, Core.PropertyID* id, void** eventTranslator)
    {
        SetPropertyValueCdh(_Func, id, eventTranslator);
    }

    /// <summary>
    /// Releases only when the stored address is nonzero.
    /// </summary>
    internal static unsafe void ReleaseGuardIc(std.ic.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Dereferences the id and translator once each, then calls NotifyCdhPropertyChanged with the
    /// values.
    /// </summary>
    internal static unsafe void SetPropertyValueCdh(ax.__l2.CdhWrapper* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
    {
        NotifyCdhPropertyChanged(_Obj, *_Arg1, *eventTranslator);
    }

    internal static unsafe ax.__l2.CdhWrapper* CdhPassThroughG(ax.__l2.CdhWrapper* _Arg)
    {
        ax.__l2.CdhWrapper* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Does nothing for storage returned by the cz-tagged PlacementNew.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, cz.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged; size and tag only select the overload.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cz.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Runs ClearBqn first, then the 16-byte delete when flags &amp; 1 is nonzero. Returns self.
    /// </summary>
    internal static unsafe void* DeleteBqnWithFlag(std.bqn* self, uint flags)
    {
        ClearBqn(self);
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

    /// <summary>
    /// Runs wzt on the bqw view of self, then xzj reads from _Other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bqn* AssignBqnOperator(std.bqn* self, std.bqn* _Other)
    {
        wzt((std.bqw*)self);
        xzj((std.bqw*)self, _Other);
        return self;
    }

    /// <summary>
    /// Reaches the listener through GetCoreEventsListener and forwards the id as int with the
    /// translator pointer.
    /// </summary>
    internal static unsafe void NotifyCenPropertyChanged(ah.__l2.CenHandle* self, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
        return;
    }

    /// <summary>
    /// Binds self to handle through AssignGcHandle.
    /// </summary>
    internal static unsafe ah.__l2.CenHandle* BindCenTo(ah.__l2.CenHandle* self, ChangeHandle* handle)
    {
        AssignGcHandle((ChangeHandle*)self, handle);
        return self;
    }

    /// <summary>
    /// Follows the unt-first order of InitBguFrom, but the source is a bqn passed to xzn.
    /// </summary>
    internal static unsafe std.BguHandle* InitBguFromBqn(std.BguHandle* self, std.bqn* _Other)
    {
        unt((std.BhpBase*)self);
        xzn((std.BhpBase*)self, _Other);
        return self;
    }

    /// <summary>
    /// Releases the wrapped handle through FreeGcHandle.
    /// </summary>
    internal static unsafe void DisposeCen(ah.__l2.CenHandle* self)
    {
        FreeGcHandle((ChangeHandle*)self);
    }

    /// <summary>
    /// Runs xtr on self, then xzr receives the bqn source and _Px, the same pattern as
    /// InitBgwWithExtension.
    /// </summary>
    internal static unsafe std.BgwHandle* InitBgwWithExtensionBqn(std.BgwHandle* self, std.bqn* _Right, Core.IMultilevelExtensionViewProperties* _Px)
    {
        xtr((std.CboBase*)self);
        xzr((std.CboBase*)self, _Right, _Px);
        return self;
    }

    internal static unsafe ah.__l2.CenHandle* CenIdentity(ah.__l2.CenHandle* _Arg)
    {
        ah.__l2.CenHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Same body as AssignCen: AssignGcHandle from other into self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ah.__l2.CenHandle* AssignCenOperator(ah.__l2.CenHandle* self, ah.__l2.CenHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ah.__l2.CenHandle* AssignCen(ah.__l2.CenHandle* self, ah.__l2.CenHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ah.__l2.CenHandle* CenIdentityU(ah.__l2.CenHandle* _Arg)
    {
        ah.__l2.CenHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// IsCenValid always returns true, so _Val passes through CenAsSelf and yag and is appended to
    /// list by ujg.
    /// </summary>
    internal static unsafe void AppendIfValidCen(std.BejList* list, ah.__l2.CenHandle* _Val)
    {
        if (!IsCenValid(_Val))
        {
            {
            }

        }
        else
        {
            {
                ujg(list, (std.BekNode*)yag(CenAsSelf(_Val)));
            }

        }

    }

    /// <summary>
    /// Calls DeleteCewWithFlag with flags 0, which runs yad without freeing. ukg then releases 16
    /// bytes only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DisposeCew(std.cew* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DeleteCewWithFlag(self, 0u);
        if (_Dealloc)
        {
            {
                ukg((void*)self, 16uL);
            }

        }

    }

    internal static unsafe std.BekNode* PlaceCewAt(std.cew* self, void* _Where)
    {
        std.BekNode* result;
        result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// Runs yad, then the sized delete only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteCewWithFlag(std.cew* self, uint flags)
    {
        yad(self);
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

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCenValid(ah.__l2.CenHandle* _Arg)
    {
        bool result;
        result = true;
        return result;
    }

    internal static unsafe ah.__l2.CenHandle* CenAsSelf(ah.__l2.CenHandle* _Arg)
    {
        ah.__l2.CenHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Releases through scm only when the stored address is nonzero.
    /// </summary>
    internal static unsafe void ReleaseGuardFx(std.fx.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    internal static unsafe ah.__l2.CenHandle* CenPassThrough(ah.__l2.CenHandle* _Val)
    {
        ah.__l2.CenHandle* result;
        result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards to SetPropertyValueCen.
    /// </summary>
    internal static unsafe void SetPropertyIndirectCen(ah.__l2.CenHandle* _Func, Core.PropertyID* id, void** eventTranslator)
    {
        SetPropertyValueCen(_Func, id, eventTranslator);
    }

    internal static unsafe void ReleaseGuardFw(std.fw.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Dereferences once each and calls NotifyCenPropertyChanged.
    /// </summary>
    internal static unsafe void SetPropertyValueCen(ah.__l2.CenHandle* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
    {
        NotifyCenPropertyChanged(_Obj, *_Arg1, *eventTranslator);
    }

    internal static unsafe ah.__l2.CenHandle* CenPassThroughO(ah.__l2.CenHandle* _Arg)
    {
        ah.__l2.CenHandle* result;
        result = _Arg;
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, cc.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged for the cc-tagged overload.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cc.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Returns _Where unchanged for the dc-tagged overload.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dc.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Runs ybz on the cgd view of self, then yci copies from _Right after BpvIdentity.
    /// </summary>
    internal static unsafe std.bpv* AssignBpv(std.bpv* self, std.bpv* _Right)
    {
        ybz((std.cgd*)self);
        yci((std.cgd*)self, (std.cgd*)BpvIdentity(_Right));
        return self;
    }

    /// <summary>
    /// Disposes through ycb on the cge view.
    /// </summary>
    internal static unsafe void DisposeBpu(std.bpu* self)
    {
        ycb((std.cge*)self);
    }

    /// <summary>
    /// Reads the IConfidenceEllipsesFigureViewProperties pointer stored at offset 0 of self.
    /// </summary>
    internal static unsafe Core.IConfidenceEllipsesFigureViewProperties* GetConfidenceEllipsesProperties(std.bri* self)
    {
        Core.IConfidenceEllipsesFigureViewProperties* result;
        result = *(Core.IConfidenceEllipsesFigureViewProperties**)self;
        return result;
    }

    /// <summary>
    /// Gets the listener from the ChangeHandle view of self and passes the id as int.
    /// </summary>
    internal static unsafe void NotifyBaPropertyChanged(ba.__l2.BaHandle* self, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
        return;
    }

    internal static unsafe ba.__l2.BaHandle* BindBaTo(ba.__l2.BaHandle* self, ChangeHandle* handle)
    {
        AssignGcHandle((ChangeHandle*)self, handle);
        return self;
    }

    /// <summary>
    /// Runs wzy on the brc view of self, then ycl copies from the bqf source.
    /// </summary>
    internal static unsafe std.bqe* AssignBqeFromBqf(std.bqe* self, std.bqf* _Other)
    {
        wzy((std.brc*)self);
        ycl((std.brc*)self, _Other);
        return self;
    }

    /// <summary>
    /// The source is a bpu recast to its cge view, while self is seen as cgd. ybz runs on self
    /// before ycn copies.
    /// </summary>
    internal static unsafe std.bpv* AssignBpvFromBpu(std.bpv* self, std.bpu* _Right)
    {
        ybz((std.cgd*)self);
        ycn((std.cgd*)self, (std.cge*)BpuIdentity(_Right));
        return self;
    }

    internal static unsafe std.bpv* BpvIdentity(std.bpv* _Arg)
    {
        std.bpv* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Frees the wrapped handle through FreeGcHandle.
    /// </summary>
    internal static unsafe void DisposeBa(ba.__l2.BaHandle* self)
    {
        FreeGcHandle((ChangeHandle*)self);
    }

    internal static unsafe std.bpu* BpuIdentity(std.bpu* _Arg)
    {
        std.bpu* result;
        result = _Arg;
        return result;
    }

    internal static unsafe ba.__l2.BaHandle* BaIdentity(ba.__l2.BaHandle* _Arg)
    {
        ba.__l2.BaHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Same body as AssignBa: AssignGcHandle from other into self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ba.__l2.BaHandle* AssignBaOperator(ba.__l2.BaHandle* self, ba.__l2.BaHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ba.__l2.BaHandle* AssignBa(ba.__l2.BaHandle* self, ba.__l2.BaHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ba.__l2.BaHandle* BaIdentityT(ba.__l2.BaHandle* _Arg)
    {
        ba.__l2.BaHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// IsBaValid always returns true, so _Val passes through BaAsSelf and ydf and is appended to
    /// list by ujg.
    /// </summary>
    internal static unsafe void AppendIfValidBa(std.BejList* list, ba.__l2.BaHandle* _Val)
    {
        if (!IsBaValid(_Val))
        {
            {
            }

        }
        else
        {
            {
                ujg(list, (std.BekNode*)ydf(BaAsSelf(_Val)));
            }

        }

    }

    /// <summary>
    /// Calls DeleteChaWithFlag with flags 0, which runs ydc only. A 16-byte ukg release follows
    /// when _Dealloc is true.
    /// </summary>
    internal static unsafe void DisposeCha(std.cha* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DeleteChaWithFlag(self, 0u);
        if (_Dealloc)
        {
            {
                ukg((void*)self, 16uL);
            }

        }

    }

    internal static unsafe std.BekNode* PlaceChaAt(std.cha* self, void* _Where)
    {
        std.BekNode* result;
        result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// Runs ydc, then the sized delete when flags &amp; 1 is nonzero. Returns self.
    /// </summary>
    internal static unsafe void* DeleteChaWithFlag(std.cha* self, uint flags)
    {
        ydc(self);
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

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBaValid(ba.__l2.BaHandle* _Arg)
    {
        bool result;
        result = true;
        return result;
    }

    internal static unsafe ba.__l2.BaHandle* BaAsSelf(ba.__l2.BaHandle* _Arg)
    {
        ba.__l2.BaHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Releases through scm only for a nonzero stored address.
    /// </summary>
    internal static unsafe void ReleaseGuardEz(std.ez.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    internal static unsafe ba.__l2.BaHandle* BaPassThrough(ba.__l2.BaHandle* _Val)
    {
        ba.__l2.BaHandle* result;
        result = _Val;
        return result;
    }

    /// <summary>
    /// Forwards to SetPropertyValueBa.
    /// </summary>
    internal static unsafe void SetPropertyIndirectBa(ba.__l2.BaHandle* _Func, Core.PropertyID* id, void** eventTranslator)
    {
        SetPropertyValueBa(_Func, id, eventTranslator);
    }

    internal static unsafe void ReleaseGuardEy(std.ey.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Dereferences the id and translator once each and calls NotifyBaPropertyChanged.
    /// </summary>
    internal static unsafe void SetPropertyValueBa(ba.__l2.BaHandle* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
    {
        NotifyBaPropertyChanged(_Obj, *_Arg1, *eventTranslator);
    }

    internal static unsafe ba.__l2.BaHandle* BaPassThroughN(ba.__l2.BaHandle* _Arg)
    {
        ba.__l2.BaHandle* result;
        result = _Arg;
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, dd.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged for the dd-tagged overload.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dd.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Runs ClearBqe first, then the sized delete when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteBqeWithFlag(std.bqe* self, uint flags)
    {
        ClearBqe(self);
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

    /// <summary>
    /// Disposes through yej on the chi view.
    /// </summary>
    internal static unsafe void DisposeBgq(std.bgq* self)
    {
        yej((std.chi*)self);
    }

    /// <summary>
    /// Runs yeh on self, then yeq copies from _Right after BgqIdentity.
    /// </summary>
    internal static unsafe std.bgq* AssignBgq(std.bgq* self, std.bgq* _Right)
    {
        yeh((std.chi*)self);
        yeq((std.chi*)self, (std.chi*)BgqIdentity(_Right));
        return self;
    }

    /// <summary>
    /// Runs yei on the caj view of self, then yes copies from _Right after BglIdentity. Returns
    /// self.
    /// </summary>
    internal static unsafe std.bgl* AssignBglOperator(std.bgl* self, std.bgl* _Right)
    {
        yei((std.caj*)self);
        yes((std.caj*)self, (std.caj*)BglIdentity(_Right));
        return self;
    }

    /// <summary>
    /// Same wzy-first order as AssignBqeFromBqf, but yet reads a bqe source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bqe* AssignBqeOperator(std.bqe* self, std.bqe* _Other)
    {
        wzy((std.brc*)self);
        yet((std.brc*)self, _Other);
        return self;
    }

    /// <summary>
    /// Gets the listener through the ChangeHandle view of self and forwards the id as int.
    /// </summary>
    internal static unsafe void NotifyChvPropertyChanged(ag.__l2.ChvHandle* self, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
        return;
    }

    internal static unsafe ag.__l2.ChvHandle* BindChvTo(ag.__l2.ChvHandle* self, ChangeHandle* handle)
    {
        AssignGcHandle((ChangeHandle*)self, handle);
        return self;
    }

    /// <summary>
    /// Runs xaa on the BreHandle view of self, then yey copies from the bqe source.
    /// </summary>
    internal static unsafe std.BgtHandle* InitBgtFromBqe(std.BgtHandle* self, std.bqe* _Other)
    {
        xaa((std.BreHandle*)self);
        yey((std.BreHandle*)self, _Other);
        return self;
    }

    /// <summary>
    /// Delegates to GetCommon on the caj view, so the result is the pointer stored at offset 0 of
    /// self.
    /// </summary>
    internal static unsafe Common.chw* GetBglCommon(std.bgl* self)
    {
        Common.chw* result;
        result = GetCommon((std.caj*)self);
        return result;
    }

    internal static unsafe std.bgq* BgqIdentity(std.bgq* _Arg)
    {
        std.bgq* result;
        result = _Arg;
        return result;
    }

    internal static unsafe std.bgl* BglIdentity(std.bgl* _Arg)
    {
        std.bgl* result;
        result = _Arg;
        return result;
    }

    internal static unsafe void DisposeChv(ag.__l2.ChvHandle* self)
    {
        FreeGcHandle((ChangeHandle*)self);
    }

    /// <summary>
    /// Reads the Common.chw pointer stored in the first pointer-sized field of self.
    /// </summary>
    internal static unsafe Common.chw* GetCommon(std.caj* self)
    {
        Common.chw* result;
        result = *(Common.chw**)self;
        return result;
    }

    internal static unsafe ag.__l2.ChvHandle* ChvIdentity(ag.__l2.ChvHandle* _Arg)
    {
        ag.__l2.ChvHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Same body as AssignChv: AssignGcHandle from other into self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ag.__l2.ChvHandle* AssignChvOperator(ag.__l2.ChvHandle* self, ag.__l2.ChvHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ag.__l2.ChvHandle* AssignChv(ag.__l2.ChvHandle* self, ag.__l2.ChvHandle* other)
    {
        AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
        return self;
    }

    internal static unsafe ag.__l2.ChvHandle* ChvIdentityD(ag.__l2.ChvHandle* _Arg)
    {
        ag.__l2.ChvHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// IsChvValid always returns true, so _Val passes through ChvAsSelf and yfp and is appended to
    /// list by ujg.
    /// </summary>
    internal static unsafe void AppendIfValidChv(std.BejList* list, ag.__l2.ChvHandle* _Val)
    {
        if (!IsChvValid(_Val))
        {
            {
            }

        }
        else
        {
            {
                ujg(list, (std.BekNode*)yfp(ChvAsSelf(_Val)));
            }

        }

    }

    /// <summary>
    /// Calls DeleteCifWithFlag with flags 0, which runs yfm only. ukg releases 16 bytes when
    /// _Dealloc is true.
    /// </summary>
    internal static unsafe void DisposeCif(std.cif* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DeleteCifWithFlag(self, 0u);
        if (_Dealloc)
        {
            {
                ukg((void*)self, 16uL);
            }

        }

    }

    internal static unsafe std.BekNode* PlaceCifAt(std.cif* self, void* _Where)
    {
        std.BekNode* result;
        result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// Runs yfm, then the sized delete when bit 0 of flags is set. Returns self in both cases.
    /// </summary>
    internal static unsafe void* DeleteCifWithFlag(std.cif* self, uint flags)
    {
        yfm(self);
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

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsChvValid(ag.__l2.ChvHandle* _Arg)
    {
        bool result;
        result = true;
        return result;
    }

    internal static unsafe ag.__l2.ChvHandle* ChvAsSelf(ag.__l2.ChvHandle* _Arg)
    {
        ag.__l2.ChvHandle* result;
        result = _Arg;
        return result;
    }

    /// <summary>
    /// Releases through scm only when the guard's stored address is nonzero.
    /// </summary>
    internal static unsafe void ReleaseGuardGb(std.gb.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    internal static unsafe ag.__l2.ChvHandle* ChvPassThrough(ag.__l2.ChvHandle* _Val)
    {
        ag.__l2.ChvHandle* result;
        result = _Val;
        return result;
    }

    internal static unsafe void SetPropertyIndirectChv(ag.__l2.ChvHandle* _Func, Core.PropertyID* id, void** eventTranslator)
    {
        SetPropertyValueChv(_Func, id, eventTranslator);
    }

    internal static unsafe void ReleaseGuardGa(std.ga.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
        {
            {
                scm((void*)*(long*)guard, 16uL);
            }

        }

    }

    /// <summary>
    /// Dereferences the id and translator once each and calls NotifyChvPropertyChanged.
    /// </summary>
    internal static unsafe void SetPropertyValueChv(ag.__l2.ChvHandle* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
    {
        NotifyChvPropertyChanged(_Obj, *_Arg1, *eventTranslator);
    }

    internal static unsafe ag.__l2.ChvHandle* ChvPassThroughX(ag.__l2.ChvHandle* _Arg)
    {
        ag.__l2.ChvHandle* result;
        result = _Arg;
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, ca.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, ca.__clr_placement_new_t tag)
    {
        void* result;
        result = _Where;
        return result;
    }

    /// <summary>
    /// Empty body: neither pointer is read, so this assignment changes nothing.
    /// </summary>
    internal static unsafe void NoOpAssignRs(std.rs* self, std.rs* other)
    {
    }

    /// <summary>
    /// Runs DestroyConfig first, then frees 16 bytes only when flags &amp; 1 is nonzero. Returns
    /// self.
    /// </summary>
    internal static unsafe void* DeleteBucWithFlag(std.buc* self, uint flags)
    {
        DestroyConfig(self);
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

    /// <summary>
    /// Orders two StringTuple values by the StringBuffer that ykf yields for each; comparer is
    /// never read. ykf(t2) is evaluated first and stored in right. The method then returns
    /// IsLessThan(ykf(t1), right), so it is true only when t1's buffer orders before t2's.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessCiv(dw.__l2.cin* comparer, std.StringTuple* t1, std.StringTuple* t2)
    {
        bool result;
        std.StringBuffer* right;
        right = ykf(t2);
        result = IsLessThan(ykf(t1), right);
        return result;
    }

    /// <summary>
    /// Reinterprets each ElementPointer directly as a StringBuffer pointer, so each element must
    /// begin with its StringBuffer. The comparer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LessCiw(dw.__l2.cip* comparer, std.ElementPointer* t1, std.ElementPointer* t2)
    {
        bool result;
        result = IsLessThan((std.StringBuffer*)t1, (std.StringBuffer*)t2);
        return result;
    }

    /// <summary>
    /// Copies in two stages: rda assigns the rs view, then AssignCizOperator copies the same
    /// objects viewed as NativeBlob32Bytes49. Returns self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NodeDerived* AssignCiyOperator(std.NodeDerived* self, std.NodeDerived* other)
    {
        rda((std.rs*)self, (std.rs*)other);
        AssignCizOperator((std.NativeBlob32Bytes49*)self, (std.NativeBlob32Bytes49*)other);
        return self;
    }

    /// <summary>
    /// Delegates to rlr with both sides viewed as StringBuffer, so the buffer must sit at the start
    /// of the blob.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.NativeBlob32Bytes49* AssignCizOperator(std.NativeBlob32Bytes49* self, std.NativeBlob32Bytes49* other)
    {
        rlr((std.StringBuffer*)self, (std.StringBuffer*)other);
        return self;
    }

    /// <summary>
    /// Disposes through ygy on the cix view of the tuple.
    /// </summary>
    internal static unsafe void DisposeCiv(std.StringTuple* self)
    {
        ygy((std.cix*)self);
    }
}
