/*
 * Provides thin helpers over raw native pointers: identity pass-throughs, guard releases,
 * event-source handle wiring, smoothing and run iterators, run storage helpers and indexed element
 * access. Property-change notifications pass through three stages, Forward*, then Raise* and then
 * Notify*, before reaching the listener's onCorePropertyChanged. The three event-source kinds
 * (EventSourceAv, EventSourceZ, EventSourceAo) share one pattern: each is cast to ChangeHandle* so
 * that AssignGcHandle, FreeGcHandle and GetCoreEventsListener serve all of them. The run helpers
 * treat each Common.AttributedString.Run as a 24-byte element, both for iterator steps and for
 * allocation sizes. Destroy* helpers share a flags convention: bit 0 adds a sized delete after the
 * object's own teardown, and the pointer is returned either way.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

internal partial class Module1
{
    /// <summary>
    /// Returns the handle as given. Nothing is dereferenced, so a null pointer comes back as null.
    /// </summary>
    internal static unsafe bb.__l2.DskHandle* PassThroughSource(bb.__l2.DskHandle* _Val)
    {
        bb.__l2.DskHandle* result = _Val;
        return result;
    }

    /// <summary>
    /// First stage of the Dsk notification path. RaisePropertyChanged dereferences both _Arg0 and
    /// _Arg1, so neither may be null.
    /// </summary>
    internal static unsafe void ForwardPropertyChange(
        bb.__l2.DskHandle* _Func,
        Core.PropertyID* _Arg0,
        void** _Arg1
    )
    {
        RaisePropertyChanged(_Func, _Arg0, _Arg1);
    }

    /// <summary>
    /// The guard's first 8 bytes hold a pointer. When they are non-zero, that pointer goes to scm
    /// with size 16; a zero guard does nothing. The guard slot itself is not changed here.
    /// </summary>
    internal static unsafe void ReleaseGuard2(std.gs.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    /// <summary>
    /// Unwraps the property id and the void* stored at _Arg2, then passes them by value to
    /// RaiseDskPropertyChanged.
    /// </summary>
    internal static unsafe void RaisePropertyChanged(bb.__l2.DskHandle* _Obj, Core.PropertyID* _Arg1, void** _Arg2)
    {
        RaiseDskPropertyChanged(_Obj, *(Core.PropertyID*)_Arg1, *_Arg2);
    }

    /// <summary>
    /// Identity helper. The caller receives the same address it passed in.
    /// </summary>
    internal static unsafe bb.__l2.DskHandle* PassThroughHandle(bb.__l2.DskHandle* _Arg)
    {
        bb.__l2.DskHandle* result = _Arg;
        return result;
    }

    /// <summary>
    /// Placement form of delete for the de tag. Its body is empty because PlacementNew below does
    /// not allocate, so there is nothing for it to release.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, de.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Placement allocation: size is ignored and _Where is returned, so the object is built in
    /// storage the caller already owns.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, de.__clr_placement_new_t tag)
    {
        void* ptr = _Where;
        return ptr;
    }

    /// <summary>
    /// Runs ClearBqo first, then uses bit 0 of flags to decide whether a 16-byte delete follows.
    /// For example, flags 1 clears and deletes, while flags 0 only clears. The same address is
    /// returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyObjectRef(std.ObjectRef* _Obj, uint flags)
    {
        ClearBqo(_Obj);
        if ((flags & 1u) != 0u)
        {
            delete(_Obj, 16uL);
        }

        void* ptr = _Obj;
        return ptr;
    }

    /// <summary>
    /// Compares the first 8 bytes of each iterator, which hold the element pointer. Iterators at
    /// the same address are equal no matter where the iterator objects themselves live.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualPointers(std.SmoothingIterator* _Left, std.SmoothingIterator* _Right)
    {
        int equal;
        if (*(long*)_Left == *(long*)_Right)
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }

        // The int-to-byte-to-bool step yields true only when equal is 1.
        bool result = (byte)equal != 0;
        return result;
    }

    /// <summary>
    /// Subtracts the two stored addresses and shifts right by 2, which counts 4-byte steps. For
    /// example, 0x1010 minus 0x1000 is 16, and 16 &gt;&gt; 2 gives 4. The shift is arithmetic, so a
    /// negative difference stays negative: -16 gives -4.
    /// </summary>
    internal static unsafe long DifferenceOf(std.SmoothingIterator* _Left, std.SmoothingIterator* _Right)
    {
        long result = (*(long*)_Left - *(long*)_Right) >> 2;
        return result;
    }

    /// <summary>
    /// Returns 3 whatever range is passed; the argument is never read. The value matches the level
    /// that SetSmoothingHigh hands to absy.
    /// </summary>
    internal static unsafe ulong GetSmoothingMaxLevel(std.RangeSource* range)
    {
        ulong result = 3uL;
        return result;
    }

    /// <summary>
    /// range is reinterpreted as a Smoothing pointer and passed to absy with level 3 and the
    /// caller's temporary iterator. That same _Tmp is returned, so the result lives in caller
    /// storage.
    /// </summary>
    internal static unsafe std.SmoothingIterator* SetSmoothingHigh(std.RangeSource* range, std.SmoothingIterator* _Tmp)
    {
        absy(_Tmp, (Core.IViolinFigureViewProperties.Smoothing*)range, (ulong)3L);
        std.SmoothingIterator* result = _Tmp;
        return result;
    }

    /// <summary>
    /// Same call shape as SetSmoothingHigh, but with level 0.
    /// </summary>
    internal static unsafe std.SmoothingIterator* SetSmoothingNone(std.RangeSource* range, std.SmoothingIterator* _Tmp)
    {
        absy(_Tmp, (Core.IViolinFigureViewProperties.Smoothing*)range, 0uL);
        std.SmoothingIterator* result = _Tmp;
        return result;
    }

    /// <summary>
    /// wzs runs on the destination before abti receives _Other, and that order must be kept.
    /// Returning _Left lets assignments chain.
    /// </summary>
    [SpecialName]
    internal static unsafe std.ObjectRef* CopyAssign(std.ObjectRef* _Left, std.ObjectRef* _Other)
    {
        wzs((std.bqv*)_Left);
        abti((std.bqv*)_Left, _Other);
        return _Left;
    }

    /// <summary>
    /// Views the event source as a ChangeHandle to find its core events listener. The property id
    /// is passed as an int, and the translator pointer is passed unchanged.
    /// </summary>
    internal static unsafe void NotifyCorePropertyChanged(
        av.__l2.EventSourceAv* _Obj,
        Core.PropertyID _Property,
        void* _EventTranslator
    )
    {
        GetCoreEventsListener((ChangeHandle*)_Obj).onCorePropertyChanged((int)_Property, _EventTranslator);
    }

    /// <summary>
    /// Stores _Pclt into this source through AssignGcHandle. DetachComponent is the matching
    /// release.
    /// </summary>
    internal static unsafe av.__l2.EventSourceAv* AttachComponent(av.__l2.EventSourceAv* _This, ChangeHandle* _Pclt)
    {
        AssignGcHandle((ChangeHandle*)_This, _Pclt);
        return _This;
    }

    /// <summary>
    /// unt runs on the handle before abtn receives _Other: the same reset-then-fill order used by
    /// CopyAssign.
    /// </summary>
    internal static unsafe std.BguHandle* ResetAndAssign(std.BguHandle* _this, std.ObjectRef* _Other)
    {
        unt((std.BhpBase*)_this);
        abtn((std.BhpBase*)_this, _Other);
        return _this;
    }

    /// <summary>
    /// Returns the same result as GetSmoothingAt; both read the iterator's first word through
    /// ReadSmoothing.
    /// </summary>
    internal static unsafe Core.IViolinFigureViewProperties.Smoothing* GetSmoothingFromIterator(std.SmoothingIterator* _It)
    {
        Core.IViolinFigureViewProperties.Smoothing* result = ReadSmoothing(_It);
        return result;
    }

    internal static unsafe Core.IViolinFigureViewProperties.Smoothing* GetSmoothingAt(std.SmoothingIterator* _It)
    {
        Core.IViolinFigureViewProperties.Smoothing* result = ReadSmoothing(_It);
        return result;
    }

    /// <summary>
    /// Releases, through FreeGcHandle, the handle that AttachComponent or AssignEventSource stored.
    /// </summary>
    internal static unsafe void DetachComponent(av.__l2.EventSourceAv* _This)
    {
        FreeGcHandle((ChangeHandle*)_This);
    }

    /// <summary>
    /// The iterator's first 8 bytes are read as the current Smoothing pointer. StoreSmoothing
    /// writes that same slot.
    /// </summary>
    internal static unsafe Core.IViolinFigureViewProperties.Smoothing* ReadSmoothing(std.SmoothingIterator* _Val)
    {
        Core.IViolinFigureViewProperties.Smoothing* ptr = *(Core.IViolinFigureViewProperties.Smoothing**)_Val;
        return ptr;
    }

    /// <summary>
    /// xtr clears the subrange before abtv receives _Right and _Px, so the subrange is reset before
    /// it is filled.
    /// </summary>
    internal static unsafe std.BgwHandle* AssignMultilevel(
        std.BgwHandle* _Subrange,
        std.ObjectRef* _Right,
        Core.IMultilevelExtensionViewProperties* _Px
    )
    {
        xtr((std.CboBase*)_Subrange);
        abtv((std.CboBase*)_Subrange, _Right, _Px);
        return _Subrange;
    }

    /// <summary>
    /// The body is empty, so the elements between _First and _Last are not visited.
    /// </summary>
    internal static unsafe void ClearRange(std.SmoothingIterator* _First, std.SmoothingIterator* _Last)
    {
    }

    /// <summary>
    /// Reads the pointer held at _UVal (GetSmoothingSlot returns its argument unchanged) and stores
    /// it into the iterator. _UVal is dereferenced, so it must not be null.
    /// </summary>
    internal static unsafe void WriteIteratorTarget(std.SmoothingIterator* _Val, Core.IViolinFigureViewProperties.Smoothing** _UVal)
    {
        StoreSmoothing(_Val, *GetSmoothingSlot(_UVal));
    }

    /// <summary>
    /// Overwrites the iterator's first word, which is the same word ReadSmoothing and
    /// AreEqualPointers read.
    /// </summary>
    internal static unsafe void StoreSmoothing(std.SmoothingIterator* _Val, Core.IViolinFigureViewProperties.Smoothing* _UVal)
    {
        *(Core.IViolinFigureViewProperties.Smoothing**)_Val = _UVal;
    }

    /// <summary>
    /// Identity helper for the Av event source.
    /// </summary>
    internal static unsafe av.__l2.EventSourceAv* PassThroughEventSource(av.__l2.EventSourceAv* _Cvt)
    {
        av.__l2.EventSourceAv* result = _Cvt;
        return result;
    }

    /// <summary>
    /// Returns the slot pointer unchanged; WriteIteratorTarget dereferences the result.
    /// </summary>
    internal static unsafe Core.IViolinFigureViewProperties.Smoothing** GetSmoothingSlot(Core.IViolinFigureViewProperties.Smoothing** _Uptr)
    {
        Core.IViolinFigureViewProperties.Smoothing** result = _Uptr;
        return result;
    }

    /// <summary>
    /// Assignment and copy (CopyEventSource below) have the same body: both let AssignGcHandle take
    /// the other source's handle into this one.
    /// </summary>
    [SpecialName]
    internal static unsafe av.__l2.EventSourceAv* AssignEventSource(av.__l2.EventSourceAv* _This, av.__l2.EventSourceAv* _Other)
    {
        AssignGcHandle((ChangeHandle*)_This, (ChangeHandle*)_Other);
        return _This;
    }

    internal static unsafe av.__l2.EventSourceAv* CopyEventSource(av.__l2.EventSourceAv* _This, av.__l2.EventSourceAv* _Other)
    {
        AssignGcHandle((ChangeHandle*)_This, (ChangeHandle*)_Other);
        return _This;
    }

    /// <summary>
    /// Identity helper; the argument is neither read nor checked.
    /// </summary>
    internal static unsafe av.__l2.EventSourceAv* IdentityEventSource(av.__l2.EventSourceAv* _Arg)
    {
        av.__l2.EventSourceAv* result = _Arg;
        return result;
    }

    /// <summary>
    /// IsAlwaysValid decides whether to link. The source passes through PassThroughEventSink,
    /// abum's result is cast to a node pointer, and ujg receives the list together with that node.
    /// </summary>
    internal static unsafe void ConnectIfValid(std.BejList* list, av.__l2.EventSourceAv* _Val)
    {
        if (!IsAlwaysValid(_Val))
        {
            return;
        }
        else
        {
            ujg(list, (std.BekNode*)abum(PassThroughEventSink(_Val)));
            return;
        }
    }

    /// <summary>
    /// Calls DestroyBuffer with flags 0, so its internal delete is skipped. The optional ukg call
    /// with size 16 is then the only release, controlled by _Dealloc.
    /// </summary>
    internal static unsafe void DisposeBuffer(std.BufferCxa* _This, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DestroyBuffer(_This, 0u);
        if (_Dealloc)
        {
            ukg(_This, 16uL);
        }
    }

    /// <summary>
    /// Returns a null node pointer regardless of _This and _Where.
    /// </summary>
    internal static unsafe std.BekNode* GetNullNode(std.BufferCxa* _This, void* _Where)
    {
        std.BekNode* result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// abuj tears down the buffer's contents. Bit 0 of flags then adds a 16-byte delete, and the
    /// address is returned either way.
    /// </summary>
    internal static unsafe void* DestroyBuffer(std.BufferCxa* _Obj, uint flags)
    {
        abuj(_Obj);
        if ((flags & 1u) != 0u)
        {
            delete(_Obj, 16uL);
        }

        void* ptr = _Obj;
        return ptr;
    }

    /// <summary>
    /// Returns true for every argument; the source is not inspected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAlwaysValid(av.__l2.EventSourceAv* source)
    {
        bool result = true;
        return result;
    }

    internal static unsafe av.__l2.EventSourceAv* PassThroughEventSink(av.__l2.EventSourceAv* _Cvt)
    {
        av.__l2.EventSourceAv* result = _Cvt;
        return result;
    }

    /// <summary>
    /// Same release pattern as ReleaseGuard2, here for the ft guard type.
    /// </summary>
    internal static unsafe void ReleaseFtGuard(std.ft.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    /// <summary>
    /// Identity helper for the Av event source.
    /// </summary>
    internal static unsafe av.__l2.EventSourceAv* PassThroughSink(av.__l2.EventSourceAv* _Pt)
    {
        av.__l2.EventSourceAv* result = _Pt;
        return result;
    }

    /// <summary>
    /// First stage of the Av notification path: Forward, then Raise, then
    /// NotifyCorePropertyChanged.
    /// </summary>
    internal static unsafe void ForwardEventSourceProperty(
        av.__l2.EventSourceAv* _Func,
        Core.PropertyID* _Arg0,
        void** _Arg1
    )
    {
        RaiseEventSourceProperty(_Func, _Arg0, _Arg1);
    }

    /// <summary>
    /// Same release pattern as ReleaseGuard2, here for the fs guard type.
    /// </summary>
    internal static unsafe void ReleaseFsGuard(std.fs.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    /// <summary>
    /// Dereferences _Arg1 and _Arg2 to pass the id and translator by value into
    /// NotifyCorePropertyChanged.
    /// </summary>
    internal static unsafe void RaiseEventSourceProperty(av.__l2.EventSourceAv* _Obj, Core.PropertyID* _Arg1, void** _Arg2)
    {
        NotifyCorePropertyChanged(_Obj, *(Core.PropertyID*)_Arg1, *_Arg2);
    }

    internal static unsafe av.__l2.EventSourceAv* PassThroughEventTarget(av.__l2.EventSourceAv* _Arg)
    {
        av.__l2.EventSourceAv* result = _Arg;
        return result;
    }

    /// <summary>
    /// No-op counterpart to the cx PlacementNew, which allocates nothing.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, cx.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Returns _Where unchanged and ignores size.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, cx.__clr_placement_new_t tag)
    {
        void* ptr = _Where;
        return ptr;
    }

    /// <summary>
    /// ClearLinkedItems empties the list first. Bit 0 of flags then adds a 16-byte delete of the
    /// list object itself.
    /// </summary>
    internal static unsafe void* DestroyStringStore(std.ListBase* _Obj, uint flags)
    {
        ClearLinkedItems(_Obj);
        if ((flags & 1u) != 0u)
        {
            delete(_Obj, 16uL);
        }

        void* ptr = _Obj;
        return ptr;
    }

    /// <summary>
    /// Casts the Z event source to a ChangeHandle, so the listener lookup is the same as in
    /// NotifyCorePropertyChanged.
    /// </summary>
    internal static unsafe void NotifyDutPropertyChanged(
        z.__l2.EventSourceZ* _Obj,
        Core.PropertyID _Property,
        void* _EventTranslator
    )
    {
        GetCoreEventsListener((ChangeHandle*)_Obj).onCorePropertyChanged((int)_Property, _EventTranslator);
    }

    /// <summary>
    /// Stores _Pclt into the Z source through AssignGcHandle. DetachComponentDut releases it.
    /// </summary>
    internal static unsafe z.__l2.EventSourceZ* AttachComponentDut(z.__l2.EventSourceZ* _This, ChangeHandle* _Pclt)
    {
        AssignGcHandle((ChangeHandle*)_This, _Pclt);
        return _This;
    }

    internal static unsafe std.ComponentAllocator* PassThroughTransformHandle(std.ComponentAllocator* _Arg)
    {
        std.ComponentAllocator* result = _Arg;
        return result;
    }

    /// <summary>
    /// Swaps a component pointer by hand: it keeps the old pointer, copies the 8-byte word at
    /// _New_val into the slot, and returns the old one. For example, if the slot holds A and
    /// _New_val points at B, the slot ends up holding B and A is returned.
    /// </summary>
    internal static unsafe Core.TransformDefinitionAnalisator.Component* ExchangeComponent(
        Core.TransformDefinitionAnalisator.Component** _Ptr,
        void** _New_val
    )
    {
        Core.TransformDefinitionAnalisator.Component* result;
        Core.TransformDefinitionAnalisator.Component* ptr = *_Ptr;
        *(long*)_Ptr = *(long*)_New_val;
        result = ptr;
        return result;
    }

    /// <summary>
    /// ynd runs on the allocator before the three component pointers are read as 64-bit values. ymf
    /// receives them in the order root, leftmost, rightmost, while the reads happen in the reverse
    /// order.
    /// </summary>
    internal static unsafe std.TransformTriple* ConstructTransformTriple(
        std.TransformTriple* _Newvec,
        std._One_then_variadic_args_t tag,
        std.ComponentAllocator* _Val1,
        Core.TransformDefinitionAnalisator.Component** _Root,
        Core.TransformDefinitionAnalisator.Component** _LeftMost,
        Core.TransformDefinitionAnalisator.Component** _RightMost
    )
    {
        ynd(_Val1);
        long rightMost = *(long*)GetComponentSlot(_RightMost);
        long leftMost = *(long*)GetComponentSlot(_LeftMost);
        long root = *(long*)GetComponentSlot(_Root);
        ymf((std.TransformTripleBase*)_Newvec, root, leftMost, rightMost);
        return _Newvec;
    }

    /// <summary>
    /// Releases the handle held by the Z source.
    /// </summary>
    internal static unsafe void DetachComponentDut(z.__l2.EventSourceZ* _This)
    {
        FreeGcHandle((ChangeHandle*)_This);
    }

    /// <summary>
    /// Identity helper; ConstructTransformTriple dereferences its result.
    /// </summary>
    internal static unsafe Core.TransformDefinitionAnalisator.Component** GetComponentSlot(Core.TransformDefinitionAnalisator.Component** _Arg)
    {
        Core.TransformDefinitionAnalisator.Component** result = _Arg;
        return result;
    }

    internal static unsafe z.__l2.EventSourceZ* PassThroughDut(z.__l2.EventSourceZ* _Arg)
    {
        z.__l2.EventSourceZ* result = _Arg;
        return result;
    }

    /// <summary>
    /// AssignDut and CopyDut below share one body: AssignGcHandle from _Other into _This.
    /// </summary>
    [SpecialName]
    internal static unsafe z.__l2.EventSourceZ* AssignDut(z.__l2.EventSourceZ* _This, z.__l2.EventSourceZ* _Other)
    {
        AssignGcHandle((ChangeHandle*)_This, (ChangeHandle*)_Other);
        return _This;
    }

    internal static unsafe z.__l2.EventSourceZ* CopyDut(z.__l2.EventSourceZ* _This, z.__l2.EventSourceZ* _Other)
    {
        AssignGcHandle((ChangeHandle*)_This, (ChangeHandle*)_Other);
        return _This;
    }

    internal static unsafe z.__l2.EventSourceZ* IdentityDut(z.__l2.EventSourceZ* _Arg)
    {
        z.__l2.EventSourceZ* result = _Arg;
        return result;
    }

    /// <summary>
    /// IsDutValid decides whether to link. abwm's result, cast to a node pointer, is then given to
    /// ujg with the list.
    /// </summary>
    internal static unsafe void ConnectDutIfValid(std.BejList* list, z.__l2.EventSourceZ* _Val)
    {
        if (!IsDutValid(_Val))
        {
            return;
        }
        else
        {
            ujg(list, (std.BekNode*)abwm(PassThroughDutTarget(_Val)));
            return;
        }
    }

    /// <summary>
    /// Same split as DisposeBuffer: teardown with flags 0 first, then an optional ukg call with
    /// size 16 when _Dealloc is true.
    /// </summary>
    internal static unsafe void DisposeDutBuffer(std.BufferDuy* _This, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DestroyDutBuffer(_This, 0u);
        if (_Dealloc)
        {
            ukg(_This, 16uL);
        }
    }

    /// <summary>
    /// Returns a null node pointer; both arguments are ignored.
    /// </summary>
    internal static unsafe std.BekNode* GetNullDutNode(std.BufferDuy* _This, void* _Where)
    {
        std.BekNode* result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// abwj tears down the contents, and bit 0 of flags adds a 16-byte delete.
    /// </summary>
    internal static unsafe void* DestroyDutBuffer(std.BufferDuy* _Obj, uint flags)
    {
        abwj(_Obj);
        if ((flags & 1u) != 0u)
        {
            delete(_Obj, 16uL);
        }

        void* ptr = _Obj;
        return ptr;
    }

    /// <summary>
    /// Returns true for every argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDutValid(z.__l2.EventSourceZ* source)
    {
        bool result = true;
        return result;
    }

    internal static unsafe z.__l2.EventSourceZ* PassThroughDutTarget(z.__l2.EventSourceZ* _Cvt)
    {
        z.__l2.EventSourceZ* result = _Cvt;
        return result;
    }

    /// <summary>
    /// Same release pattern as ReleaseGuard2, for the fb guard type.
    /// </summary>
    internal static unsafe void ReleaseFbGuard(std.fb.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    internal static unsafe z.__l2.EventSourceZ* PassThroughDutSink(z.__l2.EventSourceZ* _Pt)
    {
        z.__l2.EventSourceZ* result = _Pt;
        return result;
    }

    /// <summary>
    /// First stage of the Z notification path: Forward, then RaiseDutProperty, then
    /// NotifyDutPropertyChanged.
    /// </summary>
    internal static unsafe void ForwardDutProperty(
        z.__l2.EventSourceZ* _Func,
        Core.PropertyID* _Arg0,
        void** _Arg1
    )
    {
        RaiseDutProperty(_Func, _Arg0, _Arg1);
    }

    /// <summary>
    /// Same release pattern as ReleaseGuard2, for the fa guard type.
    /// </summary>
    internal static unsafe void ReleaseFaGuard(std.fa.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    /// <summary>
    /// Unwraps the property id and translator pointer before passing them on.
    /// </summary>
    internal static unsafe void RaiseDutProperty(z.__l2.EventSourceZ* _Obj, Core.PropertyID* _Arg1, void** _Arg2)
    {
        NotifyDutPropertyChanged(_Obj, *(Core.PropertyID*)_Arg1, *_Arg2);
    }

    internal static unsafe z.__l2.EventSourceZ* PassThroughDutEvent(z.__l2.EventSourceZ* _Arg)
    {
        z.__l2.EventSourceZ* result = _Arg;
        return result;
    }

    /// <summary>
    /// No-op counterpart to the bq PlacementNew.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, bq.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, bq.__clr_placement_new_t tag)
    {
        void* ptr = _Where;
        return ptr;
    }

    /// <summary>
    /// Ao counterpart of NotifyCorePropertyChanged; the listener is found through the same
    /// ChangeHandle cast.
    /// </summary>
    internal static unsafe void NotifyDvsPropertyChanged(
        ao.__l2.EventSourceAo* _Obj,
        Core.PropertyID _Property,
        void* _EventTranslator
    )
    {
        GetCoreEventsListener((ChangeHandle*)_Obj).onCorePropertyChanged((int)_Property, _EventTranslator);
    }

    /// <summary>
    /// Stores _Pclt into the Ao source. DetachComponentDvs releases it.
    /// </summary>
    internal static unsafe ao.__l2.EventSourceAo* AttachComponentDvs(ao.__l2.EventSourceAo* _This, ChangeHandle* _Pclt)
    {
        AssignGcHandle((ChangeHandle*)_This, _Pclt);
        return _This;
    }

    internal static unsafe void DetachComponentDvs(ao.__l2.EventSourceAo* _This)
    {
        FreeGcHandle((ChangeHandle*)_This);
    }

    /// <summary>
    /// yik runs on the list viewed as StringBaseDetails, and the same pointer is returned.
    /// </summary>
    internal static unsafe std.ListBase* ResetStringStore(std.ListBase* _Obj)
    {
        yik((std.StringBaseDetails*)_Obj);
        return _Obj;
    }

    internal static unsafe ao.__l2.EventSourceAo* PassThroughDvs(ao.__l2.EventSourceAo* _Arg)
    {
        ao.__l2.EventSourceAo* result = _Arg;
        return result;
    }

    /// <summary>
    /// Resets with yik first, then abxv receives KeepBbpValue(_Right) and _Px: the reset-then-fill
    /// order seen in the other Assign helpers.
    /// </summary>
    internal static unsafe std.ListBase* AssignTransformDefinition(
        std.ListBase* _Newvec,
        std.TransformRef* _Right,
        Core.ITransformDefinitionViewProperties* _Px
    )
    {
        yik((std.StringBaseDetails*)_Newvec);
        abxv((std.StringBaseDetails*)_Newvec, KeepBbpValue(_Right), _Px);
        return _Newvec;
    }

    /// <summary>
    /// AssignDvs and CopyDvs below share one body: AssignGcHandle from _Other.
    /// </summary>
    [SpecialName]
    internal static unsafe ao.__l2.EventSourceAo* AssignDvs(ao.__l2.EventSourceAo* _This, ao.__l2.EventSourceAo* _Other)
    {
        AssignGcHandle((ChangeHandle*)_This, (ChangeHandle*)_Other);
        return _This;
    }

    internal static unsafe ao.__l2.EventSourceAo* CopyDvs(ao.__l2.EventSourceAo* _This, ao.__l2.EventSourceAo* _Other)
    {
        AssignGcHandle((ChangeHandle*)_This, (ChangeHandle*)_Other);
        return _This;
    }

    internal static unsafe ao.__l2.EventSourceAo* IdentityDvs(ao.__l2.EventSourceAo* _Arg)
    {
        ao.__l2.EventSourceAo* result = _Arg;
        return result;
    }

    /// <summary>
    /// IsDvsValid decides whether to link. abyj's result, cast to a node pointer, is then given to
    /// ujg with the list.
    /// </summary>
    internal static unsafe void ConnectDvsIfValid(std.BejList* list, ao.__l2.EventSourceAo* _Val)
    {
        if (!IsDvsValid(_Val))
        {
            return;
        }
        else
        {
            ujg(list, (std.BekNode*)abyj(PassThroughDvsTarget(_Val)));
            return;
        }
    }

    /// <summary>
    /// Teardown with flags 0, then an optional ukg call with size 16, as in DisposeBuffer.
    /// </summary>
    internal static unsafe void DisposeDwlBuffer(std.BufferDwl* _This, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        DestroyDwlBuffer(_This, 0u);
        if (_Dealloc)
        {
            ukg(_This, 16uL);
        }
    }

    /// <summary>
    /// Returns a null node pointer whatever the arguments are.
    /// </summary>
    internal static unsafe std.BekNode* GetNullDwlNode(std.BufferDwl* _This, void* _Where)
    {
        std.BekNode* result = default(std.BekNode*);
        return result;
    }

    /// <summary>
    /// abyg tears down the contents, and bit 0 of flags adds a 16-byte delete.
    /// </summary>
    internal static unsafe void* DestroyDwlBuffer(std.BufferDwl* _Obj, uint flags)
    {
        abyg(_Obj);
        if ((flags & 1u) != 0u)
        {
            delete(_Obj, 16uL);
        }

        void* ptr = _Obj;
        return ptr;
    }

    /// <summary>
    /// Returns true for every argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDvsValid(ao.__l2.EventSourceAo* source)
    {
        bool result = true;
        return result;
    }

    internal static unsafe ao.__l2.EventSourceAo* PassThroughDvsTarget(ao.__l2.EventSourceAo* _Cvt)
    {
        ao.__l2.EventSourceAo* result = _Cvt;
        return result;
    }

    /// <summary>
    /// Same release pattern as ReleaseGuard2, for the hf guard type.
    /// </summary>
    internal static unsafe void ReleaseHfGuard(std.hf.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    internal static unsafe ao.__l2.EventSourceAo* PassThroughDvsValue(ao.__l2.EventSourceAo* _Pt)
    {
        ao.__l2.EventSourceAo* result = _Pt;
        return result;
    }

    /// <summary>
    /// First stage of the Ao notification path, ending at NotifyDvsPropertyChanged.
    /// </summary>
    internal static unsafe void ForwardDvsProperty(
        ao.__l2.EventSourceAo* _Func,
        Core.PropertyID* _Arg0,
        void** _Arg1
    )
    {
        RaiseDvsProperty(_Func, _Arg0, _Arg1);
    }

    /// <summary>
    /// Same release pattern as ReleaseGuard2, for the he guard type.
    /// </summary>
    internal static unsafe void ReleaseHeGuard(std.he.__l2._Guard_type* guard)
    {
        if (*(long*)guard != 0)
        {
            scm(*(void**)guard, 16uL);
        }
    }

    /// <summary>
    /// Dereferences both pointer arguments before passing them to NotifyDvsPropertyChanged.
    /// </summary>
    internal static unsafe void RaiseDvsProperty(ao.__l2.EventSourceAo* _Obj, Core.PropertyID* _Arg1, void** _Arg2)
    {
        NotifyDvsPropertyChanged(_Obj, *(Core.PropertyID*)_Arg1, *_Arg2);
    }

    internal static unsafe ao.__l2.EventSourceAo* PassThroughDvsSource(ao.__l2.EventSourceAo* _Arg)
    {
        ao.__l2.EventSourceAo* result = _Arg;
        return result;
    }

    /// <summary>
    /// No-op counterpart to the cm PlacementNew.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, cm.__clr_placement_new_t tag)
    {
    }

    internal static unsafe void* PlacementNew(ulong size, void* _Where, cm.__clr_placement_new_t tag)
    {
        void* ptr = _Where;
        return ptr;
    }

    /// <summary>
    /// The block's first 8 bytes are read as a pointer to the first run.
    /// </summary>
    internal static unsafe Common.AttributedString.Run* GetRunHead(std.StorageBlock41* block)
    {
        Common.AttributedString.Run* result = *(Common.AttributedString.Run**)block;
        return result;
    }

    /// <summary>
    /// The run passes unchanged through PassThroughRun and is handed to abzr with the block.
    /// </summary>
    internal static unsafe void AppendRun(std.StorageBlock41* block, Common.AttributedString.Run* _Val)
    {
        abzr(block, PassThroughRun(_Val));
    }

    internal static unsafe void ClearRuns(std.StorageBlock41* block)
    {
        acah(block);
    }

    /// <summary>
    /// Returns whatever abzw gives back for the two buffers.
    /// </summary>
    internal static unsafe std.StringBuffer* ConcatenateStrings(
        std.StringBuffer* _This,
        std.StringBuffer* _Right
    )
    {
        std.StringBuffer* result = abzw(_This, _Right);
        return result;
    }

    /// <summary>
    /// Moves the iterator back by one 24-byte run in place and returns it. Nothing checks whether
    /// it was already at the first run.
    /// </summary>
    internal static unsafe std.RunIterator* StepBackIterator(std.RunIterator* iterator)
    {
        DecrementPointer((std.RunIteratorBase*)iterator);
        std.RunIterator* result = iterator;
        return result;
    }

    /// <summary>
    /// Reads the run pointer stored in the iterator's first word.
    /// </summary>
    internal static unsafe Common.AttributedString.Run* GetRunFromIterator(std.RunIterator* iterator)
    {
        Common.AttributedString.Run* result = *(Common.AttributedString.Run**)iterator;
        return result;
    }

    /// <summary>
    /// Reinterprets the block as its allocator view through AsRunVector; no data moves.
    /// </summary>
    internal static unsafe std.RunAllocator* GetRunVector(std.StorageBlock41* block)
    {
        std.RunAllocator* result = AsRunVector((std.RunCollectionBase*)block);
        return result;
    }

    /// <summary>
    /// The body is empty, so no run between first and last is touched.
    /// </summary>
    internal static unsafe void ReleaseRunRange(
        std.StorageBlock41* block,
        Common.AttributedString.Run* first,
        Common.AttributedString.Run* last
    )
    {
    }

    /// <summary>
    /// rod runs on _Left, and _Right is returned unchanged.
    /// </summary>
    internal static unsafe std.RunList* FinalizeRunStorage(std.StringBuffer* _Left, std.RunList* _Right)
    {
        rod(_Left);
        std.RunList* result = _Right;
        return result;
    }

    internal static unsafe std.RunIterator* InitRunIterator(
        std.RunIterator* _This,
        Common.AttributedString.Run* _Parg,
        std._Container_base0* _Pvector
    )
    {
        InitIteratorAt((std.RunIteratorBase*)_This, _Parg, _Pvector);
        return _This;
    }

    /// <summary>
    /// Subtracts 24 from the stored address, one Run size. For example, 0x1030 becomes 0x1018,
    /// which matches the 24-byte element size in ConstructRunAt and FreeRunStorage.
    /// </summary>
    internal static unsafe std.RunIteratorBase* DecrementPointer(std.RunIteratorBase* _This)
    {
        *(long*)_This = *(long*)_This - 24L;
        std.RunIteratorBase* result = _This;
        return result;
    }

    /// <summary>
    /// Writes the run pointer into the iterator's first word before rcv links the iterator to its
    /// container, so the position is set when rcv runs.
    /// </summary>
    internal static unsafe std.RunIteratorBase* InitIteratorAt(
        std.RunIteratorBase* _This,
        Common.AttributedString.Run* _Parg,
        std._Container_base0* _Pvector
    )
    {
        *(Common.AttributedString.Run**)_This = _Parg;
        rcv((std._Iterator_base0*)_This, _Pvector);
        return _This;
    }

    internal static unsafe std.RunAllocator* AsRunVector(std.RunCollectionBase* collection)
    {
        std.RunAllocator* result = (std.RunAllocator*)collection;
        return result;
    }

    /// <summary>
    /// acbf receives the run range and the block's allocator view.
    /// </summary>
    internal static unsafe void MoveRunRange(
        std.StorageBlock41* block,
        Common.AttributedString.Run* first,
        Common.AttributedString.Run* last
    )
    {
        acbf(first, last, GetRunVector(block));
    }

    /// <summary>
    /// Hands scm the run pointer and count times 24 bytes. For example, 4 runs give 96, which
    /// matches the sizing of AllocateRuns.
    /// </summary>
    internal static unsafe void FreeRunStorage(
        std.RunAllocator* _Alproxy,
        Common.AttributedString.Run* _Ptr,
        ulong _Count
    )
    {
        scm(_Ptr, _Count * 24uL);
    }

    /// <summary>
    /// Reads the container pointer stored in the handle's first word, through GetRunContainerValue.
    /// </summary>
    internal static unsafe Common.RunContainer* GetRunContainer(std.RunContainerHandle* _This)
    {
        Common.RunContainer* result = GetRunContainerValue((std.RunContainerBase*)_This);
        return result;
    }

    internal static unsafe std.StringBuffer* AsStringBuffer(std.StringTuple* _Tuple)
    {
        std.StringBuffer* result = (std.StringBuffer*)_Tuple;
        return result;
    }

    internal static unsafe Common.AttributedString.Run* PassThroughRun(Common.AttributedString.Run* _Cvt)
    {
        Common.AttributedString.Run* result = _Cvt;
        return result;
    }

    internal static unsafe Common.AttributedString.Run* PassThroughRunArg(Common.AttributedString.Run* _Cvt)
    {
        Common.AttributedString.Run* result = _Cvt;
        return result;
    }

    internal static unsafe Common.AttributedString.Run* PassThroughRunPtr(Common.AttributedString.Run* _Cvt)
    {
        Common.AttributedString.Run* result = _Cvt;
        return result;
    }

    internal static unsafe void ConstructRunAt(
        std.RunAllocator* allocator,
        Common.AttributedString.Run* _Where,
        Common.AttributedString.Run* _Args_0
    )
    {
        Common.AttributedString.Run* ptr = (Common.AttributedString.Run*)@new(24uL, RunAsVoidPointer(_Where));
        ConcatRuns(ptr, PassThroughRunArg(_Args_0));
    }

    /// <summary>
    /// The result of PassThroughRunAllocator is discarded; acbh then runs on the same address
    /// viewed as the allocator base.
    /// </summary>
    internal static unsafe std.RunCollectionBase* ConstructRunVector(
        std.RunCollectionBase* _This,
        std._Zero_then_variadic_args_t tag
    )
    {
        PassThroughRunAllocator((std.RunAllocator*)_This);
        acbh((std.RunAllocatorBase*)_This);
        return _This;
    }

    internal static unsafe std.RunIterator* PassThroughRunIterator(std.RunIterator* _Arg)
    {
        std.RunIterator* result = _Arg;
        return result;
    }

    internal static unsafe std.RunAllocatorBase* PassThroughRunAllocatorBase(std.RunAllocatorBase* _Val)
    {
        std.RunAllocatorBase* result = _Val;
        return result;
    }

    /// <summary>
    /// The result of PassThroughRunList is discarded, and ske runs on _This.
    /// </summary>
    internal static unsafe std.RunListHandle* ConstructRunString(
        std.RunListHandle* _This,
        std._One_then_variadic_args_t tag,
        std.RunList* _Val1
    )
    {
        PassThroughRunList(_Val1);
        ske((std.acd*)_This);
        return _This;
    }

    internal static unsafe Common.RunContainer* GetRunContainerValue(std.RunContainerBase* _This)
    {
        Common.RunContainer* result = *(Common.RunContainer**)_This;
        return result;
    }

    /// <summary>
    /// Picks a new capacity from the current capacity (acbr) and the maximum (acbn). It grows by
    /// half when that fits, takes _Newsize when that is larger, and takes the maximum when growing
    /// by half would pass it.
    /// </summary>
    internal static unsafe ulong CalculateGrowth(std.StorageBlock41* _This, ulong _Newsize)
    {
        ulong result;
        ulong capacity = acbr(_This);
        ulong geometric;
        ulong maxSize = acbn(_This);
        // Written as max minus capacity/2 so that capacity + capacity/2 is never computed when it
        // could exceed the maximum. For example, with capacity 70 and max 100, 70 > 65, so the
        // result is 100.
        if (capacity > maxSize - capacity / 2)
        {
            result = maxSize;
        }
        else
        {
            // Integer half-step growth. With capacity 10 and max 100, geometric is 15: a request
            // of 12 gives 15, and a request of 20 gives 20.
            geometric = capacity + capacity / 2;
            if (geometric < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = geometric;
            }
        }

        return result;
    }

    /// <summary>
    /// acbw receives source range, destination and allocator view, and its returned run pointer is
    /// passed back to the caller.
    /// </summary>
    internal static unsafe Common.AttributedString.Run* MoveRunsToDest(
        std.StorageBlock41* block,
        Common.AttributedString.Run* first,
        Common.AttributedString.Run* last,
        Common.AttributedString.Run* dest
    )
    {
        Common.AttributedString.Run* result = acbw(first, last, dest, GetRunVector(block));
        return result;
    }

    /// <summary>
    /// Allocates through sdq with the size from ComputeSize24(_Count). FreeRunStorage releases with
    /// the same 24-per-run size.
    /// </summary>
    internal static unsafe Common.AttributedString.Run* AllocateRuns(
        std.RunAllocator* _Alproxy,
        ulong _Count
    )
    {
        Common.AttributedString.Run* result = (Common.AttributedString.Run*)sdq(ComputeSize24(_Count));
        return result;
    }

    internal static unsafe std.RunAllocator* PassThroughRunAllocator(std.RunAllocator* _Alproxy)
    {
        return _Alproxy;
    }

    internal static unsafe std.RunAllocator* GetRunAllocator(std.StorageBlock41* _Source)
    {
        std.RunAllocator* result = AsRunAllocator((std.RunCollectionBase*)_Source);
        return result;
    }

    /// <summary>
    /// The mh tag only selects this overload; acby receives range, destination and allocator view.
    /// </summary>
    internal static unsafe void MoveRunsNoOverlap(
        std.StorageBlock41* block,
        Common.AttributedString.Run* first,
        Common.AttributedString.Run* last,
        Common.AttributedString.Run* dest,
        std.mh tag
    )
    {
        acby(first, last, dest, GetRunVector(block));
    }

    /// <summary>
    /// Returns a fixed limit; the allocator is not read.
    /// </summary>
    internal static unsafe ulong MaxRunCount(std.RunAllocator* allocator)
    {
        ulong result = 768614336404564650uL;
        return result;
    }

    internal static unsafe std.RunAllocator* AsRunAllocator(std.RunCollectionBase* collection)
    {
        std.RunAllocator* result = (std.RunAllocator*)collection;
        return result;
    }

    internal static unsafe void* RunAsVoidPointer(Common.AttributedString.Run* _It)
    {
        void* result = _It;
        return result;
    }

    internal static unsafe std.RunList* PassThroughRunList(std.RunList* _Arg)
    {
        std.RunList* result = _Arg;
        return result;
    }

    /// <summary>
    /// Calls DestroyRunStorage with flags 0, so only ReleaseRun runs and the 24-byte slot stays
    /// allocated for FreeRunStorage.
    /// </summary>
    internal static unsafe void DestroyRunAt(
        std.RunAllocator* allocator,
        Common.AttributedString.Run* _Ptr
    )
    {
        DestroyRunStorage(_Ptr, 0u);
    }

    internal static unsafe Common.AttributedString.Run* DereferenceRunIterator(Common.AttributedString.Run** _It)
    {
        Common.AttributedString.Run* result = *_It;
        return result;
    }

    /// <summary>
    /// ReleaseRun tears down the run's contents. Bit 0 of flags then adds a 24-byte delete, and the
    /// address is returned either way.
    /// </summary>
    internal static unsafe void* DestroyRunStorage(Common.AttributedString.Run* _Obj, uint flags)
    {
        ReleaseRun(_Obj);
        if ((flags & 1u) != 0u)
        {
            delete(_Obj, 24uL);
        }

        void* ptr = _Obj;
        return ptr;
    }

    internal static unsafe Common.AttributedString.Run* PassThroughRunValue(Common.AttributedString.Run* _Cvt)
    {
        Common.AttributedString.Run* result = _Cvt;
        return result;
    }

    /// <summary>
    /// Same placement step as ConstructRunAt, but MergeRuns fills the new run from _Args_0 instead
    /// of ConcatRuns.
    /// </summary>
    internal static unsafe void ConstructRunCopy(
        std.RunAllocator* allocator,
        Common.AttributedString.Run* _Where,
        Common.AttributedString.Run* _Args_0
    )
    {
        Common.AttributedString.Run* ptr = (Common.AttributedString.Run*)@new(24uL, RunAsVoidPointer(_Where));
        MergeRuns(ptr, PassThroughRunValue(_Args_0));
    }

    /// <summary>
    /// Returns _Where unchanged for the ct tag.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ct.__clr_placement_new_t tag)
    {
        void* ptr = _Where;
        return ptr;
    }

    /// <summary>
    /// Reinterprets both selections as StorageBlock36 and delegates to AssignSelectionRange.
    /// </summary>
    internal static unsafe Core.VariableAssignmentSelectionV2* AssignVariableAssignmentSelection(
        Core.VariableAssignmentSelectionV2* _This,
        Core.VariableAssignmentSelectionV2* _Other
    )
    {
        AssignSelectionRange((std.StorageBlock36*)_This, (std.StorageBlock36*)_Other);
        return _This;
    }

    /// <summary>
    /// Goes from the wrapper to the address 16 bytes past its stored pointer
    /// (GetVectorFromWrapper), then through two identity steps.
    /// </summary>
    internal static unsafe std.VectorHandle* GetNamedVector(std.VectorWrapper* _This)
    {
        std.VectorHandle* result = PassThroughVectorHandle(GetVectorFromWrapper(_This));
        return result;
    }

    /// <summary>
    /// Negates AreEqualHandles, so handles whose first words match are not different.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferentHandle(
        std.VectorBase* _Left,
        std.VectorBase* _Right
    )
    {
        int different;
        if (!AreEqualHandles(_Left, _Right))
        {
            different = 1;
        }
        else
        {
            different = 0;
        }

        bool result = (byte)different != 0;
        return result;
    }

    /// <summary>
    /// Reads the pointer in the blob's first word and adds 32 bytes without dereferencing. For
    /// example, 0x2000 becomes 0x2020.
    /// </summary>
    internal static unsafe NativeHandleSlot* GetVectorDataAddress(std.NativeBlob8Bytes36* _This)
    {
        NativeHandleSlot* result = (NativeHandleSlot*)(*(long*)_This + 32L);
        return result;
    }

    /// <summary>
    /// Indexes 88-byte groups from the base pointer in the first word. For example, _Pos 2 gives
    /// base plus 176. _Pos is not checked against any size.
    /// </summary>
    internal static unsafe Core.VariableAssignmentParameters.VariableGroup* GetVariableGroupAt(
        std.StorageBlock49* _This,
        ulong _Pos
    )
    {
        Core.VariableAssignmentParameters.VariableGroup* result = (Core.VariableAssignmentParameters.VariableGroup*)(*(long*)(std.VariableGroupBase*)_This + (long)(_Pos * 88uL));
        return result;
    }

    internal static unsafe Core.VariableAssignmentParameters.Variable* GetVariableHead(std.StorageBlock48* _This)
    {
        Core.VariableAssignmentParameters.Variable* result = *(Core.VariableAssignmentParameters.Variable**)_This;
        return result;
    }

    /// <summary>
    /// The right-hand side goes through an identity step, and then vmz receives both selection
    /// bases.
    /// </summary>
    internal static unsafe std.StorageBlock36* AssignSelectionRange(std.StorageBlock36* _This, std.StorageBlock36* _Right)
    {
        vmz((std.SelectionBase*)_This, (std.SelectionBase*)PassThroughSelectionHandle(_Right));
        return _This;
    }

    /// <summary>
    /// Indexes 4-byte ints from the base pointer. For example, _Pos 3 gives base plus 12; there is
    /// no bounds check.
    /// </summary>
    internal static unsafe int* GetIntAt(std.StorageBlock53* _This, ulong _Pos)
    {
        int* result = (int*)(*(long*)(std.IntBase*)_This + (long)(_Pos * 4uL));
        return result;
    }

    /// <summary>
    /// The value pointer passes through ReturnIntPointer before acda receives it with the block.
    /// </summary>
    internal static unsafe void StoreIntValue(std.StorageBlock53* _This, int* _Val)
    {
        acda(_This, ReturnIntPointer(_Val));
    }

    /// <summary>
    /// Compares the target size with the current size from yie. When the target is equal or
    /// smaller, acdg gets the new size. When it is larger, abzw gets the difference and the fill
    /// char: a size of 5 with target 8 passes 3, while target 3 passes 3 to acdg.
    /// </summary>
    internal static unsafe void ResizeWithChar(
        std.StringBuffer* _This,
        ulong _Newsize,
        [MarshalAs(UnmanagedType.U2)] char _Ch
    )
    {
        ulong size = yie(_This);
        if (_Newsize <= size)
        {
            acdg(_This, _Newsize);
        }
        else
        {
            abzw(_This, _Newsize - size, _Ch);
        }
    }

    internal static unsafe std.VectorHandle* PassThroughVectorHandle(std.VectorHandle* _Val)
    {
        std.VectorHandle* result = IdentityAri(_Val);
        return result;
    }

    internal static unsafe std.VectorHandle* GetVectorFromWrapper(std.VectorWrapper* _This)
    {
        std.VectorHandle* result = GetVectorAddress((std.VectorBase*)_This);
        return result;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each vector base.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqualHandles(
        std.VectorBase* _Left,
        std.VectorBase* _Right
    )
    {
        int equal;
        if (*(long*)_Left == *(long*)_Right)
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }

        bool result = (byte)equal != 0;
        return result;
    }

    /// <summary>
    /// acdu on the source yields a buffer pointer, and the source's first word is read as the first
    /// element. ConstructAqrAt then builds the destination from both values, and _Dest is returned.
    /// </summary>
    internal static unsafe std.VectorWrapper* AssignVectorCopy(std.VectorSource* _Src, std.VectorWrapper* _Dest)
    {
        std.VectorBuffer* buffer = acdu((std.VectorBuffer*)_Src);
        std.aqu* first = *(std.aqu**)_Src;
        ConstructAqrAt(_Dest, first, buffer);
        return _Dest;
    }

    /// <summary>
    /// Address arithmetic only: the pointer in the first word plus 16 bytes.
    /// </summary>
    internal static unsafe std.VectorHandle* GetVectorAddress(std.VectorBase* _Left)
    {
        std.VectorHandle* result = (std.VectorHandle*)(*(long*)_Left + 16L);
        return result;
    }

    /// <summary>
    /// wmemset writes _Ch into _Count consecutive wide chars from _First and returns _First. A
    /// count of zero writes nothing.
    /// </summary>
    internal static unsafe char* FillWideChars(
        char* _First,
        ulong _Count,
        [MarshalAs(UnmanagedType.U2)] char _Ch
    )
    {
        char* filled = wmemset(_First, _Ch, _Count);
        return filled;
    }

    /// <summary>
    /// Identity helper for a long pointer.
    /// </summary>
    internal static unsafe long* PassThroughLongPtr(long* _Arg)
    {
        long* result = _Arg;
        return result;
    }

    /// <summary>
    /// Identity helper; AssignSelectionRange passes its right-hand side through it.
    /// </summary>
    internal static unsafe std.StorageBlock36* PassThroughSelectionHandle(std.StorageBlock36* _Arg)
    {
        std.StorageBlock36* result = _Arg;
        return result;
    }

    /// <summary>
    /// Returns the selection range handle unchanged.
    /// </summary>
    internal static unsafe std.SelectionRangeHandle* PassThroughAsmHandle(std.SelectionRangeHandle* _Arg)
    {
        std.SelectionRangeHandle* result = _Arg;
        return result;
    }
}
