/*
 * Links native-layout structures to managed event listeners and supplies the helper routines those
 * structures use. A listener is reached through a GCHandle stored as a 64-bit value in the first 8
 * bytes of a ChangeHandle-shaped slot. AllocGcHandle or AssignGcHandle fill that slot,
 * NotifyPropertyChanged reads it to raise onCorePropertyChanged, and FreeGcHandle releases it and
 * zeroes it. The remaining routines construct, assign and destroy container, tuple and function
 * objects by reinterpreting pointers, pass arguments through unchanged, and free fixed-size blocks
 * (88, 40, 24 or 16 bytes). Bit 0 of the flags argument decides whether a destroy helper also
 * frees the memory.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1 {
    /// <summary>
    /// The destroy helpers below call this sized overload when bit 0 of their flags is set. Each
    /// passes a literal byte count for its block: 88 for listeners and 16 for the bff, bjl and bgy
    /// blocks.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer, ulong size);

    /// <summary>
    /// Unsized overload with the same unmanaged, PreserveSig binding.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* pointer);

    /// <summary>
    /// Reads the slot's first 8 bytes as a GCHandle, frees that handle and then writes zero back.
    /// The slot must hold a live handle; a zero value makes the GCHandle conversion throw
    /// InvalidOperationException. Zeroing is needed because AssignGcHandle treats a zero slot as
    /// empty and allocates a fresh handle. A stale nonzero value left behind would instead be
    /// retargeted after it had already been freed.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(ChangeHandle* self) {
        // The slot holds the handle's IntPtr widened to long. AllocGcHandle and AssignGcHandle
        // write it in the same form.
        IntPtr handlePtr = (IntPtr) (*(long*) self);
        GCHandle handle = (GCHandle) handlePtr;
        handle.Free();
        *(long*) self = 0;
    }

    /// <summary>
    /// Makes self refer to the same managed object as source, each through its own handle, so
    /// FreeGcHandle can release either one without affecting the other. source must hold a live
    /// handle, or the conversion on the next lines throws. Returns self, the way an assignment
    /// operator does.
    /// </summary>
    [SpecialName]
    internal static unsafe ChangeHandle* AssignGcHandle(ChangeHandle* self, ChangeHandle* source) {
        IntPtr sourcePtr = (IntPtr) (*(long*) source);
        GCHandle sourceHandle = (GCHandle) sourcePtr;
        if (*(long*) self != 0) {
            // A handle that self already holds is pointed at the source's listener, not replaced
            // and leaked.
            GCHandle heldHandle = (GCHandle) (IntPtr) (*(long*) self);
            heldHandle.Target = sourceHandle.Target;
            return self;
        }
        // A one-argument GCHandle.Alloc creates a Normal handle. It keeps the target reachable
        // until FreeGcHandle frees it. A null target is accepted and simply stored.
        IntPtr newHandle = (IntPtr) GCHandle.Alloc(sourceHandle.Target);
        *(long*) self = (long) newHandle.ToPointer();
        return self;
    }

    /// <summary>
    /// Pins nothing and copies nothing; it creates a Normal handle to listener and writes it into
    /// the slot. Any value already in the slot is overwritten rather than freed, so the slot should
    /// be empty, for example zeroed by FreeGcHandle.
    /// </summary>
    internal static unsafe ChangeHandle* AllocGcHandle(ChangeHandle* self, ICoreEventsListener listener) {
        IntPtr handle = (IntPtr) GCHandle.Alloc(listener);
        *(long*) self = (long) handle.ToPointer();
        return self;
    }

    /// <summary>
    /// Reads the first pointer-sized field of the baa object as a TListener pointer.
    /// ForwardListener2 then returns that pointer unchanged.
    /// </summary>
    internal static unsafe Common.bbt.TListener* GetListener(std.baa* self) {
        Common.bbt.TListener* result = ForwardListener2(*(Common.bbt.TListener**) self);
        return result;
    }

    /// <summary>
    /// ForwardVector returns its argument unchanged, so the test compares addresses and treats
    /// assigning an object to itself as a no-op. Without it, uel and then uem would both run on the
    /// one object. self is returned in both cases.
    /// </summary>
    internal static unsafe std.bde* ReplaceContents(std.bde* self, std.bde* _Right) {
        if (self != ForwardVector(_Right)) {
            uel((std.bcp*) self);
            uem((std.bcp*) self, (std.bcp*) ForwardVectorArg(_Right));
        }

        std.bde* result = self;
        return result;
    }

    /// <summary>
    /// Runs uef on self before ufq takes _Other, so self's current contents are handled first.
    /// CopyAssign, AssignFromPointer and ResetContents all begin with the same uef step.
    /// </summary>
    [SpecialName]
    internal static unsafe std.azt* MoveAssign(std.azt* self, std.azt* _Other) {
        uef((std.bda*) self);
        ufq((std.bda*) self, _Other);
        return self;
    }

    /// <summary>
    /// This and the next three casts reinterpret the same address as an nlohmann json node type. No
    /// conversion or check is done, so the caller must already know the layout matches.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.em.__l2.akv* AsJsonMapNode(std.amd* self) {
        nlohmann.json_abi_v3_12_0.em.__l2.akv* result = (nlohmann.json_abi_v3_12_0.em.__l2.akv*) self;
        return result;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.eg.__l2.aku* AsJsonArrayNode(std.ame* self) {
        nlohmann.json_abi_v3_12_0.eg.__l2.aku* result = (nlohmann.json_abi_v3_12_0.eg.__l2.aku*) self;
        return result;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.akt* AsJsonValueNode(std.amf* self) {
        nlohmann.json_abi_v3_12_0.akt* result = (nlohmann.json_abi_v3_12_0.akt*) self;
        return result;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.aks* AsJsonStringNode(std.amg* self) {
        nlohmann.json_abi_v3_12_0.aks* result = (nlohmann.json_abi_v3_12_0.aks*) self;
        return result;
    }

    /// <summary>
    /// Passes both objects straight to uer. ReplaceWith, by contrast, runs uav on self first and
    /// then ucj.
    /// </summary>
    internal static unsafe void AssignFrom(std.StorageBlock77* self, std.StorageBlock77* _Other) {
        uer((std.bcl*) self, (std.bcl*) _Other);
    }

    internal static unsafe std.StorageBlock77* ReplaceWith(std.StorageBlock77* self, std.StorageBlock77* _Other) {
        uav((std.bcl*) self);
        ucj((std.bcl*) self, (std.bcl*) ForwardTree(_Other));
        return self;
    }

    /// <summary>
    /// True when uaz returns the same address as self, meaning the node links back to itself. The
    /// comparison is done on nint values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHeadNode(std.bcp* self) {
        bool result = (nint) uaz(self) == (nint) self ? true : false;
        return result;
    }

    /// <summary>
    /// True only when ues returns null. IsNodeNull at the end of this group compares the same call
    /// against self instead.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullNode(std.BejList* self) {
        bool result = ues(self) == null;
        return result;
    }

    /// <summary>
    /// Returns _Arg unchanged. Like the other Forward and Pass helpers in this class, it adds no
    /// copy, check or side effect.
    /// </summary>
    internal static unsafe std.bea* IdentityCopy(std.bea* _Arg) {
        std.bea* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the TListener pointer stored at _It, so _It must not be null. GetIteratorTarget does
    /// exactly the same.
    /// </summary>
    internal static unsafe Common.bbt.TListener* DerefListenerIterator(Common.bbt.TListener** _It) {
        Common.bbt.TListener* result = *_It;
        return result;
    }

    /// <summary>
    /// Does nothing with the range. NoOpListenerRange behaves the same way.
    /// </summary>
    internal static unsafe void EmptyRangeOp(std.baa* _First, std.baa* _Last) {
    }

    internal static unsafe Common.ee.__l2.azz* PassThroughNode(Common.ee.__l2.azz* self, Common.ee.__l2.azz _Val) {
        Common.ee.__l2.azz* result = self;
        return result;
    }

    internal static unsafe Common.bbt.TListener* GetIteratorTarget(Common.bbt.TListener** _It) {
        Common.bbt.TListener* result = *_It;
        return result;
    }

    internal static unsafe Common.bbt.TListener* PassListener(Common.bbt.TListener* _Arg) {
        Common.bbt.TListener* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reads the listener pointer held at _UIt and has SetPointerValue store it in the first 8
    /// bytes of _It.
    /// </summary>
    internal static unsafe void SetIteratorTarget(std.baa* _It, Common.bbt.TListener** _UIt) {
        SetPointerValue((std.azy*) _It, *ForwardIteratorArg(_UIt));
    }

    internal static unsafe Common.bbt.TListener* ForwardListener2(Common.bbt.TListener* _Ptr) {
        Common.bbt.TListener* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Passes flags 0, so DestroyListener runs ufv but skips delete. The allocator argument is not
    /// read.
    /// </summary>
    internal static unsafe void DestroyListenerNoFree(std.bea* allocator, Common.bbt.TListener* _Ptr) {
        DestroyListener(_Ptr, 0);
    }

    internal static unsafe std._Ref_count_base** ForwardRefCountPointer(std._Ref_count_base** _Arg) {
        std._Ref_count_base** result = _Arg;
        return result;
    }

    internal static unsafe void CreateRefCountBlock16(std.aem* allocator, std.aen* _Ptr) {
        tim((std.aen*) @new(16, AenIteratorToVoid(_Ptr)));
    }

    internal static unsafe void CreateControlBlock24(std.aej* allocator, std.StorageBlock57* _Ptr) {
        rtx((std.StorageBlock57*) @new(24, AekIteratorToVoid(_Ptr)));
    }

    internal static unsafe std.bde* ForwardVector(std.bde* _Val) {
        std.bde* result = _Val;
        return result;
    }

    internal static unsafe std.bde* ForwardVectorArg(std.bde* _Arg) {
        std.bde* result = _Arg;
        return result;
    }

    internal static unsafe std.StorageBlock77* ForwardTree(std.StorageBlock77* _Arg) {
        std.StorageBlock77* result = _Arg;
        return result;
    }

    internal static unsafe void** ForwardVoidPointer(void** _Arg) {
        void** result = _Arg;
        return result;
    }

    /// <summary>
    /// Runs only the uef step that MoveAssign, CopyAssign and AssignFromPointer perform before they
    /// read their source.
    /// </summary>
    internal static unsafe std.azt* ResetContents(std.azt* self) {
        uef((std.bda*) self);
        return self;
    }

    /// <summary>
    /// Only bit 0 of flags is tested. For example, flags 1 or 3 run ufv and also free 88 bytes,
    /// while flags 0 or 2 run ufv only. self is returned either way; once freed it must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* DestroyListener(Common.bbt.TListener* self, uint flags) {
        ufv(self);
        if ((flags & 1u) != 0) {
            delete((void*) self, 88);
        }

        void* result = (void*) self;
        return result;
    }

    /// <summary>
    /// ResetVector and ClearTree both end in uel. ClearAndReturn instead goes through InitHead,
    /// which passes null to uep.
    /// </summary>
    internal static unsafe void ResetVector(std.bde* self) {
        ClearTree((std.bcp*) self);
    }

    internal static unsafe void SetPointerValue(std.azy* self, Common.bbt.TListener* _It) {
        *(Common.bbt.TListener**) self = ForwardListenerPtr(_It);
    }

    internal static unsafe void ClearTree(std.bcp* self) {
        uel(self);
    }

    /// <summary>
    /// Runs uef on self, then uhh copies from _Right, which ForwardAzt passes through unchanged.
    /// </summary>
    internal static unsafe std.azt* CopyAssign(std.azt* self, std.azt* _Right) {
        uef((std.bda*) self);
        uhh((std.bda*) self, (std.bda*) ForwardAzt(_Right));
        return self;
    }

    internal static unsafe void PushListener(std.StorageBlock43* self, Common.bbt.TListener* _Val) {
        ugi(self, _Val);
    }

    internal static unsafe std.bde* ClearAndReturn(std.bde* self) {
        InitHead((std.bcp*) self);
        return self;
    }

    internal static unsafe std.bcp* InitHead(std.bcp* self) {
        uep(self, null);
        return self;
    }

    internal static unsafe ay.__l2.bed* ForwardBedNode(ay.__l2.bed* _Arg) {
        ay.__l2.bed* result = _Arg;
        return result;
    }

    internal static unsafe beg* ForwardBegPointer(beg* _Val) {
        beg* result = _Val;
        return result;
    }

    internal static unsafe void NoOpListenerRange(Common.bbt.TListener** _First, Common.bbt.TListener** _Last) {
    }

    /// <summary>
    /// Copies the 8-byte pointer value held at _UIt into _It as a raw long.
    /// </summary>
    internal static unsafe void CopyIterator(Common.bbt.TListener** _It, Common.bbt.TListener** _UIt) {
        *(long*) _It = *(long*) ForwardIteratorArg(_UIt);
    }

    internal static unsafe Common.bbt.TListener** ForwardIteratorArg(Common.bbt.TListener** _Arg) {
        Common.bbt.TListener** result = _Arg;
        return result;
    }

    /// <summary>
    /// Passes each argument through its identity forwarder, starting with propertyId and ending
    /// with the function, and then calls InitFunction. InitFunction repeats the same forwarding and
    /// calls uiv with a _One_then_variadic_args_t tag.
    /// </summary>
    internal static unsafe std.bev* ConstructFunction(std.bev* self, d.ban* _Func, beg** handle, std.bew* transformArg, std.bex* propertyIdArg) {
        std.bev* result;

        std.bex* forwardedPropertyId = ForwardTidExact(propertyIdArg);
        std.bew* forwardedTransform = ForwardTid(transformArg);
        beg** forwardedHandle = ForwardBegIterator(handle);
        d.ban* forwardedFunc = ForwardFunction(_Func);
        InitFunction(self, forwardedFunc, forwardedHandle, forwardedTransform, forwardedPropertyId);
        result = self;
        return result;
    }

    internal static unsafe Common.Object** ForwardObjectPointer(Common.Object** _Arg) {
        Common.Object** result = _Arg;
        return result;
    }

    internal static unsafe Common.bbt.TListener* ForwardListenerPtr(Common.bbt.TListener* _Ptr) {
        Common.bbt.TListener* result = _Ptr;
        return result;
    }

    internal static unsafe std.azt* ForwardAzt(std.azt* _Arg) {
        std.azt* result = _Arg;
        return result;
    }

    internal static unsafe Common.bbt.TListener* ForwardListenerArg(Common.bbt.TListener* _Arg) {
        Common.bbt.TListener* result = _Arg;
        return result;
    }

    internal static unsafe void EmplaceListener(std.bea* allocator, Common.bbt.TListener* _Ptr, Common.bbt.TListener* source) {
        uge((Common.bbt.TListener*) @new(88, ToVoidPointer(_Ptr)), ForwardListenerArg(source));
    }

    /// <summary>
    /// Initialises the pair's second part through InitPairSecond, using a copy of the tag read from
    /// zeroArgs.
    /// </summary>
    internal static unsafe std.aph* ConstructPairValue(std.aph* self, std._One_then_variadic_args_t tag, std.oh* _Val1, std._Zero_then_variadic_args_t* zeroArgs) {
        ForwardOh(_Val1);
        InitPairSecond((std.afr*) self, *ReturnZeroTagArg(zeroArgs));
        return self;
    }

    internal static unsafe std.bev* AssignFunction(std.bev* self, std.bev* other) {
        ahgz((std.bey*) self, (std.bey*) other);
        return self;
    }

    internal static unsafe std.bev* InitFunction(std.bev* self, d.ban* _Func, beg** handle, std.bew* transformArg, std.bex* propertyIdArg) {
        std.bex* forwardedPropertyId = ForwardTidExact(propertyIdArg);
        std.bew* forwardedTransform = ForwardTid(transformArg);
        beg** forwardedHandle = ForwardBegIterator(handle);
        d.ban* forwardedFunc = ForwardFunction(_Func);
        std._One_then_variadic_args_t tag;
        uiv((std.bey*) self, tag, forwardedFunc, forwardedHandle, forwardedTransform, forwardedPropertyId);
        return self;
    }

    internal static unsafe void AssignTree(std.bde* self, std.bde* _Right) {
        uhy((std.bcp*) self, (std.bcp*) _Right);
    }

    /// <summary>
    /// Grows capacity by half of the current capacity, capped at uhx's maximum. For example, with
    /// capacity 10 and maximum 100, 10 &gt; 100 - 5 is false, so geometric is 15. A request for 12
    /// then yields 15, and a request for 40 yields 40. With capacity 70, 70 &gt; 65 holds, so the
    /// result is 100 whatever size was requested.
    /// </summary>
    internal static unsafe ulong GrowCapacity(std.StorageBlock43* self, ulong _Newsize) {
        ulong oldCapacity = uib(self);
        ulong maxSize = uhx(self);
        ulong result;
        // The test is written as old > max - old/2 rather than old + old/2 > max. While
        // oldCapacity is no larger than maxSize, reaching the else branch therefore means old +
        // old/2 fits within maxSize. The capped branch ignores _Newsize.
        if (oldCapacity > maxSize - oldCapacity / 2) {
            result = maxSize;
        } else {
            ulong geometric = oldCapacity + oldCapacity / 2;
            if (geometric < _Newsize) {
                result = _Newsize;
            } else {
                result = geometric;
            }
        }

        return result;
    }

    /// <summary>
    /// Hands the range, the destination and the bea handle taken from self to uiw, and returns what
    /// uiw returns. CopyRangeInto makes the same call but discards the result and does not read its
    /// tag.
    /// </summary>
    internal static unsafe Common.bbt.TListener* CopyRangeToBuffer(std.StorageBlock43* self, Common.bbt.TListener* _First, Common.bbt.TListener* _Last, Common.bbt.TListener* _Dest) {
        Common.bbt.TListener* result = uiw(_First, _Last, _Dest, GetBeaHandle(self));
        return result;
    }

    internal static unsafe void CopyRangeInto(std.StorageBlock43* self, Common.bbt.TListener* _First, Common.bbt.TListener* _Last, Common.bbt.TListener* _Dest, std.nn tag) {
        uiw(_First, _Last, _Dest, GetBeaHandle(self));
    }

    /// <summary>
    /// Returns the same constant whatever the allocator.
    /// </summary>
    internal static unsafe ulong MaxElementCount(std.bea* allocator) {
        ulong result = 209622091746699450;
        return result;
    }

    /// <summary>
    /// ForwardAfm returns self unchanged, so the step that acts on the object is tma on self viewed
    /// as a 16-byte blob.
    /// </summary>
    internal static unsafe std.afr* InitPairSecond(std.afr* self, std._Zero_then_variadic_args_t tag) {
        ForwardAfm((std.afm*) self);
        tma((std.NativeBlob16Bytes42*) self);
        return self;
    }

    /// <summary>
    /// Runs uef on self, then ujq with both _Right and the raw _Px pointer.
    /// </summary>
    internal static unsafe std.azt* AssignFromPointer(std.azt* self, std.azt* _Right, beg* _Px) {
        uef((std.bda*) self);
        ujq((std.bda*) self, _Right, _Px);
        return self;
    }

    internal static unsafe Common.bbt.TListener* ForwardListenerCopy(Common.bbt.TListener* _Arg) {
        Common.bbt.TListener* result = _Arg;
        return result;
    }

    internal static unsafe void EmplaceListenerCopy(std.bea* allocator, Common.bbt.TListener* _Ptr, Common.bbt.TListener* source) {
        uge((Common.bbt.TListener*) @new(88, ToVoidPointer(_Ptr)), ForwardListenerCopy(source));
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.aks* ForwardJsonAks(nlohmann.json_abi_v3_12_0.aks* _Arg) {
        nlohmann.json_abi_v3_12_0.aks* result = _Arg;
        return result;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.akt* ForwardJsonAkt(nlohmann.json_abi_v3_12_0.akt* _Arg) {
        nlohmann.json_abi_v3_12_0.akt* result = _Arg;
        return result;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.eg.__l2.aku* ForwardJsonAku(nlohmann.json_abi_v3_12_0.eg.__l2.aku* _Arg) {
        nlohmann.json_abi_v3_12_0.eg.__l2.aku* result = _Arg;
        return result;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.em.__l2.akv* ForwardJsonAkv(nlohmann.json_abi_v3_12_0.em.__l2.akv* _Arg) {
        nlohmann.json_abi_v3_12_0.em.__l2.akv* result = _Arg;
        return result;
    }

    internal static unsafe d.ban* ForwardFunction(d.ban* _Arg) {
        d.ban* result = _Arg;
        return result;
    }

    internal static unsafe beg** ForwardBegIterator(beg** _Arg) {
        beg** result = _Arg;
        return result;
    }

    internal static unsafe std.bew* ForwardTid(std.bew* _Arg) {
        std.bew* result = _Arg;
        return result;
    }

    internal static unsafe std.bex* ForwardTidExact(std.bex* _Arg) {
        std.bex* result = _Arg;
        return result;
    }

    internal static unsafe std.bev* ForwardFunctionValue(std.bev* _Arg) {
        std.bev* result = _Arg;
        return result;
    }

    internal static unsafe void* ToVoidPointer(Common.bbt.TListener* _It) {
        void* result = (void*) _It;
        return result;
    }

    internal static unsafe std.oh* ForwardOh(std.oh* _Arg) {
        std.oh* result = _Arg;
        return result;
    }

    internal static unsafe std.bcp* ForwardTreeHead(std.bcp* _Arg) {
        std.bcp* result = _Arg;
        return result;
    }

    /// <summary>
    /// Treats a bed as a ChangeHandle slot. This method and AssignBedNodeCopy both delegate to
    /// AssignGcHandle, so copying a bed shares the listener object but not the handle.
    /// </summary>
    [SpecialName]
    internal static unsafe ay.__l2.bed* AssignBedNode(ay.__l2.bed* self, ay.__l2.bed* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    /// <summary>
    /// Reinterprets bfc as a BejList and runs DestroyNode, which calls ujf.
    /// </summary>
    internal static unsafe void ResetNodeWrapper(std.bfc* self) {
        DestroyNode((std.BejList*) self);
    }

    internal static unsafe ay.__l2.bed* AssignBedNodeCopy(ay.__l2.bed* self, ay.__l2.bed* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe void DestroyNode(std.BejList* self) {
        ujf(self);
    }

    internal static unsafe std.afm* ForwardAfm(std.afm* self) {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNodeNull(std.BejList* self) {
        bool result = (nint) ues(self) == (nint) self ? true : false;
        return result;
    }

    /// <summary>
    /// Passes null to ujg. SetNodeIfPresent and SetBipNodeIfPresent pass ujg a node built from
    /// their value instead.
    /// </summary>
    internal static unsafe std.BejList* ClearNode(std.BejList* self) {
        ujg(self, null);
        return self;
    }

    /// <summary>
    /// Runs uav on self, then uka reads from the azt source viewed as a bda.
    /// </summary>
    internal static unsafe std.StorageBlock77* AssignFromTree(std.StorageBlock77* self, std.azt* _Other) {
        uav((std.bcl*) self);
        uka((std.bcl*) self, (std.bda*) _Other);
        return self;
    }

    /// <summary>
    /// Forwards the three arguments, starting with propertyId, and calls ukb with an _Exact_args_t
    /// tag.
    /// </summary>
    internal static unsafe std.bez* ConstructTupleFromFunction(std.bez* self, beg** _This_arg, std.bew* transformArg, std.bex* propertyIdArg) {
        std.bex* forwardedPropertyId = ForwardTidExact(propertyIdArg);
        std.bew* forwardedTransform = ForwardTid(transformArg);
        beg** forwardedHandle = ForwardBegIterator(_This_arg);
        std._Exact_args_t tag;
        ukb(self, tag, forwardedHandle, forwardedTransform, forwardedPropertyId);
        return self;
    }

    internal static unsafe std.bev* ForwardFunctionArg(std.bev* _Arg) {
        std.bev* result = _Arg;
        return result;
    }

    internal static unsafe void InsertIfValid(std.bcp* self, std.bev* _Val) {
        if (!AlwaysTrueFunction(_Val)) {
        } else {
            std.bfd* node = (std.bfd*) @new(40, (void*) self);
            uep(self, (std.bdf*) ukd(node, ForwardFunctionValue(_Val)));
        }
    }

    internal static unsafe void* BegToVoidPointer(beg* _It) {
        void* result = (void*) _It;
        return result;
    }

    /// <summary>
    /// Releases the 40-byte node through ukg only when _Dealloc is true. No destroy step runs here.
    /// </summary>
    internal static unsafe void FreeIfRequested(std.bfd* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc) {
        if (_Dealloc) {
            ukg((void*) self, 40);
        }
    }

    internal static unsafe ay.__l2.bed* ForwardBedArg(ay.__l2.bed* _Arg) {
        ay.__l2.bed* result = _Arg;
        return result;
    }

    /// <summary>
    /// AlwaysTrueBed returns true for every argument, so ujg always receives the node ukv builds
    /// from _Val.
    /// </summary>
    internal static unsafe void SetNodeIfPresent(std.BejList* self, ay.__l2.bed* _Val) {
        if (!AlwaysTrueBed(_Val)) {
        } else {
            ujg(self, (std.BekNode*) ukv(ForwardBedValue(_Val)));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueFunction(std.bev* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe Common.bbt.TListener* ForwardListenerAlt(Common.bbt.TListener* _Arg) {
        Common.bbt.TListener* result = _Arg;
        return result;
    }

    internal static unsafe void EmplaceListenerAlt(std.bea* allocator, Common.bbt.TListener* _Ptr, Common.bbt.TListener* source) {
        ahhd((Common.bbt.TListener*) @new(88, ToVoidPointer(_Ptr)), ForwardListenerAlt(source));
    }

    internal static unsafe std.bev* ForwardFunctionAlt(std.bev* _Val) {
        std.bev* result = _Val;
        return result;
    }

    /// <summary>
    /// Passes all three arguments unchanged through SetPropertyValue to ulg.
    /// </summary>
    internal static unsafe void ForwardPropertyChange(std.bev* _Func, std.TransformRef* transform, Core.PropertyID* propertyId) {
        SetPropertyValue(_Func, transform, propertyId);
    }

    internal static unsafe std.bdf* ForwardBdf(std.bdf* self) {
        return self;
    }

    [SpecialName]
    internal static unsafe std.bev* AssignFunctionNode(std.bev* self, std.bev* other) {
        uhn((std.bey*) self, (std.bey*) other);
        return self;
    }

    /// <summary>
    /// Calling DestroyBufferWithFlags with flags 0 runs uks without delete. The 16 bytes are then
    /// released through ukg only when _Dealloc is true, so the block is never freed twice by this
    /// method.
    /// </summary>
    internal static unsafe void DestroyBufferIfOwned(std.bff* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc) {
        DestroyBufferWithFlags(self, 0);
        if (_Dealloc) {
            ukg((void*) self, 16);
        }
    }

    /// <summary>
    /// Returns null whatever _Where is. ReturnNullBjl behaves the same way.
    /// </summary>
    internal static unsafe std.BekNode* ReturnNullBuffer(std.bff* self, void* _Where) {
        std.BekNode* result = null;
        return result;
    }

    internal static unsafe void* DestroyBufferWithFlags(std.bff* self, uint flags) {
        uks(self);
        if ((flags & 1u) != 0) {
            delete((void*) self, 16);
        }

        void* result = (void*) self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueBed(ay.__l2.bed* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe ay.__l2.bed* ForwardBedValue(ay.__l2.bed* _Arg) {
        ay.__l2.bed* result = _Arg;
        return result;
    }

    /// <summary>
    /// A zero value in the guard means nothing is held. A nonzero value is passed to scm with size
    /// 16. ReleaseFeGuard, ReleaseHrGuard and ReleaseHqGuard follow the same rule.
    /// </summary>
    internal static unsafe void ReleaseFfGuard(std.ff.__l2._Guard_type* self) {
        if (*(long*) self != 0) {
            scm(*(long*) self, 16);
        }
    }

    /// <summary>
    /// Copies the 8-byte value held at _Arg into self and returns self.
    /// </summary>
    internal static unsafe std.NativeBlob8Bytes43* AssignFromIterator(std.NativeBlob8Bytes43* self, beg** _Arg) {
        *(long*) self = *(long*) ForwardBegIterator(_Arg);
        return self;
    }

    internal static unsafe std.rs* ConstructExact(std.rs* self, std._Exact_args_t tag) {
        return self;
    }

    /// <summary>
    /// Hands the function object, the transform and the property id to ulg unchanged.
    /// </summary>
    internal static unsafe void SetPropertyValue(std.bev* _Obj, std.TransformRef* _Arg1, Core.PropertyID* propertyId) {
        ulg(_Obj, _Arg1, propertyId);
    }

    internal static unsafe std.bev* ForwardFunctionValueAlt(std.bev* _Arg) {
        std.bev* result = _Arg;
        return result;
    }

    internal static unsafe ay.__l2.bed* ForwardBedPointer(ay.__l2.bed* _Val) {
        ay.__l2.bed* result = _Val;
        return result;
    }

    /// <summary>
    /// Passes through to SetPropertyByValue. That method reads the property id as an int and
    /// dereferences eventTranslator, so neither pointer may be null.
    /// </summary>
    internal static unsafe void SetPropertyFromPointer(ay.__l2.bed* _Func, Core.PropertyID* propertyId, void** eventTranslator) {
        SetPropertyByValue(_Func, propertyId, eventTranslator);
    }

    internal static unsafe void ReleaseFeGuard(std.fe.__l2._Guard_type* self) {
        if (*(long*) self != 0) {
            scm(*(long*) self, 16);
        }
    }

    /// <summary>
    /// Uses plain reads and writes, not an interlocked operation. For example, if *_Val is A and
    /// *_New_val is B, then afterwards *_Val is B, A is returned and *_New_val still holds B.
    /// </summary>
    internal static unsafe void* ExchangePointer(void** _Val, void** _New_val) {
        void* result;
        void* oldValue = *_Val;
        *_Val = *_New_val;
        result = oldValue;
        return result;
    }

    /// <summary>
    /// ConstructExact and ConstructFromBex each return without writing, so this constructor leaves
    /// the memory at self as it was.
    /// </summary>
    internal static unsafe std.bfb* ConstructFromTuple(std.bfb* self, std._Exact_args_t tag, std.bex* _This_arg) {
        std._Exact_args_t exactTag;
        ConstructExact((std.rs*) self, exactTag);
        ConstructFromBex((std.bfj*) self, ForwardTidExact(_This_arg));
        return self;
    }

    /// <summary>
    /// Passes _Arg through ForwardTid, discards the result and returns self without writing to it.
    /// </summary>
    internal static unsafe std.bfh* ConstructFromTid(std.bfh* self, std.bew* _Arg) {
        ForwardTid(_Arg);
        return self;
    }

    /// <summary>
    /// Narrows the pointed-to int to Core.PropertyID and passes the translator pointer read from
    /// eventTranslator to NotifyCorePropertyChanged.
    /// </summary>
    internal static unsafe void SetPropertyByValue(ay.__l2.bed* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
        NotifyCorePropertyChanged(_Obj, (Core.PropertyID) (*(int*) _Arg1), *eventTranslator);
    }

    internal static unsafe ay.__l2.bed* ForwardBedArgAlt(ay.__l2.bed* _Arg) {
        ay.__l2.bed* result = _Arg;
        return result;
    }

    internal static unsafe std.BekNode* ForwardBekPointer(std.BekNode* self) {
        return self;
    }

    internal static unsafe d.ban* CastToFunction(std.bey* self) {
        d.ban* result = (d.ban*) self;
        return result;
    }

    /// <summary>
    /// Keeps both arguments through their Keep helpers and hands them to InitTupleWithProperty,
    /// which passes them to umg with an _Exact_args_t tag.
    /// </summary>
    internal static unsafe std.bfi* ConstructWithTuple(std.bfi* self, std.TransformRef* transform, Core.PropertyID* propertyId) {
        std.bfi* result;

        Core.PropertyID* keptPropertyId = KeepPropertyIdArgument(propertyId);
        std.TransformRef* keptTransform = KeepBbpArgument(transform);
        InitTupleWithProperty(self, keptTransform, keptPropertyId);
        result = self;
        return result;
    }

    /// <summary>
    /// Pulls three values out of the stored arguments. The property id comes from the first field
    /// of _Ut through ExtractPropertyId, and the transform comes from umh on _Ut. The handle comes
    /// from ult on _Tpl, because ForwardTidFromTuple returns its first argument and does not read
    /// the tuple. InvokeFunction then calls umf with the function, handle, transform and property
    /// id, in that order.
    /// </summary>
    internal static unsafe void InvokeTupleSetup(std.bbo firstTag, std.bbn secondTag, d.ban* _Obj, std.bez* _Tpl, std.bfi* _Ut) {
        std.bfi* propertyTuple = ForwardTuple(_Ut);
        Core.PropertyID* propertyId = GetPropertyIdFromTuple(CastToBex(_Tpl), propertyTuple);
        std.bfi* transformTuple = ForwardTuple(_Ut);
        std.TransformRef* transform = GetBbpFromTuple(ulw(_Tpl), transformTuple);
        std.bfi* handleTuple = ForwardTuple(_Ut);
        beg** handle = GetTidFromTuple(ult(_Tpl), handleTuple);
        InvokeFunction(_Obj, handle, transform, propertyId);
    }

    internal static unsafe std.bfj* ConstructFromBex(std.bfj* self, std.bex* _Arg) {
        ForwardTidExact(_Arg);
        return self;
    }

    internal static unsafe std.bfi* ForwardTuple(std.bfi* _Arg) {
        std.bfi* result = _Arg;
        return result;
    }

    internal static unsafe beg** GetTidFromTuple(beg** _Tid, std.bfi* _Ut) {
        beg** result = ForwardTidFromTuple(_Tid, ForwardTuple(_Ut));
        return result;
    }

    internal static unsafe std.TransformRef* GetBbpFromTuple(std.bew* _Tid, std.bfi* _Ut) {
        std.TransformRef* result = GetBbpFromTupleAlt(_Tid, ForwardTuple(_Ut));
        return result;
    }

    internal static unsafe std.bex* CastToBex(std.bez* _Tuple) {
        std.bex* result = (std.bex*) _Tuple;
        return result;
    }

    internal static unsafe Core.PropertyID* GetPropertyIdFromTuple(std.bex* _Tid, std.bfi* _Ut) {
        Core.PropertyID* result = GetPropertyIdFromTupleAlt(_Tid, ForwardTuple(_Ut));
        return result;
    }

    internal static unsafe void InvokeFunction(d.ban* _Func, beg** handle, std.TransformRef* transform, Core.PropertyID* propertyId) {
        umf(_Func, handle, transform, propertyId);
    }

    internal static unsafe std.bfi* InitTupleWithProperty(std.bfi* self, std.TransformRef* _This_arg, Core.PropertyID* propertyId) {
        Core.PropertyID* keptPropertyId = KeepPropertyIdArgument(propertyId);
        std.TransformRef* keptTransform = KeepBbpArgument(_This_arg);
        std._Exact_args_t tag;
        umg(self, tag, keptTransform, keptPropertyId);
        return self;
    }

    /// <summary>
    /// Returns _Tid as given; tuple is not read.
    /// </summary>
    internal static unsafe beg** ForwardTidFromTuple(beg** _Tid, std.bfi* tuple) {
        beg** result = _Tid;
        return result;
    }

    internal static unsafe std.TransformRef* GetBbpFromTupleAlt(std.bew* tid, std.bfi* _Ut) {
        std.TransformRef* result = umh(ForwardTuple(_Ut));
        return result;
    }

    internal static unsafe Core.PropertyID* GetPropertyIdFromTupleAlt(std.bex* tid, std.bfi* _Ut) {
        Core.PropertyID* result = ExtractPropertyId(ForwardTuple(_Ut));
        return result;
    }

    /// <summary>
    /// Reads the tuple's first pointer-sized field as the PropertyID pointer, so the property id
    /// must be stored first in the layout.
    /// </summary>
    internal static unsafe Core.PropertyID* ExtractPropertyId(std.bfi* _Tuple) {
        Core.PropertyID* result = *(Core.PropertyID**) _Tuple;
        return result;
    }

    /// <summary>
    /// ConstructExact writes nothing, so the property id pointer stored in the first 8 bytes is the
    /// object's only content. AssignBbpPointer does the same for a TransformRef pointer.
    /// </summary>
    internal static unsafe std.bfn* ConstructFromPropertyId(std.bfn* self, std._Exact_args_t tag, Core.PropertyID* _This_arg) {
        std._Exact_args_t exactTag;
        ConstructExact((std.rs*) self, exactTag);
        AssignPropertyIdPointer((std.NativeBlob8Bytes47*) self, KeepPropertyIdArgument(_This_arg));
        return self;
    }

    internal static unsafe std.NativeBlob8Bytes52* AssignBbpPointer(std.NativeBlob8Bytes52* self, std.TransformRef* _Arg) {
        *(std.TransformRef**) self = KeepBbpArgument(_Arg);
        return self;
    }

    internal static unsafe std.NativeBlob8Bytes47* AssignPropertyIdPointer(std.NativeBlob8Bytes47* self, Core.PropertyID* _Arg) {
        *(Core.PropertyID**) self = KeepPropertyIdArgument(_Arg);
        return self;
    }

    /// <summary>
    /// Returns null for any type_info passed in.
    /// </summary>
    internal static unsafe void* GetTypeInfoNull(std._Ref_count_base* self, type_info* typeInfo) {
        void* result = null;
        return result;
    }

    /// <summary>
    /// This placement delete overload, and the dp one below, perform no action.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place, da.__clr_placement_new_t tag) {
    }

    internal static unsafe void NoOpRefCount(std._Ref_count_base* self) {
    }

    internal static double PositiveInfinityValue() {
        double result = double.PositiveInfinity;
        return result;
    }

    /// <summary>
    /// Returns _Where unchanged. size is not read, so the caller must supply storage that is large
    /// enough.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, da.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Runs ClearBgy, which calls unx, and then frees 16 bytes only when bit 0 of flags is set.
    /// self is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyBgyWithFlags(std.bgy* self, uint flags) {
        ClearBgy(self);
        if ((flags & 1u) != 0) {
            delete((void*) self, 16);
        }

        void* result = (void*) self;
        return result;
    }

    internal static unsafe void ClearBgx(std.BgxHandle* self) {
        unv((std.BhoBase*) self);
    }

    /// <summary>
    /// Runs uns on self, then uod with _Right, which ForwardBgx passes through unchanged. ClearBgx
    /// calls unv, not uns. AssignBgu follows the same two-step pattern with unt and uof.
    /// </summary>
    internal static unsafe std.BgxHandle* AssignBgx(std.BgxHandle* self, std.BgxHandle* _Right) {
        uns((std.BhoBase*) self);
        uod((std.BhoBase*) self, (std.BhoBase*) ForwardBgx(_Right));
        return self;
    }

    internal static unsafe void ClearBgu(std.BguHandle* self) {
        unw((std.BhpBase*) self);
    }

    internal static unsafe std.BguHandle* AssignBgu(std.BguHandle* self, std.BguHandle* _Right) {
        unt((std.BhpBase*) self);
        uof((std.BhpBase*) self, (std.BhpBase*) ForwardBgu(_Right));
        return self;
    }

    internal static unsafe void ClearBgy(std.bgy* self) {
        unx((std.bhc*) self);
    }

    [SpecialName]
    internal static unsafe std.bgy* MoveAssignBgy(std.bgy* self, std.bgy* _Other) {
        unu((std.bhc*) self);
        uog((std.bhc*) self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the first pointer-sized field of bhc as the connecting-lines properties pointer.
    /// </summary>
    internal static unsafe Core.ISummaryConnectingLinesFigureViewProperties* GetConnectingLinesProperties(std.bhc* self) {
        Core.ISummaryConnectingLinesFigureViewProperties* result = *(Core.ISummaryConnectingLinesFigureViewProperties**) self;
        return result;
    }

    /// <summary>
    /// Treats the start of bip as a ChangeHandle slot, resolves the listener through
    /// GetCoreEventsListener and raises onCorePropertyChanged. The id is passed as an int and the
    /// translator pointer is passed as given. The slot must have been filled by AllocGcHandle or
    /// AssignGcHandle, for example through AssignBip or AssignBipFromBee.
    /// </summary>
    internal static unsafe void NotifyPropertyChanged(bh.__l2.bip* self, Core.PropertyID id, void* eventTranslator) {
        (GetCoreEventsListener((ChangeHandle*) self)).onCorePropertyChanged((int) id, eventTranslator);
    }

    internal static unsafe bh.__l2.bip* AssignBipFromBee(bh.__l2.bip* self, ChangeHandle* source) {
        AssignGcHandle((ChangeHandle*) self, source);
        return self;
    }

    internal static unsafe std.BguHandle* AssignBguFromBgy(std.BguHandle* self, std.bgy* _Other) {
        unt((std.BhpBase*) self);
        uok((std.BhpBase*) self, _Other);
        return self;
    }

    internal static unsafe std.BgxHandle* ForwardBgx(std.BgxHandle* _Arg) {
        std.BgxHandle* result = _Arg;
        return result;
    }

    internal static unsafe std.BguHandle* ForwardBgu(std.BguHandle* _Arg) {
        std.BguHandle* result = _Arg;
        return result;
    }

    /// <summary>
    /// Frees the bip's handle through FreeGcHandle. That leaves the slot at zero, so a later
    /// AssignBip allocates a new handle instead of retargeting one.
    /// </summary>
    internal static unsafe void FreeBip(bh.__l2.bip* self) {
        FreeGcHandle((ChangeHandle*) self);
    }

    internal static unsafe bh.__l2.bip* ForwardBipArg(bh.__l2.bip* _Arg) {
        bh.__l2.bip* result = _Arg;
        return result;
    }

    [SpecialName]
    internal static unsafe bh.__l2.bip* AssignBip(bh.__l2.bip* self, bh.__l2.bip* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe bh.__l2.bip* AssignBipCopy(bh.__l2.bip* self, bh.__l2.bip* other) {
        AssignGcHandle((ChangeHandle*) self, (ChangeHandle*) other);
        return self;
    }

    internal static unsafe bh.__l2.bip* ForwardBipValue(bh.__l2.bip* _Arg) {
        bh.__l2.bip* result = _Arg;
        return result;
    }

    /// <summary>
    /// AlwaysTrueBip returns true for every argument, so ujg always receives the node upb builds
    /// from _Val.
    /// </summary>
    internal static unsafe void SetBipNodeIfPresent(std.BejList* self, bh.__l2.bip* _Val) {
        if (!AlwaysTrueBip(_Val)) {
        } else {
            ujg(self, (std.BekNode*) upb(ForwardBipAlt(_Val)));
        }
    }

    /// <summary>
    /// Calling DestroyBjlWithFlags with flags 0 runs uoy without delete. The 16 bytes are released
    /// through ukg only when _Dealloc is true.
    /// </summary>
    internal static unsafe void DestroyBjlIfOwned(std.bjl* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc) {
        DestroyBjlWithFlags(self, 0u);
        if (_Dealloc) {
            ukg((void*) self, 16);
        }
    }

    internal static unsafe std.BekNode* ReturnNullBjl(std.bjl* self, void* _Where) {
        std.BekNode* result = null;
        return result;
    }

    internal static unsafe void* DestroyBjlWithFlags(std.bjl* self, uint flags) {
        uoy(self);
        if ((flags & 1u) != 0) {
            delete((void*) self, 16);
        }

        void* result = (void*) self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AlwaysTrueBip(bh.__l2.bip* _Arg) {
        bool result = true;
        return result;
    }

    internal static unsafe bh.__l2.bip* ForwardBipAlt(bh.__l2.bip* _Arg) {
        bh.__l2.bip* result = _Arg;
        return result;
    }

    internal static unsafe void ReleaseHrGuard(std.hr.__l2._Guard_type* self) {
        if (*(long*) self != 0) {
            scm(*(long*) self, 16);
        }
    }

    internal static unsafe bh.__l2.bip* ForwardBipVal(bh.__l2.bip* _Val) {
        bh.__l2.bip* result = _Val;
        return result;
    }

    internal static unsafe void SetBipPropertyFromPointer(bh.__l2.bip* _Func, Core.PropertyID* propertyId, void** eventTranslator) {
        NotifyBipProperty(_Func, propertyId, eventTranslator);
    }

    internal static unsafe void ReleaseHqGuard(std.hq.__l2._Guard_type* self) {
        if (*(long*) self != 0) {
            scm(*(long*) self, 16);
        }
    }

    /// <summary>
    /// Reads the property id as an int and dereferences eventTranslator before calling
    /// NotifyPropertyChanged, so both pointers must be valid.
    /// </summary>
    internal static unsafe void NotifyBipProperty(bh.__l2.bip* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
        NotifyPropertyChanged(_Obj, (Core.PropertyID) (*(int*) _Arg1), *eventTranslator);
    }

    internal static unsafe bh.__l2.bip* ForwardBipPointer(bh.__l2.bip* _Arg) {
        bh.__l2.bip* result = _Arg;
        return result;
    }

    internal static unsafe void delete(void* pointer, void* place, dp.__clr_placement_new_t tag) {
    }

    /// <summary>
    /// Returns _Where unchanged and does not read size.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, dp.__clr_placement_new_t tag) {
        void* result = _Where;
        return result;
    }

    /// <summary>
    /// Reinterprets the first 8 bytes of the position as a signed long and converts it to ulong
    /// without a range check. For example, a stored -1 comes back as 18446744073709551615.
    /// </summary>
    internal static unsafe ulong ReadPositionValue(nlohmann.json_abi_v3_12_0.detail.position_t* self) {
        ulong result = (ulong) (*(long*) self);
        return result;
    }
}
