/*
 * Moves data between native-layout memory blocks and JSON documents. Small helpers read and write
 * fields behind raw pointers, free typed arrays by byte count, and release, move or reset buffer,
 * string, iterator and bit-vector storage by viewing one block type as another. Each
 * ReadJson*ByKey method looks a key up in a JsonDocument. Only when ContainsKey finds it does the
 * method pass the value and the target slot to a WriteJson*Node method. Number helpers count
 * decimal digits and pick powers of ten, SkipUtf8Bom checks the first input bytes, and GCHandle
 * helpers keep managed objects in the first eight bytes of a native slot.
 */
using System;

partial class Module1
{
    /// <summary>
    /// Returns the decimal digit count of n and writes the largest power of ten not above n to
    /// *pow10. The thresholds are tested from the top down, so the first match wins. For n = 4567
    /// every check fails until n &gt;= 1000, which gives *pow10 = 1000 and a return of 4. Zero and
    /// every single digit fall through to *pow10 = 1 and a count of 1. A uint stays below 10^10, so
    /// 10 is the largest count and the power always fits. pow10 must point at writable memory.
    /// </summary>
    internal static unsafe int ComputePowerOfTen(uint n, uint* pow10)
    {
        if (n >= 1000000000u)
        {
            *pow10 = 1000000000;
            return 10;
        }
        if (n >= 100000000u)
        {
            *pow10 = 100000000;
            return 9;
        }
        if (n >= 10000000u)
        {
            *pow10 = 10000000;
            return 8;
        }
        if (n >= 1000000u)
        {
            *pow10 = 1000000;
            return 7;
        }
        if (n >= 100000u)
        {
            *pow10 = 100000;
            return 6;
        }
        if (n >= 10000u)
        {
            *pow10 = 10000;
            return 5;
        }
        if (n >= 1000u)
        {
            *pow10 = 1000;
            return 4;
        }
        if (n >= 100u)
        {
            *pow10 = 100;
            return 3;
        }
        if (n >= 10u)
        {
            *pow10 = 10;
            return 2;
        }
        *pow10 = 1;
        return 1;
    }
    /// <summary>
    /// Views the selection as its storage block and hands it on to ReleaseSelectionBase, which
    /// views it as the selection base. Both casts rely on the selection starting with that base
    /// layout.
    /// </summary>
    internal static unsafe void ReleaseSelection(Core.VariableAssignmentSelectionV2* _Arg)
    {
        ReleaseSelectionBase((std.StorageBlock36*)_Arg);
    }
    internal static unsafe void ReleaseSelectionBase(std.StorageBlock36* _Arg)
    {
        DestroySelectionBase((std.SelectionBase*)_Arg);
    }
    /// <summary>
    /// Rebuilds a GCHandle from the 64-bit value in the first eight bytes of self and casts its
    /// target to the view model. A null target yields null, and a target of another type makes the
    /// cast throw InvalidCastException. The handle is not freed here, so the slot keeps owning it.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe UILib.ViewModels.VariablesControlViewModel GetViewModelFromHandle(ViewModelHandle* self)
    {
        UILib.ViewModels.VariablesControlViewModel var_;
        var g = System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)(*(long*)self)) ;
        var_ = ((UILib.ViewModels.VariablesControlViewModel)g.Target);
        return var_;
    }
    /// <summary>
    /// Reads r's HwndSource and stores it as the Target of the GCHandle that self already holds. No
    /// handle is allocated, so self must hold a live handle first, such as one from
    /// AllocateEmptyHwndSourceHandle. Self is returned for chaining.
    /// </summary>
    internal static unsafe InspectorHandle* AssignHwndSourceHandle(InspectorHandle* self, InspectorHandle* r)
    {
        System.Windows.Interop.HwndSource tmp = null;
        tmp = ReadHwndSourceHandle(r);
        var g = System.Runtime.InteropServices.GCHandle.FromIntPtr((System.IntPtr)(*(long*)self));
        g.Target = tmp;
        return (InspectorHandle*)self;
    }
    /// <summary>
    /// Allocates a normal GCHandle with a null target and writes its IntPtr as a 64-bit value over
    /// the first eight bytes of self. The handle stays alive until GCHandle.Free is called on it,
    /// which this method does not do.
    /// </summary>
    [System.Security.SecuritySafeCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe InspectorHandle* AllocateEmptyHwndSourceHandle(InspectorHandle* self)
    {
        *(long*)self = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null)).ToInt64();
        return self;
    }
    /// <summary>
    /// Forwards the block unchanged to the vector destroy routine. The three methods that follow
    /// pass their argument on in the same way.
    /// </summary>
    internal static unsafe void DestroyVariableGroups(std.StorageBlock49* _Arg)
    {
        DestroyVariableGroupVector(_Arg);
    }
    internal static unsafe void DestroyVariableList(std.StorageBlock48* _Arg)
    {
        DestroyVariableVectorList(_Arg);
    }
    internal static unsafe void DestroyNodeBuffer(std.NodeBufferBlock* _Arg)
    {
        DestroyNodeBufferStorage(_Arg);
    }
    internal static unsafe void DestroyVariableContainer(std.VectorSource* _Arg)
    {
        DestroyVariableVector(_Arg);
    }
    /// <summary>
    /// Resets the container through its base view and returns the same pointer so calls can chain.
    /// </summary>
    internal static unsafe std.NodeContainer* ResetNodeContainer(std.NodeContainer* _Arg)
    {
        ResetNodeContainerBase((std.NodeContainerBase*)_Arg);
        return _Arg;
    }
    /// <summary>
    /// A_0 is never read; only the stream buffer's base part is reset.
    /// </summary>
    internal static unsafe std.StreamBuffer* ResetStreamBuffer(std.StreamBuffer* a, void* A_0)
    {
        ResetStreamBufferBase((std.StreamBufferBase*)a);
        return a;
    }
    /// <summary>
    /// MarshalAs U1 makes the bool cross the native boundary as a single byte. The string counts as
    /// empty exactly when its stored size is 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringEmpty(std.NativeString* _this)
    {
        return GetStringSize(_this) == (ulong)(0);
    }
    internal static unsafe std.NativeString* AssignFromCString(std.NativeString* _Left, sbyte* _Ptr)
    {
        return StoreString(_Left, _Ptr);
    }
    internal static unsafe std.NativeString* AssignFromString(std.NativeString* _Left, std.NativeString* _Right)
    {
        return StoreString(_Left, _Right);
    }
    /// <summary>
    /// Returns -1 as a signed int.
    /// </summary>
    internal static int GetNpos()
    {
        return -1;
    }
    internal static unsafe void DestroyJsonNodeBuffer(nlohmann.json_abi_v3_12_0.detail.JsonNodeBuffer* _Arg)
    {
        DestroyJsonBuffer((std.JsonBuffer*)_Arg);
    }
    /// <summary>
    /// Tears a vector down in three steps whose order matters: iterators are orphaned, elements are
    /// destroyed, then the storage is freed. Both the destroy and free calls read the first pointer
    /// in the block as the start of the array. Freeing before destroying would run element cleanup
    /// on released memory.
    /// </summary>
    internal static unsafe void DestroyVariableVector(std.VectorSource* _Arg)
    {
        var _Alproxy = GetVariableContainerBase(_Arg);
        var _Alproxy_ = ((std.VectorBuffer*)_Arg);
        OrphanAllIterators((std._Container_base0*)_Alproxy_);
        DestroyVectorElements(_Alproxy, *((std.SelectionBase**)_Alproxy_));
        FreeVectorStorage(_Alproxy, *((std.SelectionBase**)_Alproxy_));
    }
    internal static unsafe void DestroyJsonBuffer(std.JsonBuffer* _Arg)
    {
        DestroyJsonBufferStorage((std.JsonBufferStorage*)_Arg);
    }
    /// <summary>
    /// Move-assigns in two steps: the left buffer's storage is released first, then the right
    /// buffer's storage is moved in. ForwardJsonBuffer only returns its argument.
    /// </summary>
    internal static unsafe std.JsonBuffer* AssignJsonBuffer(std.JsonBuffer* _Left, std.JsonBuffer* _Right)
    {
        ReleaseJsonBufferStorage((std.JsonBufferStorage*)_Left);
        MoveJsonBufferStorage((std.JsonBufferStorage*)(_Left),(std.JsonBufferStorage*)(ForwardJsonBuffer(_Right)));
        return _Left;
    }
    /// <summary>
    /// When the string shrinks or keeps its size, only the size marker moves. When it grows, the
    /// difference is appended as repeated copies of _Ch. For a size of 3 and _Newsize of 5,
    /// StoreString gets a count of 2.
    /// </summary>
    internal static unsafe void ResizeStringFill(std.NativeString* _this, ulong _Newsize, sbyte _Ch)
    {
        var _Size = GetStringSize(_this);
        if ((_Newsize <= _Size))
        {
            SetStringSize(_this, _Newsize);
        }
        else
        {
            StoreString(_this, (ulong)(_Newsize - _Size), _Ch);
        }
    }
    /// <summary>
    /// Reads through an unsigned view, so bytes 128 to 255 come back as positive ints. The byte
    /// 0xFF gives 255, not -1.
    /// </summary>
    internal static unsafe int ReadUnsignedChar(sbyte* _Ch)
    {
        return (int)*((byte*)_Ch);
    }
    /// <summary>
    /// Keeps only the low byte as a signed char, so an int of 255 comes back as -1.
    /// </summary>
    internal static unsafe sbyte ReadSignedChar(int* _Meta)
    {
        return (sbyte)*_Meta;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(std.ByteIterator* _Left, std.ByteIterator* _Right)
    {
        return !IsEqualIterator(_Left, _Right);
    }
    /// <summary>
    /// The iterator's first field is a raw byte pointer. Each call moves it forward by exactly one
    /// byte and returns the same iterator.
    /// </summary>
    internal static unsafe std.ByteIterator* IncrementIterator(std.ByteIterator* _Left)
    {
        ++*((byte**)_Left);
        return _Left;
    }
    internal static unsafe byte* GetIteratorPointer(std.ByteIterator* _it)
    {
        return *((byte**)_it);
    }
    internal static unsafe void ClearJsonStorage(std.JsonWrapper* _Arg)
    {
        DestroyJsonWrapperStorage((std.JsonWrapperStorage*)_Arg);
    }
    internal static unsafe std.VariableGroupAllocator* GetVariableGroupVectorProxy(std.StorageBlock49* _This)
    {
        return AsVariableGroupView((std.VariableGroupAllocatorView*)_This);
    }
    /// <summary>
    /// Destroys the elements in [_First, _Last) using the allocator view of this vector. The
    /// storage itself is released separately by FreeVariableGroupStorage.
    /// </summary>
    internal static unsafe void AssignVariableGroupRange(std.StorageBlock49* _this, Core.VariableAssignmentParameters.VariableGroup* _First, Core.VariableAssignmentParameters.VariableGroup* _Last)
    {
        DestroyVariableGroupRange(_First, _Last, GetVariableGroupVectorProxy(_this));
    }
    /// <summary>
    /// Frees by byte count at 88 bytes per group, so 3 groups free 264 bytes. _Count must equal the
    /// count used when the block was allocated.
    /// </summary>
    internal static unsafe void FreeVariableGroupStorage(std.VariableGroupAllocator* _this, Core.VariableAssignmentParameters.VariableGroup* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)(_Ptr), (_Count * (ulong)(88)));
    }
    internal static unsafe std.VariableAllocator* GetVariableListProxy(std.StorageBlock48* _This)
    {
        return AsVariableView((std.VariableAllocatorView*)_This);
    }
    internal static unsafe void AssignVariableRange(std.StorageBlock48* _this, Core.VariableAssignmentParameters.Variable* _First, Core.VariableAssignmentParameters.Variable* _Last)
    {
        DestroyVariableRange(_First, _Last, GetVariableListProxy(_this));
    }
    /// <summary>
    /// Frees by byte count at 56 bytes per variable, so 2 variables free 112 bytes. _Count must
    /// match the allocation.
    /// </summary>
    internal static unsafe void FreeVariableStorage(std.VariableAllocator* _this, Core.VariableAssignmentParameters.Variable* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)(_Ptr), (_Count * (ulong)(56)));
    }
    internal static unsafe std.SelectionRangeHandle* AsVectorProxy(std.SelectionRangeView* _This)
    {
        return (std.SelectionRangeHandle*)_This;
    }
    /// <summary>
    /// Frees at 8 bytes per element, so 10 elements free 80 bytes.
    /// </summary>
    internal static unsafe void FreeQiStorage(std.SelectionRangeHandle* _this, std.RangeElement* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)(_Ptr), (_Count * (ulong)(8)));
    }
    internal static unsafe std.VectorAllocator* GetVariableContainerBase(std.VectorSource* _This)
    {
        return AsVariableContainer((std.VectorAllocatorView*)_This);
    }
    internal static unsafe std.TreeNode* ReadPointerValue(std.TreeNodePointer* self)
    {
        return *((std.TreeNode**)self);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualNode(std.ListNodeIterator* _Left, std.ListNodeIterator* _Right)
    {
        return !AreOqEqual(_Left, _Right);
    }
    /// <summary>
    /// Moves the stored pointer by one 16-byte stride. Three calls advance 48 bytes.
    /// </summary>
    internal static unsafe std.ListNodeIterator* AdvanceNode(std.ListNodeIterator* _Left)
    {
        *((byte**)_Left) = *((byte**)_Left) + 16;
        return _Left;
    }
    /// <summary>
    /// Hands _Where to InsertNodeIntoList and returns the same iterator.
    /// </summary>
    internal static unsafe std.ListNodeIterator* InsertNodeAtHead(std.StorageBlock55* _this, std.ListNodeIterator* _Where)
    {
        InsertNodeIntoList(_this, _Where);
        return _Where;
    }
    /// <summary>
    /// Hands _Where to InsertNodeIntoTree, which points it at the container's first stored pointer
    /// and links it to the container.
    /// </summary>
    internal static unsafe std.ListNodeIterator* InsertNodeAtTail(std.StorageBlock55* _this, std.ListNodeIterator* _Where)
    {
        InsertNodeIntoTree(_this, _Where);
        return _Where;
    }
    internal static unsafe std.TreeNodePointer* InsertPointer(std.StorageBlock66* _this, std.TreeNodePointer* _Where)
    {
        BuildPcFromAcs(_this, _Where);
        return _Where;
    }
    internal static unsafe std.ByteIterator* AddIteratorBefore(std.StorageBlock75* _this, std.ByteIterator* _Where)
    {
        InsertIteratorAtFront(_this, _Where);
        return _Where;
    }
    internal static unsafe std.ByteIterator* AddIteratorAfter(std.StorageBlock75* _this, std.ByteIterator* _Where)
    {
        InsertIteratorIntoList(_this, _Where);
        return _Where;
    }
    /// <summary>
    /// Unlike AssignJsonBuffer, this copies from the right buffer instead of moving it, so _Right
    /// keeps its contents. The left storage is still released first.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.JsonBuffer* CopyAssignJsonBuffer(std.JsonBuffer* _Left, std.JsonBuffer* _Right)
    {
        ReleaseJsonBufferStorage((std.JsonBufferStorage*)_Left);
        CopyJsonBufferStorage((std.JsonBufferStorage*)(_Left),_Right);
        return _Left;
    }
    /// <summary>
    /// memset writes _Ch into _Count bytes starting at _First and returns _First. A _Count of 0
    /// writes nothing.
    /// </summary>
    internal static unsafe sbyte* FillCharacters(sbyte* _First, ulong _Count, sbyte _Ch)
    {
        return (sbyte*)(memset(_First, _Ch, (_Count)));
    }
    /// <summary>
    /// Equality is identity of the raw pointers. ValidateIteratorPair has an empty body, so the
    /// address comparison alone decides the result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualIterator(std.ByteIterator* _Left, std.ByteIterator* _Right)
    {
        ValidateIteratorPair(_Left, _Right);
        return *((byte**)_Left) == *((byte**)_Right);
    }
    /// <summary>
    /// Moves backward by negating the offset and reusing AdvanceIterator. An offset of 4 moves the
    /// pointer 4 bytes toward lower addresses.
    /// </summary>
    internal static unsafe std.ByteIterator* OffsetIteratorBackward(std.ByteIterator* _this, long _Off)
    {
        return AdvanceIterator(_this, -_Off);
    }
    internal static unsafe std.VariableGroupAllocator* AsVariableGroupView(std.VariableGroupAllocatorView* _this)
    {
        return (std.VariableGroupAllocator*)_this;
    }
    internal static unsafe std.VariableAllocator* AsVariableView(std.VariableAllocatorView* _this)
    {
        return (std.VariableAllocator*)_this;
    }
    internal static unsafe std.VectorAllocator* AsVariableContainer(std.VectorAllocatorView* _this)
    {
        return (std.VectorAllocator*)_this;
    }
    internal static unsafe std.ListNodeIterator* OffsetNodeBackward(std.ListNodeIterator* _Left, long _Off)
    {
        return OffsetOq(_Left, -_Off);
    }
    /// <summary>
    /// Reads the first pointer stored in the container and uses it, together with the container
    /// itself, to initialize _Where.
    /// </summary>
    internal static unsafe std.ListNodeIterator* InsertNodeIntoTree(std.StorageBlock55* _Cont, std.ListNodeIterator* _Where)
    {
        std.ListContainer* A_0 = (std.ListContainer*)_Cont;
        var _Mycont = ForwardNodeHandle(A_0);
        InitializeNodeIterator(_Where, *((std.ListContainer**)A_0), (std._Container_base0*)_Mycont);
        return _Where;
    }
    /// <summary>
    /// Points _Where at the container's first byte pointer and then links it to the container
    /// through InitializeIterator.
    /// </summary>
    internal static unsafe std.ByteIterator* InsertIteratorIntoList(std.StorageBlock75* _Cont, std.ByteIterator* _Where)
    {
        std.ByteContainer* A_0 = (std.ByteContainer*)_Cont;
        var _Mycont = ForwardListHandle(A_0);
        InitializeIterator(_Where, *((byte**)A_0), (std._Container_base0*)_Mycont);
        return _Where;
    }
    internal static unsafe sbyte* GetStringBuffer(std.StringBufferBlock* _Bx)
    {
        return (sbyte*)(_Bx);
    }
    /// <summary>
    /// The capacity is a constant 512 and does not read _Bx. The data starts at the block's own
    /// address, as GetStringBuffer returns.
    /// </summary>
    internal static unsafe ulong GetStringBufferCapacity(std.StringBufferBlock* _Bx)
    {
        return 512;
    }
    internal static unsafe void ValidateIteratorPair(std.ByteIterator* _Left, std.ByteIterator* _Right)
    {
    }
    /// <summary>
    /// Calls CheckIteratorOffset, which has an empty body, then moves the stored pointer by _Off
    /// bytes in either direction.
    /// </summary>
    internal static unsafe std.ByteIterator* AdvanceIterator(std.ByteIterator* _this, long _Off)
    {
        CheckIteratorOffset(_this, _Off);
        *((byte**)_this) = *((byte**)_this) + _Off;
        return _this;
    }
    /// <summary>
    /// Stores the position first, then registers the owning container through AdoptContainer.
    /// </summary>
    internal static unsafe std.ByteIterator* InitializeIterator(std.ByteIterator* _this, byte* _Parg, std._Container_base0* _Pvector)
    {
        *((byte**)_this) = _Parg;
        AdoptContainer((std._Iterator_base0*)_this,_Pvector);
        return _this;
    }
    internal static unsafe sbyte* GetBufferPointer(std.SmallBufferBlock* _Ax)
    {
        return (sbyte*)(_Ax);
    }
    /// <summary>
    /// A fixed capacity of 64 for the inline buffer that GetBufferPointer returns at the block's
    /// own address.
    /// </summary>
    internal static unsafe ulong GetBufferCapacity(std.SmallBufferBlock* _Ax)
    {
        return 64;
    }
    internal static unsafe void CheckIteratorOffset(std.ByteIterator* _this, long _Off)
    {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNaNValue(double _X)
    {
        // fpclassify numbers NaN as category 2 (FP_NAN).
        return fpclassify(_X) == 2 ? true : false;
    }
    internal static unsafe ulong* ForwardUlongPointer(ulong* _Arg)
    {
        return (ulong*)(_Arg);
    }
    internal static unsafe nlohmann.json_abi_v3_12_0.detail.NumberParser* ForwardJsonPointer(nlohmann.json_abi_v3_12_0.detail.NumberParser* _Arg)
    {
        return (nlohmann.json_abi_v3_12_0.detail.NumberParser*)(_Arg);
    }
    /// <summary>
    /// A strict ordering: it is true only for a negative compare result, so equal strings give
    /// false both ways.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringLess(std.NativeString* _Left, std.NativeString* _Right)
    {
        return CompareStrings(_Left, _Right) < 0 ? true : false;
    }
    /// <summary>
    /// Unlike the other ReadJson*ByKey helpers, this one does not ignore a missing key: it clears
    /// the node, which then ends empty. When the key exists, the node is reset and a fresh value
    /// emplaced before the integer is written. ResetJsonNode's returned pointer is discarded, and
    /// the write goes through the node's own address viewed as a long.
    /// </summary>
    internal static unsafe void ReadJsonObjectIntoNode(nlohmann.json_abi_v3_12_0.JsonDocument* j, std.NodeValue* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            ResetJsonNode(node);
            var jReset = GetValueByKey(j, nodeStr);
            var good = GetNodeAsLongPointer(node);
            WriteJsonIntegerNode(jReset, good);
        }
        else
        {
            ClearNodeContainer((std.NodeContainerBase*)node);
        }
    }
    /// <summary>
    /// A missing key leaves *node untouched, so any value the caller stored beforehand stays as the
    /// default.
    /// </summary>
    internal static unsafe void ReadJsonIntegerByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, long* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            WriteJsonIntegerNode(GetValueByKey(j, nodeStr), node);
        }
    }
    /// <summary>
    /// Same pattern as ReadJsonIntegerByKey: GetValueByKey runs only after ContainsKey succeeds, so
    /// an absent key never reaches it.
    /// </summary>
    internal static unsafe void ReadJsonSelectionByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, std.StorageBlock36* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            WriteJsonSelectionNode(GetValueByKey(j, nodeStr), node);
        }
    }
    internal static unsafe void ReadJsonAgiByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, NativeHandleSlot* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            WriteJsonAgiNode(GetValueByKey(j, nodeStr), node);
        }
    }
    internal static unsafe void ReadJsonAgjByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, std.NativeValueSlot* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            WriteJsonAgjNode(GetValueByKey(j, nodeStr), node);
        }
    }
    /// <summary>
    /// When the key is missing, the double keeps its prior value. When present, WriteJsonDoubleNode
    /// fills it.
    /// </summary>
    internal static unsafe void ReadJsonDoubleByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, double* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            WriteJsonDoubleNode(GetValueByKey(j, nodeStr), node);
        }
    }
    /// <summary>
    /// The variable list is filled only when the key exists. Otherwise its existing elements
    /// remain.
    /// </summary>
    internal static unsafe void ReadJsonVariableListByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, std.StorageBlock48* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            WriteJsonVariableListNode(GetValueByKey(j, nodeStr), node);
        }
    }
    internal static unsafe void ReadJsonVariableGroupsByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, std.StorageBlock49* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            JsonWriteAgl(GetValueByKey(j, nodeStr), node);
        }
    }
    /// <summary>
    /// The selection is passed to JsonWriteSelection only when the key exists.
    /// </summary>
    internal static unsafe void ReadJsonSelectionV2ByKey(nlohmann.json_abi_v3_12_0.JsonDocument* j, Core.VariableAssignmentSelectionV2* node, std.NativeString* nodeStr)
    {
        if (ContainsKey(j, nodeStr))
        {
            JsonWriteSelection(GetValueByKey(j, nodeStr), node);
        }
    }
    /// <summary>
    /// A_0 only chooses this overload and is never read. The allocator base step runs before the
    /// pair storage is initialized.
    /// </summary>
    internal static unsafe std.CompressedPair* InitializeWithZeroArgs(std.CompressedPair* _this, std._Zero_then_variadic_args_t A_0)
    {
        ForwardAllocatorBase((std.AllocatorBase*)(_this));
        InitializePairStorage((std.PairStorage*)(_this));
        return _this;
    }
    /// <summary>
    /// Releases the left storage, then moves in storage taken from a JsonWrapper reached through
    /// IdentityBkw.
    /// </summary>
    internal static unsafe std.JsonBuffer* AssignJsonBufferFromWrapper(std.JsonBuffer* _Left, std.JsonWrapper* _Right)
    {
        ReleaseJsonBufferStorage((std.JsonBufferStorage*)_Left);
        MoveJsonWrapperStorage((std.JsonBufferStorage*)(_Left),(std.JsonWrapperStorage*)(IdentityBkw(_Right)));
        return _Left;
    }
    internal static unsafe nlohmann.json_abi_v3_12_0.detail.OutputAdapter* GetJsonBufferHandle(std.JsonBuffer* _this)
    {
        return ReadJsonBufferPointer((std.JsonBufferStorage*)_this);
    }
    internal static unsafe std.JsonBuffer* ForwardJsonBuffer(std.JsonBuffer* _Arg)
    {
        return (std.JsonBuffer*)(_Arg);
    }
    internal static unsafe void ValidateQiRange(std.RangeElement* _First, std.RangeElement* _Last)
    {
    }
    internal static sbyte ForwardSignedChar(sbyte x)
    {
        return x;
    }
    internal static unsafe std.ListContainer* ForwardNodeHandle(std.ListContainer* _Val)
    {
        return (std.ListContainer*)(_Val);
    }
    internal static unsafe std.ByteContainer* ForwardListHandle(std.ByteContainer* _Val)
    {
        return (std.ByteContainer*)(_Val);
    }
    /// <summary>
    /// Releases the wrapper's storage through its storage view and returns the same pointer.
    /// </summary>
    internal static unsafe std.JsonWrapper* ClearJsonWrapper(std.JsonWrapper* _Left)
    {
        ReleaseJsonWrapperStorage((std.JsonWrapperStorage*)(_Left));
        return _Left;
    }
    internal static unsafe std.StringIterator* AdvanceStringIterator(std.StringIterator* _this, long _Off)
    {
        AdvanceBufferPointer((std.BufferCursor*)(_this),_Off);
        return _this;
    }
    internal static unsafe std.StringIterator* DecrementStringIterator(std.StringIterator* _this)
    {
        DecrementBufferPointer((std.BufferCursor*)(_this));
        return _this;
    }
    internal static unsafe sbyte* GetStringIteratorPointer(std.StringIterator* _this)
    {
        return GetBufferCursor((std.BufferCursor*)(_this));
    }
    /// <summary>
    /// Releases the left wrapper's storage before move-assigning the right one's into it.
    /// </summary>
    internal static unsafe std.JsonWrapper* AssignJsonWrapper(std.JsonWrapper* _Left, std.JsonWrapper* _Right)
    {
        ReleaseJsonWrapperStorage((std.JsonWrapperStorage*)(_Left));
        MoveAssignJsonWrapperStorage((std.JsonWrapperStorage*)(_Left),(std.JsonWrapperStorage*)(IdentityBkw(_Right)));
        return _Left;
    }
    /// <summary>
    /// Returns the magnitude of a negative long as a ulong. For arg2 = -5, -(arg2 + 1) is 4 and
    /// adding 1 gives 5. For long.MinValue, -(arg2 + 1) is long.MaxValue, and adding 1 wraps in
    /// unchecked arithmetic to the bit pattern of 2^63. Negating long.MinValue directly would not
    /// give that value as a long.
    /// </summary>
    internal static unsafe ulong NegateToUnsigned(nlohmann.json_abi_v3_12_0.detail.NumberSerializer* arg1, long arg2)
    {
        return (ulong)(-(arg2 + 1) + 1);
    }
    /// <summary>
    /// Counts decimal digits by testing four ranges per round and dividing by 10000 only when all
    /// fail. For 123456: no range matches, so the value becomes 12 and count becomes 5. Then 12
    /// &lt; 100 returns 6. Zero returns 1.
    /// </summary>
    internal static unsafe uint CountDecimalDigits(nlohmann.json_abi_v3_12_0.detail.NumberSerializer* arg1, ulong arg2)
    {
        var arg2_1 = arg2;
        uint count = 1;
        while (true)
        {
            if (arg2_1 < (ulong)(10))
            {
                return count;
            }
            else if (arg2_1 < (ulong)(100))
            {
                return count + 1;
            }
            else if (arg2_1 < (ulong)(1000))
            {
                return count + 2;
            }
            else if (arg2_1 < (ulong)(10000))
            {
                return count + 3;
            }
            arg2_1 = (arg2_1 / (ulong)(10000));
            count += (uint)(4);
        }
    }
    /// <summary>
    /// Frees at 56 bytes per node. _Count must match the allocation.
    /// </summary>
    internal static unsafe void FreeVariableNodes(std.VectorAllocator* _Al, std.VariableNode* _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)(_Ptr), (_Count * (ulong)(56)));
    }
    internal static unsafe long* GetNodeAsLongPointer(std.NodeValue* _this)
    {
        return (long*)(_this);
    }
    /// <summary>
    /// Points the string iterator at the inline buffer with offset 0. The buffer comes first and
    /// the iterator second, the reverse of most helpers here.
    /// </summary>
    internal static unsafe std.StringIterator* AssignStringIterator(std.SmallBufferBlock* _Ptr, std.StringIterator* _str)
    {
        AssignStringFromChars(_str, (sbyte*)(_Ptr), (ulong)(0));
        return _str;
    }
    /// <summary>
    /// The adapter pointer sits in the first eight bytes of the storage. It is read out as is and
    /// the storage is left unchanged.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.detail.OutputAdapter* ReadJsonBufferPointer(std.JsonBufferStorage* _this)
    {
        return *((nlohmann.json_abi_v3_12_0.detail.OutputAdapter**)_this);
    }
    internal static unsafe std.AllocatorBase* ForwardAllocatorBase(std.AllocatorBase* _this)
    {

        return _this;
    }
    internal static unsafe sbyte* GetStringCStr(std.NativeString* srcPath)
    {
        return GetStringPointer((std.StringStorage*)srcPath);
    }
    internal static unsafe void DestroyIteratorContainer(std.StorageBlock56* _this)
    {
        DestroyJsonNodeVector(_this);
    }
    /// <summary>
    /// Hands the pointer and offset to InitializeBufferCursor.
    /// </summary>
    internal static unsafe std.StringIterator* AssignStringFromChars(std.StringIterator* _this, sbyte* _Parg, ulong _Off)
    {
        InitializeBufferCursor((std.BufferCursor*)(_this),_Parg, _Off);
        return _this;
    }
    /// <summary>
    /// Moves the cursor by _Off bytes in either direction. DecrementBufferPointer is the fixed -1
    /// case.
    /// </summary>
    internal static unsafe std.BufferCursor* AdvanceBufferPointer(std.BufferCursor* _this, long _Off)
    {
        *((byte**)_this) = *((byte**)_this) + _Off;
        return _this;
    }
    internal static unsafe std.BufferCursor* DecrementBufferPointer(std.BufferCursor* _this)
    {
        *((byte**)_this) = *((byte**)_this) - 1;
        return _this;
    }
    internal static unsafe sbyte* GetBufferCursor(std.BufferCursor* _this)
    {
        return *((sbyte**)_this);
    }
    /// <summary>
    /// Writes the node pointer into the iterator's first field, then links the iterator to its list
    /// with AdoptContainer.
    /// </summary>
    internal static unsafe std.NativeBlob8Bytes36* InitializeListIterator(std.NativeBlob8Bytes36* _this, std.NativeBlob48Bytes29* _Pnode, std.NativeBlob16Bytes40* _Plist)
    {
        *((std.NativeBlob48Bytes29**)_this) = _Pnode;
        AdoptContainer((std._Iterator_base0*)_this,_Plist);
        return _this;
    }
    /// <summary>
    /// True exactly when IsStreamBufferValid reports false for the base part.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStreamEmpty(std.StreamBuffer* _this)
    {
        return !IsStreamBufferValid((std.StreamBufferBase*)_this) ? true : false;
    }
    /// <summary>
    /// Reads the element's first byte as a type tag and compares it with 9. No other field is
    /// checked.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsJsonNull(nlohmann.json_abi_v3_12_0.JsonElement* num_constant)
    {
        return (byte)(*((byte*)num_constant)) == 9 ? true : false;
    }
    internal static unsafe sbyte* GetCharBuffer(std.LiteralBuffer* _Ax)
    {
        return (sbyte*)(_Ax);
    }
    /// <summary>
    /// A constant size of 9 that does not read _Ax. The characters start at the block's own
    /// address.
    /// </summary>
    internal static unsafe ulong GetLiteralBufferSize(std.LiteralBuffer* _Ax)
    {
        return 9;
    }
    internal static unsafe sbyte* GetStringData(std.StorageBlock51* _this)
    {
        return *((sbyte**)_this);
    }
    internal static unsafe std.StorageBlock50* ResetVectorBool(std.StorageBlock50* _Arg)
    {
        ResetBoolVectorStorage((std.BoolVectorStorage*)(_Arg));
        return _Arg;
    }
    internal static unsafe sbyte* GetRawCharBuffer(std.RawCharBuffer* _Ax)
    {
        return (sbyte*)(_Ax);
    }
    /// <summary>
    /// A constant 5, independent of _Ax. The same holds for the constant 4 returned by
    /// GetKeywordLength.
    /// </summary>
    internal static unsafe ulong GetRawCharBufferSize(std.RawCharBuffer* _Ax)
    {
        return 5;
    }
    internal static unsafe sbyte* GetKeywordBuffer(std.KeywordBuffer* _Ax)
    {
        return (sbyte*)(_Ax);
    }
    internal static unsafe ulong GetKeywordLength(std.KeywordBuffer* _Ax)
    {
        return 4;
    }
    internal static unsafe std.JsonNodeAllocator* GetJsonNodeVectorProxy(std.StorageBlock56* _Arg)
    {
        return AsVectorHandle((std.JsonNodeAllocatorView*)(_Arg));
    }
    /// <summary>
    /// Passes the element pointer range and the vector's allocator view to NoOpZdRange.
    /// </summary>
    internal static unsafe void AssignJsonNodeRange(std.StorageBlock56* _this, nlohmann.json_abi_v3_12_0.JsonElement** _First, nlohmann.json_abi_v3_12_0.JsonElement** _Last)
    {
        NoOpZdRange(_First, _Last, GetJsonNodeVectorProxy(_this));
    }
    /// <summary>
    /// Frees at 8 bytes per stored element pointer, so 4 pointers free 32 bytes.
    /// </summary>
    internal static unsafe void FreeJsonNodeStorage(std.JsonNodeAllocator* _this, nlohmann.json_abi_v3_12_0.JsonElement** _Ptr, ulong _Count)
    {
        DeallocateBytes((void*)(_Ptr), (_Count * (ulong)(8)));
    }
    /// <summary>
    /// Checks for the UTF-8 byte-order mark EF BB BF. If the first byte is not 239, it is pushed
    /// back and the result is true, so input without a mark parses from its first byte. If the
    /// first byte is 239, the next two bytes must be 187 and 191, or the result is false. Because
    /// &amp;&amp; short-circuits, the third byte is read only when the second matches. Matched mark
    /// bytes stay consumed.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SkipUtf8Bom(nlohmann.json_abi_v3_12_0.detail.InputReader* _this)
    {
        if (GetNextByte(_this) == 239)
        {
            return GetNextByte(_this) == 187 && GetNextByte(_this) == 191 ? true : false;
        }
        UngetCharacter(_this);
        return true;
    }
    /// <summary>
    /// Inserts exactly one element, with count 1, at _Where and returns the same iterator.
    /// </summary>
    internal static unsafe std.BoolIterator* InsertBoolAt(std.StorageBlock50* _this, std.BoolIterator* _Where, std.BoolConstIterator _Arg2, bool* _Val)
    {
        InsertBoolRange(_this, _Where, _Arg2, (ulong)(1), _Val);
        return _Where;
    }
    internal static unsafe std.JsonNodeAllocator* AsVectorHandle(std.JsonNodeAllocatorView* _this)
    {
        return (std.JsonNodeAllocator*)(_this);
    }
    /// <summary>
    /// strtod parses a double from str and sets *endptr just past the characters it used. When
    /// nothing can be converted, strtod returns 0 and sets *endptr to str, so callers can test for
    /// that.
    /// </summary>
    internal static unsafe void ParseDouble(double* d, sbyte* str, sbyte** endptr)
    {
        *d = strtod(str, endptr);
    }
    /// <summary>
    /// Builds an iterator at bit 0 of the first storage word and registers the vector as its owning
    /// container.
    /// </summary>
    internal static unsafe std.BoolIterator* ReturnBoolVectorProxy(std.StorageBlock50* _this, std.BoolIterator* _Left)
    {
        InitializeBoolProxy(_Left, GetBitStoragePointer((std.StorageBlock76*)(_this)), (std._Container_base0*)_this);
        return _Left;
    }
    internal static unsafe std.BoolIterator* InitializeBoolProxy(std.BoolIterator* _this, uint* A_0, std._Container_base0* A_1)
    {
        InitializeBoolIterator((std.BoolConstIterator*)(_this),A_0, A_1);
        return _this;
    }
    internal static unsafe uint* GetUintPointer(std.UintPointerHolder* _this)
    {
        return *((uint**)_this);
    }
    internal static unsafe std.BoolIterator* AdvanceBoolProxy(std.BoolIterator* _this, long _Off)
    {
        AdvanceBitIterator((std.BoolConstIterator*)(_this),_Off);
        return _this;
    }
    /// <summary>
    /// Starts the bit iterator at word _Ptr with bit offset 0.
    /// </summary>
    internal static unsafe std.BoolConstIterator* InitializeBoolIterator(std.BoolConstIterator* _this, uint* _Ptr, std._Container_base0* _Mypvbool)
    {
        InitializeBitIteratorBase((std.BitIteratorBase*)(_this),_Ptr, (ulong)(0), _Mypvbool);
        return _this;
    }
    internal static unsafe int* GetIntPointer(std.IntPointerHolder* _this)
    {
        return *((int**)_this);
    }
    internal static unsafe void AssignStringFromCStr(std.StorageBlock51* _this, sbyte* _Val)
    {
        AssignStringCStr(_this, IdentitySbyte(_Val));
    }
    internal static unsafe uint* GetBitStoragePointer(std.StorageBlock76* _this)
    {
        return IdentityUint((*((uint**)_this)));
    }
    /// <summary>
    /// Only the size is set to 0. SetStringSize decides what happens to the stored characters.
    /// </summary>
    internal static unsafe void ClearString(std.NativeString* _this)
    {
        SetStringSize(_this, 0);
    }
    internal static unsafe void ValidateStringRange(std.StorageBlock51* self, sbyte* A_0, sbyte* A_1)
    {
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsBoolVectorEmpty(std.StorageBlock50* _this)
    {
        return GetBoolVectorSize(_this) == (ulong)(0) ? true : false;
    }
    /// <summary>
    /// The maximum bit count is the storage word count times 32. Counts up to 288230376151711743
    /// multiply without passing 9223372036854775807, the long maximum. Larger counts are clamped to
    /// that value.
    /// </summary>
    internal static unsafe ulong GetBoolVectorMaxSize(std.StorageBlock50* _this)
    {
        var _Size = GetBitStorageSize((std.StorageBlock76*)(_this));
        return _Size <= 288230376151711743 ? _Size * (ulong)(32) : 9223372036854775807;
    }
    internal static unsafe void ResizeBitStorage(std.StorageBlock76* _this, ulong _Newsize, uint* _Val)
    {
        ResizeBitStorageWords(_this, _Newsize, _Val);
    }
    /// <summary>
    /// Rounds up to whole 32-bit words: 33 bits need (33 + 31) / 32 = 2 words, 32 bits need 1, and
    /// 0 bits need 0.
    /// </summary>
    internal static ulong GetWordCountForBits(ulong _Count)
    {
        return (_Count + (ulong)(32) - 1) / (ulong)(32);
    }
    internal static unsafe void ValidateBitReference(std.BoolConstIterator* _this, std.BoolConstIterator* _Right)
    {
    }
    /// <summary>
    /// Returns a fixed cap that does not depend on A_0.
    /// </summary>
    internal static unsafe ulong GetAllocatorMaxSize(std.AllocatorBase* A_0)
    {
        return 4611686018427387903;
    }
    /// <summary>
    /// Initializes the parser over first and last and returns it for chaining.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.detail.NumberParser* ParseJsonRange(nlohmann.json_abi_v3_12_0.detail.NumberParser* _this, sbyte* first, sbyte* last)
    {
        InitializeNumberParser(_this, first, last);
        return _this;
    }
    internal static unsafe double* ForwardDoublePointer(double* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Passes the native string unchanged to SetJsonString together with ToJsonFunction to fill j.
    /// WriteJsonInteger and WriteJsonSelection below work the same way.
    /// </summary>
    internal static unsafe void WriteJsonString2(nlohmann.json_abi_v3_12_0.JsonDocument* j, std.NativeString* val)
    {
        var val_ = ForwardString(val);
        SetJsonString(ToJsonFunction, j, val_);
    }
    internal static unsafe long* ForwardLongPointer(long* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void WriteJsonInteger(nlohmann.json_abi_v3_12_0.JsonDocument* j, long* val)
    {
        var val_ = ForwardLongPointer(val);
        SetJsonInt(ToJsonFunction, j, val_);
    }
    internal static unsafe Core.VariableAssignmentSelectionV2* ForwardSelectionPointer(Core.VariableAssignmentSelectionV2* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void WriteJsonSelection(nlohmann.json_abi_v3_12_0.JsonDocument* j, Core.VariableAssignmentSelectionV2* val)
    {
        var val_ = ForwardSelectionPointer(val);
        SetJsonSelection(ToJsonFunction, j, val_);
    }
    /// <summary>
    /// The total length is strlen(cstr) plus what StrlenConcatRlu returns for the remaining pieces.
    /// cstr must be NUL-terminated for strlen to stop.
    /// </summary>
    internal static unsafe ulong AppendCStringLength(sbyte* cstr, std.NativeString* _Left, Text.StringPiece* arg, std.NativeString* _Right)
    {
        return strlen(cstr) + StrlenConcatRlu(_Left, arg, _Right);
    }
    internal static unsafe Text.StringPiece* ForwardJoPointer(Text.StringPiece* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void ConcatenateStrings(std.NativeString* @out, Text.StringPiece* arg, std.NativeString* _Left, Text.StringPiece* arg1, std.NativeString* _Right)
    {
        StoreString(@out, (sbyte*)ForwardJoPointer(arg));
        var _Right_ = ForwardStringPointer(_Right);
        var arg1_ = ForwardJoPointer(arg1);
        var _Left_ = ForwardStringPointer(_Left);
        WriteStringJo(@out, _Left_, arg1_, _Right_);
    }
    internal static unsafe sbyte** ForwardCStringPointer(sbyte** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Clears before emplacing, so the old value is discarded before the new one is constructed.
    /// The returned pointer views the emplaced value as a long.
    /// </summary>
    internal static unsafe long* ResetJsonNode(std.NodeValue* a)
    {
        ClearNodeContainer((std.NodeContainerBase*)a);
        return (long*)EmplaceNodeValue((std.NodeContainer*)a);
    }
    /// <summary>
    /// Passes the document and the target to SetJsonInt64 and returns v unchanged. The
    /// WriteJson*Node methods below follow the same shape with their own setter.
    /// </summary>
    internal static unsafe long* WriteJsonIntegerNode(nlohmann.json_abi_v3_12_0.JsonDocument* a, long* v)
    {
        SetJsonInt64(a, v);
        return v;
    }
    internal static unsafe std.StorageBlock36* WriteJsonSelectionNode(nlohmann.json_abi_v3_12_0.JsonDocument* a, std.StorageBlock36* v)
    {
        SetJsonAgh(a, v);
        return v;
    }
    internal static unsafe NativeHandleSlot* WriteJsonAgiNode(nlohmann.json_abi_v3_12_0.JsonDocument* a, NativeHandleSlot* v)
    {
        SetJsonAgi(a, v);
        return v;
    }
    internal static unsafe std.NativeValueSlot* WriteJsonAgjNode(nlohmann.json_abi_v3_12_0.JsonDocument* a, std.NativeValueSlot* v)
    {
        SetJsonAgj(a, v);
        return v;
    }
    internal static unsafe double* WriteJsonDoubleNode(nlohmann.json_abi_v3_12_0.JsonDocument* a, double* v)
    {
        SetJsonDouble(a, v);
        return v;
    }
    internal static unsafe std.StorageBlock48* WriteJsonVariableListNode(nlohmann.json_abi_v3_12_0.JsonDocument* a, std.StorageBlock48* v)
    {
        SetJsonAgk(a, v);
        return v;
    }
}
