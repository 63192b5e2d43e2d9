/*
 * Pointer-level helpers for a set of handle types. Assign and copy helpers for event handles view
 * both sides as ChangeHandle and rebind the target through AssignGcHandle. Property notifications
 * run from Notify to Dispatch to Raise, and most end at the core events listener's
 * onCorePropertyChanged. Destroy helpers run a type-specific release step and then free 16 bytes
 * only when a flag asks for it. Guard releases act only on a nonzero first word, and each
 * IsXxxValid check returns true, so every Append helper always adds its node. All state lives in
 * the memory behind the pointers; no fields are declared here.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the guard's first eight bytes as a 64-bit value. If that value is zero nothing
    /// happens; otherwise the value and 16 go to scm. The guard is not cleared, so two calls on the
    /// same nonzero guard make two scm calls.
    /// </summary>
    internal static void ReleaseHmGuard(std.hm.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Views both handles as ChangeHandle so AssignGcHandle can rebind the target to the source's
    /// handle. It returns target so calls can be chained.
    /// </summary>
    internal static DjmHandle* AssignDjmOperator(DjmHandle* target, DjmHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDjmOperator, so a change made to one is not carried over to the
    /// other.
    /// </summary>
    internal static DjmHandle* CopyDjm(DjmHandle* target, DjmHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// abbc runs on the target before abdx writes the source, converted by abcu, into it. With the
    /// calls swapped, abbc would act on the newly written contents.
    /// </summary>
    internal static DipHandle* AssignDip(DipHandle* target, DipHandle* source)
    {
        abbc((DiyHandle*)target);
        abdx((DiyHandle*)target, (DiyHandle*)abcu(source));
        return target;
    }

    /// <summary>
    /// Returns the pointer it was given, null included; nothing is copied or read.
    /// </summary>
    internal static DjnHandle* PassThroughDjn(DjnHandle* value)
    {
        return value;
    }

    internal static DjmHandle* PassThroughDjm(DjmHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDjmValid returns true for every input, so ujg always receives the list and the node abek
    /// builds from the value, even for a null value.
    /// </summary>
    internal static void AppendDjmIfValid(BejList* list, DjmHandle* value)
    {
        if (IsDjmValid(value))
            ujg(list, (BekNode*)abek(UnwrapDjm(value)));
    }

    /// <summary>
    /// Passes flags 0 to ReleaseDklStorage, so its own delete is skipped and ukg is the only
    /// freeing step. With deallocate true, ukg gets the 16 bytes at handle after abeh has run; with
    /// false, that memory stays with the caller.
    /// </summary>
    internal static void DestroyDkl(DklHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDklStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    /// <summary>
    /// Ignores both arguments and returns null.
    /// </summary>
    internal static BekNode* NullBekAt(DklHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// abeh runs every time, and only bit 0 of flags decides whether delete frees 16 bytes at
    /// handle. For example, flags 1 or 3 free it, while 0 or 2 do not. The pointer is returned
    /// either way, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static void* ReleaseDklStorage(DklHandle* handle, uint flags)
    {
        abeh(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDjmValid(DjmHandle* value)
    {
        return true;
    }

    /// <summary>
    /// Returns value unchanged; AppendDjmIfValid hands this result to abek.
    /// </summary>
    internal static DjmHandle* UnwrapDjm(DjmHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Uses the same rule as ReleaseHmGuard: only a nonzero first 64-bit word reaches scm, together
    /// with 16, and the guard is left unchanged.
    /// </summary>
    internal static void ReleaseFdGuard(std.fd.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    internal static DjmHandle* PassThroughDjmValue(DjmHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards the three pointers untouched. DispatchDjmProperty dereferences id and
    /// eventTranslator, so both must point to readable values.
    /// </summary>
    internal static void NotifyDjmProperty(DjmHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        DispatchDjmProperty(target, id, eventTranslator);
    }

    /// <summary>
    /// Uses the same nonzero-first-word check as ReleaseHmGuard before calling scm with 16.
    /// </summary>
    internal static void ReleaseFcGuard(std.fc.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Reads the property id and the translator through their pointers and passes them, with
    /// target, to aazf. Unlike the Dispatch helpers for the other handle types, this one does not
    /// call a Raise helper.
    /// </summary>
    internal static void DispatchDjmProperty(DjmHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        aazf(target, *id, *eventTranslator);
    }

    internal static DjmHandle* PassThroughDjmArg(DjmHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Does nothing with any of its arguments; it is the counterpart of the PlacementNew overload
    /// that takes the same tag type.
    /// </summary>
    internal static void delete(void* pointer, void* place, cy.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Ignores size and returns where unchanged, so no memory is obtained. The caller must already
    /// hold at least size bytes at that address.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* where, cy.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// Has the same identity behaviour as the overload above, but for a different tag type.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* where, dk.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// ClearBgx runs first. Then bit 0 of flags decides whether delete frees 16 bytes at handle,
    /// and the handle pointer is returned in both cases.
    /// </summary>
    internal static void* DestroyBgx(BgxHandle* handle, uint flags)
    {
        ClearBgx(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    /// <summary>
    /// Follows the same order as DestroyBgx but with DisposeBgv: dispose first, then free only when
    /// bit 0 of flags is set.
    /// </summary>
    internal static void* DestroyBgv(BgvHandle* handle, uint flags)
    {
        DisposeBgv(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    /// <summary>
    /// Starts a chain of views, Dlt to Dlu to Dlv to Dlw, and only the last level does work. Each
    /// level returns its own target, so this call returns the address it received.
    /// </summary>
    internal static DltHandle* AssignDlt(DltHandle* target, DltHandle* source)
    {
        AssignDlu((DluHandle*)target, (DluHandle*)source);
        return target;
    }

    /// <summary>
    /// Is a middle link of the chain: it reinterprets both pointers and forwards them.
    /// </summary>
    internal static DluHandle* AssignDlu(DluHandle* target, DluHandle* source)
    {
        AssignDlv((DlvHandle*)target, (DlvHandle*)source);
        return target;
    }

    /// <summary>
    /// Is the last forwarding link before AssignDlw.
    /// </summary>
    internal static DlvHandle* AssignDlv(DlvHandle* target, DlvHandle* source)
    {
        AssignDlw((DlwHandle*)target, (DlwHandle*)source);
        return target;
    }

    /// <summary>
    /// ResetDlx runs on the target, reaching abgl through ResetDly, before abgp receives target and
    /// source viewed as DlyHandle. If the order were reversed, abgl would act on what abgp had just
    /// written.
    /// </summary>
    internal static DlwHandle* AssignDlw(DlwHandle* target, DlwHandle* source)
    {
        ResetDlx((DlxHandle*)target);
        abgp((DlyHandle*)target, (DlyHandle*)source);
        return target;
    }

    /// <summary>
    /// xwm acts on the target viewed as CcuBase before abgq receives it, along with other passed
    /// without any cast.
    /// </summary>
    internal static BgvHandle* AssignBgv2(BgvHandle* target, BgvHandle* other)
    {
        xwm((CcuBase*)target);
        abgq((CcuBase*)target, other);
        return target;
    }

    /// <summary>
    /// Returns the first pointer-sized field of settings as the interface pointer. settings must be
    /// non-null, and the field is returned without a null check.
    /// </summary>
    internal static Core.IMultilevelStrokeSettings* GetMultilevelStrokeSettings(CcuBase* settings)
    {
        return *(Core.IMultilevelStrokeSettings**)settings;
    }

    /// <summary>
    /// Follows the same two-step shape as AssignBgv2: uns acts on the target as BhoBase first, then
    /// abgr receives it with other.
    /// </summary>
    internal static BgxHandle* AssignBgx2(BgxHandle* target, BgxHandle* other)
    {
        uns((BhoBase*)target);
        abgr((BhoBase*)target, other);
        return target;
    }

    /// <summary>
    /// Reads the first pointer-sized field of settings as an IStrokeSettings pointer, just as
    /// GetMultilevelStrokeSettings does for its type.
    /// </summary>
    internal static Core.IStrokeSettings* GetStrokeSettings(BhoBase* settings)
    {
        return *(Core.IStrokeSettings**)settings;
    }

    /// <summary>
    /// Delegates to ResetDly on the same address and returns handle so AssignDlw can use it.
    /// </summary>
    internal static DlxHandle* ResetDlx(DlxHandle* handle)
    {
        ResetDly((DlyHandle*)handle);
        return handle;
    }

    /// <summary>
    /// Passes the handle, viewed as DlzHandle, to abgl and returns the original pointer.
    /// </summary>
    internal static DlyHandle* ResetDly(DlyHandle* handle)
    {
        abgl((DlzHandle*)handle);
        return handle;
    }

    /// <summary>
    /// Views the handle as ChangeHandle, gets its core events listener, and calls
    /// onCorePropertyChanged with the id as its int value and the translator pointer as given.
    /// </summary>
    internal static void RaiseDmnPropertyChanged(DmnHandle* handle, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)handle).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Binds target to the events' GC handle through AssignGcHandle, the same call the assign and
    /// copy helpers make with another DmnHandle as the source.
    /// </summary>
    internal static DmnHandle* InitDmnFromEvents(DmnHandle* target, ChangeHandle* events)
    {
        AssignGcHandle((ChangeHandle*)target, events);
        return target;
    }

    /// <summary>
    /// Is the counterpart of InitDmnFromEvents: it hands the same ChangeHandle view to
    /// FreeGcHandle.
    /// </summary>
    internal static void ClearDmnEvents(DmnHandle* handle)
    {
        FreeGcHandle((ChangeHandle*)handle);
    }

    internal static DlyHandle* PassThroughDly(DlyHandle* value)
    {
        return value;
    }

    internal static Common.PZColor* PassThroughPZColor(Common.PZColor* value)
    {
        return value;
    }

    internal static DmnHandle* PassThroughDmn(DmnHandle* value)
    {
        return value;
    }

    internal static Common.PZColor* PassThroughPZColorArg(Common.PZColor* value)
    {
        return value;
    }

    internal static void CopyPZColorInto(Common.PZColor* target, Common.PZColor* source)
    {
        CopyColor((Common.PZColor*)@new(4ul, PZColorAsVoidPointer(PassThroughPZColor(target))), PassThroughPZColorArg(source));
    }

    /// <summary>
    /// Reinterprets the colour pointer as void* without changing the address.
    /// </summary>
    internal static void* PZColorAsVoidPointer(Common.PZColor* color)
    {
        return (void*)color;
    }

    /// <summary>
    /// Rebinds the target's GC handle to the source's and returns target, like AssignDjmOperator.
    /// </summary>
    internal static DmnHandle* AssignDmnOperator(DmnHandle* target, DmnHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDmnOperator.
    /// </summary>
    internal static DmnHandle* CopyDmn(DmnHandle* target, DmnHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    internal static DmnHandle* PassThroughDmnArg(DmnHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDmnValid always returns true, so ujg always gets the node that abhs makes from the value.
    /// </summary>
    internal static void AppendDmnIfValid(BejList* list, DmnHandle* value)
    {
        if (IsDmnValid(value))
            ujg(list, (BekNode*)abhs(UnwrapDmn(value)));
    }

    /// <summary>
    /// Calls the release with flags 0 so only ukg may free the handle, and only when deallocate is
    /// true.
    /// </summary>
    internal static void DestroyDmw(DmwHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDmwStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    /// <summary>
    /// Ignores its arguments and returns null.
    /// </summary>
    internal static BekNode* NullBekAtDmw(DmwHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// abhp always runs; the 16-byte delete happens only when bit 0 of flags is set, for example
    /// flags 1 but not 2.
    /// </summary>
    internal static void* ReleaseDmwStorage(DmwHandle* handle, uint flags)
    {
        abhp(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDmnValid(DmnHandle* value)
    {
        return true;
    }

    internal static DmnHandle* UnwrapDmn(DmnHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Calls scm with the guard's first 64-bit word and 16 only when that word is nonzero.
    /// </summary>
    internal static void ReleaseFzGuard(std.fz.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    internal static DmnHandle* PassThroughDmnValue(DmnHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to DispatchDmnProperty, which dereferences id and eventTranslator.
    /// </summary>
    internal static void NotifyDmnProperty(DmnHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        DispatchDmnProperty(target, id, eventTranslator);
    }

    /// <summary>
    /// Skips scm when the guard's first word is zero.
    /// </summary>
    internal static void ReleaseFyGuard(std.fy.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Dereferences id and the translator and raises through RaiseDmnPropertyChanged. The Notify,
    /// Dispatch and Raise chain therefore ends at the listener's onCorePropertyChanged.
    /// </summary>
    internal static void DispatchDmnProperty(DmnHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        RaiseDmnPropertyChanged(target, *id, *eventTranslator);
    }

    internal static DmnHandle* PassThroughDmnRef(DmnHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Is a no-op counterpart to the PlacementNew overload with the same tag type.
    /// </summary>
    internal static void delete(void* pointer, void* place, co.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns where unchanged; size is never read.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* where, co.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// abiw acts on the target viewed as DndHandle before abjc receives it with other passed
    /// uncast.
    /// </summary>
    internal static BpyHandle* AssignBpy(BpyHandle* target, BpyHandle* other)
    {
        abiw((DndHandle*)target);
        abjc((DndHandle*)target, other);
        return target;
    }

    /// <summary>
    /// Returns the first pointer-sized field of properties as an ISizeEvaluatorViewProperties
    /// pointer, with no null check.
    /// </summary>
    internal static Core.ISizeEvaluatorViewProperties* GetSizeEvaluatorViewProperties(DndHandle* properties)
    {
        return *(Core.ISizeEvaluatorViewProperties**)properties;
    }

    /// <summary>
    /// Reaches onCorePropertyChanged on the handle's core events listener, with the id converted to
    /// int.
    /// </summary>
    internal static void RaiseDnrPropertyChanged(DnrHandle* handle, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)handle).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Binds target to the events' GC handle via AssignGcHandle.
    /// </summary>
    internal static DnrHandle* InitDnrFromEvents(DnrHandle* target, ChangeHandle* events)
    {
        AssignGcHandle((ChangeHandle*)target, events);
        return target;
    }

    /// <summary>
    /// Releases through FreeGcHandle the binding that InitDnrFromEvents or an assign helper made.
    /// </summary>
    internal static void ClearDnrEvents(DnrHandle* handle)
    {
        FreeGcHandle((ChangeHandle*)handle);
    }

    internal static DnrHandle* PassThroughDnrArg(DnrHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Rebinds the target's GC handle to the source's and returns target.
    /// </summary>
    internal static DnrHandle* AssignDnrOperator(DnrHandle* target, DnrHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDnrOperator.
    /// </summary>
    internal static DnrHandle* CopyDnr(DnrHandle* target, DnrHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    internal static DnrHandle* PassThroughDnrRef(DnrHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDnrValid always returns true, so ujg always gets the node that abjw makes.
    /// </summary>
    internal static void AppendDnrIfValid(BejList* list, DnrHandle* value)
    {
        if (IsDnrValid(value))
            ujg(list, (BekNode*)abjw(UnwrapDnr(value)));
    }

    /// <summary>
    /// Passes flags 0 so the inner delete is skipped; ukg frees 16 bytes only when deallocate is
    /// true.
    /// </summary>
    internal static void DestroyDnw(DnwHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDnwStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    internal static BekNode* NullBekAtDnw(DnwHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// abjt always runs; bit 0 of flags alone decides the 16-byte delete.
    /// </summary>
    internal static void* ReleaseDnwStorage(DnwHandle* handle, uint flags)
    {
        abjt(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDnrValid(DnrHandle* value)
    {
        return true;
    }

    internal static DnrHandle* UnwrapDnr(DnrHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Leaves the guard untouched and calls scm only for a nonzero first word.
    /// </summary>
    internal static void ReleaseFhGuard(std.fh.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    internal static DnrHandle* PassThroughDnrValue(DnrHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to DispatchDnrProperty, which performs the dereferences.
    /// </summary>
    internal static void NotifyDnrProperty(DnrHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        DispatchDnrProperty(target, id, eventTranslator);
    }

    internal static void ReleaseFgGuard(std.fg.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Reads the id and translator through their pointers and calls RaiseDnrPropertyChanged.
    /// </summary>
    internal static void DispatchDnrProperty(DnrHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        RaiseDnrPropertyChanged(target, *id, *eventTranslator);
    }

    internal static DnrHandle* PassThroughDnrOperand(DnrHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Does nothing; it is paired with the identity PlacementNew overload that uses the same tag.
    /// </summary>
    internal static void delete(void* pointer, void* place, bn.__clr_placement_new_t tag)
    {
    }

    internal static void* PlacementNew(ulong size, void* where, bn.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// The second parameter is never read. xtr acts on the handle viewed as CboBase, and the same
    /// pointer is returned.
    /// </summary>
    internal static BgwHandle* ResetBgw(BgwHandle* handle, void* unused)
    {
        xtr((CboBase*)handle);
        return handle;
    }

    /// <summary>
    /// As in AssignBpy, abiw runs on the target first. Here the source goes through PassThroughBpy
    /// and a DndHandle cast before abla receives it, rather than going to abjc uncast.
    /// </summary>
    internal static BpyHandle* CopyBpy(BpyHandle* target, BpyHandle* source)
    {
        abiw((DndHandle*)target);
        abla((DndHandle*)target, (DndHandle*)PassThroughBpy(source));
        return target;
    }

    /// <summary>
    /// Calls onCorePropertyChanged on the listener found from the handle's ChangeHandle view.
    /// </summary>
    internal static void RaiseDoqPropertyChanged(DoqHandle* handle, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)handle).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Binds target to the events' GC handle through AssignGcHandle.
    /// </summary>
    internal static DoqHandle* InitDoqFromEvents(DoqHandle* target, ChangeHandle* events)
    {
        AssignGcHandle((ChangeHandle*)target, events);
        return target;
    }

    /// <summary>
    /// xaa acts on the target viewed as BreHandle before abld receives it; target and other have
    /// different handle types.
    /// </summary>
    internal static BgtHandle* AssignBgt(BgtHandle* target, BpzHandle* other)
    {
        xaa((BreHandle*)target);
        abld((BreHandle*)target, other);
        return target;
    }

    internal static BpyHandle* PassThroughBpy(BpyHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Hands the handle to FreeGcHandle; this is the counterpart of InitDoqFromEvents.
    /// </summary>
    internal static void ClearDoqEvents(DoqHandle* handle)
    {
        FreeGcHandle((ChangeHandle*)handle);
    }

    /// <summary>
    /// xtr runs on the target first, as in ResetBgw, and then ablh receives target, source and
    /// properties. properties is passed on with no null check.
    /// </summary>
    internal static BgwHandle* AssignBgwWithExtension(BgwHandle* target, BpzHandle* source, Core.IMultilevelExtensionViewProperties* properties)
    {
        xtr((CboBase*)target);
        ablh((CboBase*)target, source, properties);
        return target;
    }

    internal static DoqHandle* PassThroughDoqArg(DoqHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Rebinds the target's GC handle to the source's and returns target.
    /// </summary>
    internal static DoqHandle* AssignDoqOperator(DoqHandle* target, DoqHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDoqOperator.
    /// </summary>
    internal static DoqHandle* CopyDoq(DoqHandle* target, DoqHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    internal static DoqHandle* PassThroughDoqRef(DoqHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDoqValid always returns true, so the node that ablw makes is always appended through ujg.
    /// </summary>
    internal static void AppendDoqIfValid(BejList* list, DoqHandle* value)
    {
        if (IsDoqValid(value))
            ujg(list, (BekNode*)ablw(UnwrapDoq(value)));
    }

    /// <summary>
    /// Frees the handle's 16 bytes with ukg only when deallocate is true, after ablt has run inside
    /// the release.
    /// </summary>
    internal static void DestroyDoz(DozHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDozStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    internal static BekNode* NullBekAtDoz(DozHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// ablt always runs; delete frees 16 bytes only when bit 0 of flags is set.
    /// </summary>
    internal static void* ReleaseDozStorage(DozHandle* handle, uint flags)
    {
        ablt(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDoqValid(DoqHandle* value)
    {
        return true;
    }

    internal static DoqHandle* UnwrapDoq(DoqHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Calls scm only when the guard's first 64-bit word is nonzero.
    /// </summary>
    internal static void ReleaseGvGuard(std.gv.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    internal static DoqHandle* PassThroughDoqValue(DoqHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to DispatchDoqProperty unchanged.
    /// </summary>
    internal static void NotifyDoqProperty(DoqHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        DispatchDoqProperty(target, id, eventTranslator);
    }

    /// <summary>
    /// Follows the same zero check before scm as the other guard releases.
    /// </summary>
    internal static void ReleaseGuGuard(std.gu.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Dereferences id and the translator, then calls RaiseDoqPropertyChanged.
    /// </summary>
    internal static void DispatchDoqProperty(DoqHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        RaiseDoqPropertyChanged(target, *id, *eventTranslator);
    }

    internal static DoqHandle* PassThroughDoqOperand(DoqHandle* value)
    {
        return value;
    }

    internal static void delete(void* pointer, void* place, dt.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns where; no allocation is made.
    /// </summary>
    internal static void* PlacementNew(ulong size, void* where, dt.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// ResetDex runs on the handle before the flag check; delete frees 16 bytes only when bit 0 of
    /// flags is set.
    /// </summary>
    internal static void* DestroyBqa(BqaHandle* handle, uint flags)
    {
        ResetDex(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    /// <summary>
    /// Reaches onCorePropertyChanged through the handle's core events listener, with the id as int.
    /// </summary>
    internal static void RaiseDptPropertyChanged(DptHandle* handle, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)handle).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Binds target to the events' GC handle through AssignGcHandle.
    /// </summary>
    internal static DptHandle* InitDptFromEvents(DptHandle* target, ChangeHandle* events)
    {
        AssignGcHandle((ChangeHandle*)target, events);
        return target;
    }

    /// <summary>
    /// Releases the GC handle binding through FreeGcHandle.
    /// </summary>
    internal static void ClearDptEvents(DptHandle* handle)
    {
        FreeGcHandle((ChangeHandle*)handle);
    }

    internal static DptHandle* PassThroughDptArg(DptHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Rebinds the target's GC handle to the source's and returns target.
    /// </summary>
    internal static DptHandle* AssignDptOperator(DptHandle* target, DptHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDptOperator.
    /// </summary>
    internal static DptHandle* CopyDpt(DptHandle* target, DptHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    internal static DptHandle* PassThroughDptRef(DptHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDptValid always returns true, so ujg always receives the node that abnq makes.
    /// </summary>
    internal static void AppendDptIfValid(BejList* list, DptHandle* value)
    {
        if (IsDptValid(value))
            ujg(list, (BekNode*)abnq(UnwrapDpt(value)));
    }

    /// <summary>
    /// Runs the release with flags 0 and then frees 16 bytes with ukg only when deallocate is true.
    /// </summary>
    internal static void DestroyDqm(DqmHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDqmStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    internal static BekNode* NullBekAtDqm(DqmHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// abnn always runs; bit 0 of flags decides whether delete frees 16 bytes.
    /// </summary>
    internal static void* ReleaseDqmStorage(DqmHandle* handle, uint flags)
    {
        abnn(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDptValid(DptHandle* value)
    {
        return true;
    }

    internal static DptHandle* UnwrapDpt(DptHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Calls scm with 16 only when the guard's first word is nonzero.
    /// </summary>
    internal static void ReleaseHhGuard(std.hh.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    internal static DptHandle* PassThroughDptValue(DptHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to DispatchDptProperty, where id and eventTranslator are dereferenced.
    /// </summary>
    internal static void NotifyDptProperty(DptHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        DispatchDptProperty(target, id, eventTranslator);
    }

    internal static void ReleaseHgGuard(std.hg.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Reads both pointed-to values and calls RaiseDptPropertyChanged.
    /// </summary>
    internal static void DispatchDptProperty(DptHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        RaiseDptPropertyChanged(target, *id, *eventTranslator);
    }

    internal static DptHandle* PassThroughDptOperand(DptHandle* value)
    {
        return value;
    }

    internal static void delete(void* pointer, void* place, cd.__clr_placement_new_t tag)
    {
    }

    internal static void* PlacementNew(ulong size, void* where, cd.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// abos acts on the target viewed as DquHandle before aboy receives it with other passed
    /// uncast.
    /// </summary>
    internal static BqgHandle* AssignBqg(BqgHandle* target, BqgHandle* other)
    {
        abos((DquHandle*)target);
        aboy((DquHandle*)target, other);
        return target;
    }

    /// <summary>
    /// Calls onCorePropertyChanged on the handle's core events listener, with the id converted to
    /// int.
    /// </summary>
    internal static void RaiseDrhPropertyChanged(DrhHandle* handle, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)handle).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Binds target to the events' GC handle via AssignGcHandle.
    /// </summary>
    internal static DrhHandle* InitDrhFromEvents(DrhHandle* target, ChangeHandle* events)
    {
        AssignGcHandle((ChangeHandle*)target, events);
        return target;
    }

    /// <summary>
    /// xwn acts on the target viewed as CcsBase before abpc receives it with the BqgHandle pointer.
    /// </summary>
    internal static BnzHandle* AssignBnzWithBqg(BnzHandle* target, BqgHandle* other)
    {
        xwn((CcsBase*)target);
        abpc((CcsBase*)target, other);
        return target;
    }

    /// <summary>
    /// Releases through FreeGcHandle the binding set by InitDrhFromEvents.
    /// </summary>
    internal static void ClearDrhEvents(DrhHandle* handle)
    {
        FreeGcHandle((ChangeHandle*)handle);
    }

    internal static DrhHandle* PassThroughDrhArg(DrhHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Rebinds the target's GC handle to the source's and returns target.
    /// </summary>
    internal static DrhHandle* AssignDrhOperator(DrhHandle* target, DrhHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDrhOperator.
    /// </summary>
    internal static DrhHandle* CopyDrh(DrhHandle* target, DrhHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    internal static DrhHandle* PassThroughDrhRef(DrhHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDrhValid always returns true, so the node that abpt makes is always appended.
    /// </summary>
    internal static void AppendDrhIfValid(BejList* list, DrhHandle* value)
    {
        if (IsDrhValid(value))
            ujg(list, (BekNode*)abpt(UnwrapDrh(value)));
    }

    /// <summary>
    /// ukg frees 16 bytes at handle only when deallocate is true; abpq runs in either case.
    /// </summary>
    internal static void DestroyDrq(DrqHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDrqStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    internal static BekNode* NullBekAtDrq(DrqHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// abpq always runs; the 16-byte delete depends only on bit 0 of flags.
    /// </summary>
    internal static void* ReleaseDrqStorage(DrqHandle* handle, uint flags)
    {
        abpq(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDrhValid(DrhHandle* value)
    {
        return true;
    }

    internal static DrhHandle* UnwrapDrh(DrhHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Skips scm when the guard's first 64-bit word is zero.
    /// </summary>
    internal static void ReleaseHbGuard(std.hb.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    internal static DrhHandle* PassThroughDrhValue(DrhHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Forwards to DispatchDrhProperty without reading the pointers.
    /// </summary>
    internal static void NotifyDrhProperty(DrhHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        DispatchDrhProperty(target, id, eventTranslator);
    }

    internal static void ReleaseHaGuard(std.ha.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }

    /// <summary>
    /// Dereferences id and the translator, then calls RaiseDrhPropertyChanged.
    /// </summary>
    internal static void DispatchDrhProperty(DrhHandle* target, Core.PropertyID* id, void** eventTranslator)
    {
        RaiseDrhPropertyChanged(target, *id, *eventTranslator);
    }

    internal static DrhHandle* PassThroughDrhOperand(DrhHandle* value)
    {
        return value;
    }

    internal static void delete(void* pointer, void* place, bw.__clr_placement_new_t tag)
    {
    }

    internal static void* PlacementNew(ulong size, void* where, bw.__clr_placement_new_t tag)
    {
        return where;
    }

    /// <summary>
    /// abos runs on the target first. The source then passes through PassThroughBqg and a DquHandle
    /// cast to abqx, which differs from AssignBqg's call to aboy.
    /// </summary>
    internal static BqgHandle* CopyBqg(BqgHandle* target, BqgHandle* source)
    {
        abos((DquHandle*)target);
        abqx((DquHandle*)target, (DquHandle*)PassThroughBqg(source));
        return target;
    }

    /// <summary>
    /// Calls onCorePropertyChanged with the id as int on the handle's listener.
    /// </summary>
    internal static void RaiseDskPropertyChanged(DskHandle* handle, Core.PropertyID id, void* eventTranslator)
    {
        GetCoreEventsListener((ChangeHandle*)handle).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Binds target to the events' GC handle through AssignGcHandle.
    /// </summary>
    internal static DskHandle* InitDskFromEvents(DskHandle* target, ChangeHandle* events)
    {
        AssignGcHandle((ChangeHandle*)target, events);
        return target;
    }

    /// <summary>
    /// Like the other Bqg assignments, this starts with abos on the target; abra then receives the
    /// BhdHandle source.
    /// </summary>
    internal static BqgHandle* AssignBqgWithBhd(BqgHandle* target, BhdHandle* other)
    {
        abos((DquHandle*)target);
        abra((DquHandle*)target, other);
        return target;
    }

    internal static BqgHandle* PassThroughBqg(BqgHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Hands the handle to FreeGcHandle, undoing InitDskFromEvents.
    /// </summary>
    internal static void ClearDskEvents(DskHandle* handle)
    {
        FreeGcHandle((ChangeHandle*)handle);
    }

    internal static DskHandle* PassThroughDskArg(DskHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Rebinds the target's GC handle to the source's and returns target.
    /// </summary>
    internal static DskHandle* AssignDskOperator(DskHandle* target, DskHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    /// <summary>
    /// Has the same body as AssignDskOperator.
    /// </summary>
    internal static DskHandle* CopyDsk(DskHandle* target, DskHandle* source)
    {
        AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
        return target;
    }

    internal static DskHandle* PassThroughDskRef(DskHandle* value)
    {
        return value;
    }

    /// <summary>
    /// IsDskValid always returns true, so ujg always gets the node that abrr makes.
    /// </summary>
    internal static void AppendDskIfValid(BejList* list, DskHandle* value)
    {
        if (IsDskValid(value))
            ujg(list, (BekNode*)abrr(UnwrapDsk(value)));
    }

    /// <summary>
    /// Passes flags 0 to the release, then frees 16 bytes with ukg only when deallocate is true.
    /// </summary>
    internal static void DestroyDst(DstHandle* handle, [MarshalAs(UnmanagedType.U1)] bool deallocate)
    {
        ReleaseDstStorage(handle, 0u);
        if (deallocate)
            ukg((void*)handle, 16ul);
    }

    internal static BekNode* NullBekAtDst(DstHandle* handle, void* where)
    {
        return null;
    }

    /// <summary>
    /// abro always runs; bit 0 of flags alone decides whether delete frees 16 bytes.
    /// </summary>
    internal static void* ReleaseDstStorage(DstHandle* handle, uint flags)
    {
        abro(handle);
        if ((flags & 1u) != 0u)
            delete((void*)handle, 16ul);
        return (void*)handle;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDskValid(DskHandle* value)
    {
        return true;
    }

    internal static DskHandle* UnwrapDsk(DskHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Calls scm with the guard's first 64-bit word and 16 only when that word is nonzero; the
    /// guard is left as it was.
    /// </summary>
    internal static void ReleaseGtGuard(std.gt.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0L)
            scm(*(long*)guard, 16ul);
    }
}
