/*
 * Moves values between nlohmann JSON values and the native containers behind them, working
 * entirely through raw pointers. Most methods hand back their argument unchanged, or reinterpret
 * one pointer type as another. The Write and Set methods chain those helpers to pass a source
 * value by address to routines whose names end in Json. Construct methods build objects in place
 * at a caller-supplied address through PlacementNew, while the Allocate, Free, Release and Delete
 * methods pair byte sizes with element counts. Size helpers bound a count before multiplying it,
 * and the SetJsonValue methods write raw bits into the first bytes of a JSON value slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Copies the float that b points to into the first four bytes of a and returns a. The tag
    /// argument is not read, and b passes through ReturnFloatPointer unchanged before it is
    /// dereferenced.
    /// </summary>
    internal static unsafe std.akl* StoreFloatAt(std.akl* a, std._Zero_then_variadic_args_t unnamed000, float* b)
    {
        *(float*)a = ReturnFloatPointer(b)[0];

        return a;
    }

    /// <summary>
    /// Returns a without reading or writing it; A_0 is ignored, so whatever it points to has no
    /// effect on the result.
    /// </summary>
    internal static unsafe std.adq* ReturnBuffer(std.adq* a, std.adp* A_0)
    {

        return a;
    }

    /// <summary>
    /// Returns the same int address, so a caller can forward the pointer without copying the int
    /// behind it.
    /// </summary>
    internal static unsafe int* ReturnIntPointer(int* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Adds the byte length of cstr, which strlen counts up to its terminator, to the length
    /// CombinedStringLength reports for the other four arguments. For example, a 5-character cstr
    /// plus a reported 12 gives 17.
    /// </summary>
    internal static unsafe ulong CountStringAndTail(sbyte* cstr, std.rt* a, sbyte* b, std.rt* c, d.JsonSerializerContext* e)
    {
        var f = strlen(cstr) + CombinedStringLength(a, b, c, e);

        return f;
    }

    /// <summary>
    /// Returns _Arg unchanged; WriteJsonPointerEntry uses it before reading arg as a byte string.
    /// </summary>
    internal static unsafe d.JsonPointerArg* ReturnJsonPointer(d.JsonPointerArg* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Returns _Arg unchanged; it forwards the serializer context to AppendFormattedString.
    /// </summary>
    internal static unsafe d.JsonSerializerContext* ReturnSerializerContext(d.JsonSerializerContext* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe void WriteJsonPointerEntry(std.rt* @out, d.JsonPointerArg* arg, std.rt* a, sbyte* b, std.rt* c, d.JsonSerializerContext* e)
    {
        rlw(@out, (sbyte*)ReturnJsonPointer(arg));

        std.rt* f;
        sbyte* i;
        std.rt* j;
        d.JsonSerializerContext* m;

        // The four remaining arguments are prepared in reverse order (e, c, b, then a), each
        // through its own forwarding call. They are then passed on in their original order a, b,
        // c, e.
        m = ReturnSerializerContext(e);
        j = slq(c);
        i = slr(b);
        f = ryb(a);
        AppendFormattedString(@out, f, i, j, m);
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe bool* ReturnBoolPointer(bool* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Passes the target a and source v to WriteJsonString, then returns v itself so the caller
    /// keeps the same source address.
    /// </summary>
    internal static unsafe std.rt* SetJsonStringValue(nlohmann.json_abi_v3_12_0.ti* a, std.rt* v)
    {
        WriteJsonString(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Follows the same pattern as SetJsonStringValue for an int: WriteJsonInt receives a and v,
    /// and v comes back.
    /// </summary>
    internal static unsafe int* SetJsonIntValue(nlohmann.json_abi_v3_12_0.ti* a, int* v)
    {
        WriteJsonInt(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Hands the StorageBlock62 source to WriteJsonBool with target a and returns it unchanged.
    /// </summary>
    internal static unsafe std.StorageBlock62* SetJsonBoolValue(nlohmann.json_abi_v3_12_0.ti* a, std.StorageBlock62* v)
    {
        WriteJsonBool(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Hands the variable item to WriteVariableItemJson with target a, then returns v.
    /// </summary>
    internal static unsafe Core.VariableItem* SetJsonVariableItem(nlohmann.json_abi_v3_12_0.ti* a, Core.VariableItem* v)
    {
        WriteVariableItemJson(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Calls ReadAafJson with a and v, then returns v unchanged.
    /// </summary>
    internal static unsafe std.StorageBlock53* SetJsonArrayValue(nlohmann.json_abi_v3_12_0.ti* a, std.StorageBlock53* v)
    {
        ReadAafJson(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Calls ReadWzJson with a and v, then returns v unchanged.
    /// </summary>
    internal static unsafe std.StorageBlock38* SetJsonObjectValue(nlohmann.json_abi_v3_12_0.ti* a, std.StorageBlock38* v)
    {
        ReadWzJson(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Calls ReadVariableAssignmentItemJson with a and v, then returns v.
    /// </summary>
    internal static unsafe Core.VariableAssignmentItem* SetJsonAssignmentItem(nlohmann.json_abi_v3_12_0.ti* a, Core.VariableAssignmentItem* v)
    {
        ReadVariableAssignmentItemJson(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Calls ReadVariableAssignmentSelectionJson with a and v, then returns v.
    /// </summary>
    internal static unsafe Core.VariableAssignmentSelection* SetJsonAssignmentSelection(nlohmann.json_abi_v3_12_0.ti* a, Core.VariableAssignmentSelection* v)
    {
        ReadVariableAssignmentSelectionJson(a, v);

        var b = v;

        return b;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe Core.VariableAssignmentParameters.Variable.var_type_value_t* ReturnVariableTypeValue(Core.VariableAssignmentParameters.Variable.var_type_value_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe d.JsonOutputRef* ReturnJsonOutputRef(d.JsonOutputRef* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe d.JsonKeyRef* ReturnJsonKeyRef(d.JsonKeyRef* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe d.JsonTokenArg* ReturnJsonTokenArg(d.JsonTokenArg* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Builds a 32-byte object in place at _Ptr. PlacementNew supplies the address, and
    /// InitJsonArray then runs sti on it with no source. The allocator tag is not read.
    /// </summary>
    internal static unsafe void ConstructJsonNodeArray(std.aet* unnamed000, nlohmann.json_abi_v3_12_0.acp* _Ptr)
    {
        InitJsonArray((nlohmann.json_abi_v3_12_0.acp*)PlacementNew(32ul, ToVoidPointer(_Ptr)));
    }

    /// <summary>
    /// Adds strlen(cstr) to CStringLengthWithReserve of the string that *a points to. Because a is
    /// dereferenced, it must point at a valid string pointer.
    /// </summary>
    internal static unsafe ulong CountStringAndPointer(sbyte* cstr, sbyte** a)
    {
        var b = strlen(cstr) + CStringLengthWithReserve(*a);

        return b;
    }

    internal static unsafe d.JsonValueHandle* ReturnJsonValueHandle(d.JsonValueHandle* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe void WriteJsonValueHandle(std.rt* @out, d.JsonValueHandle* arg, sbyte** a)
    {
        rlw(@out, (sbyte*)ReturnJsonValueHandle(arg));
        AssignFromCStringPointer(@out, slt(a));
    }

    internal static unsafe d.JsonStringArg* ReturnJsonStringArg(d.JsonStringArg* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Runs the same two steps as WriteJsonValueHandle, with a JsonStringArg as the first piece.
    /// </summary>
    internal static unsafe void WriteJsonStringArg(std.rt* @out, d.JsonStringArg* arg, sbyte** a)
    {
        rlw(@out, (sbyte*)ReturnJsonStringArg(arg));
        AssignFromCStringPointer(@out, slt(a));
    }

    /// <summary>
    /// Adds strlen(cstr) to the length StringLengthWithKey reports for the string a and the key b.
    /// </summary>
    internal static unsafe ulong CountStringAndKey(sbyte* cstr, std.rt* a, d.JsonKeyRef* b)
    {
        var c = strlen(cstr) + StringLengthWithKey(a, b);

        return c;
    }

    internal static unsafe void WriteJsonTokenKey(std.rt* @out, d.JsonTokenArg* arg, std.rt* a, d.JsonKeyRef* b)
    {
        rlw(@out, (sbyte*)ReturnJsonTokenArg(arg));

        std.rt* c;
        d.JsonKeyRef* e;

        e = ReturnJsonKeyRef(b);
        c = ryb(a);
        AppendKeyedString(@out, c, e);
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.detail.value_t* ReturnJsonValueType(nlohmann.json_abi_v3_12_0.detail.value_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.ti.json_value* ReturnJsonValueUnion(nlohmann.json_abi_v3_12_0.ti.json_value* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe std.RunList* ReturnPairArg(std.RunList* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe std.abp* ReturnPairBuffer(std.abp* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Does nothing; the pointer slot _Obj is left as it is.
    /// </summary>
    internal static unsafe void NoOpDestroyFirst(std.afd** _Obj)
    {
    }

    /// <summary>
    /// Does nothing; the pointer slot _Obj is left as it is.
    /// </summary>
    internal static unsafe void NoOpDestroySecond(std.afh** _Obj)
    {
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.acn* ReturnJsonObjectArg(nlohmann.json_abi_v3_12_0.acn* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Copy-constructs a 40-byte object in place at _Ptr: sru receives the new address and the
    /// source a. The allocator tag is not read.
    /// </summary>
    internal static unsafe void ConstructJsonObjectCopy(std.aep* unnamed000, nlohmann.json_abi_v3_12_0.acn* _Ptr, nlohmann.json_abi_v3_12_0.acn* a)
    {
        sru((nlohmann.json_abi_v3_12_0.acn*)PlacementNew(40ul, ToAcnVoidPointer(_Ptr)), ReturnJsonObjectArg(a));
    }

    internal static unsafe std.StorageBlock55* ReturnNodeArg(std.StorageBlock55* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Copy-constructs a 24-byte object in place at _Ptr through rtb, with a as the source.
    /// </summary>
    internal static unsafe void ConstructNodeCopy(std.aer* unnamed000, std.StorageBlock55* _Ptr, std.StorageBlock55* a)
    {
        rtb((std.StorageBlock55*)PlacementNew(24ul, ToAcoVoidPointer(_Ptr)), ReturnNodeArg(a));
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.acp* ReturnJsonArrayArg(nlohmann.json_abi_v3_12_0.acp* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Copy-constructs a 32-byte object in place at _Ptr; AssignJsonArray copies from a through
    /// sti.
    /// </summary>
    internal static unsafe void ConstructJsonArrayCopy(std.aet* unnamed000, nlohmann.json_abi_v3_12_0.acp* _Ptr, nlohmann.json_abi_v3_12_0.acp* a)
    {
        AssignJsonArray((nlohmann.json_abi_v3_12_0.acp*)PlacementNew(32ul, ToVoidPointer(_Ptr)), ReturnJsonArrayArg(a));
    }

    internal static unsafe std.mq* ReturnIteratorArg(std.mq* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Reinterprets the iterator address as void* without changing its value.
    /// </summary>
    internal static unsafe void* IteratorToPointer(std.acq* _It)
    {
        var a = (void*)_It;

        return a;
    }

    /// <summary>
    /// Moves _Where by _Off elements through AdvanceIteratorOffset; each step ends up as 48 bytes
    /// in AdvancePcByOffset.
    /// </summary>
    internal static unsafe void AdvanceIterator(std.mq* _Where, long _Off)
    {
        AdvanceIteratorOffset(_Where, _Off);
    }

    /// <summary>
    /// Empty body: no element between _First and _Last is touched.
    /// </summary>
    internal static unsafe void NoOpRangeStrings(std.rt** _First, std.rt** _Last)
    {
    }

    internal static unsafe ulong* ReturnUlongArg(ulong* _Val)
    {
        var a = _Val;

        return a;
    }

    /// <summary>
    /// Reinterprets the ulong address as void* unchanged.
    /// </summary>
    internal static unsafe void* UlongPointerToVoid(ulong* _It)
    {
        var a = (void*)_It;

        return a;
    }

    internal static unsafe ulong* ReturnUlongPointer(ulong* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Empty body: the int pointers in the range are left alone.
    /// </summary>
    internal static unsafe void NoOpRangeInts(int** _First, int** _Last)
    {
    }

    internal static unsafe char** ReturnCharPointerArg(char** _Val)
    {
        var a = _Val;

        return a;
    }

    /// <summary>
    /// Reinterprets the char** address as void* unchanged.
    /// </summary>
    internal static unsafe void* CharPointerToVoid(char** _It)
    {
        var a = (void*)_It;

        return a;
    }

    internal static unsafe char** ReturnCharPointerCopy(char** _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe char** ReturnCharPointerAlias(char** _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe sbyte** ReturnSbytePointerArg(sbyte** _Val)
    {
        var a = _Val;

        return a;
    }

    /// <summary>
    /// Reinterprets the sbyte** address as void* unchanged.
    /// </summary>
    internal static unsafe void* SbytePointerToVoid(sbyte** _It)
    {
        var a = (void*)_It;

        return a;
    }

    internal static unsafe sbyte** ReturnSbytePointerCopy(sbyte** _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe sbyte** ReturnSbytePointerAlias(sbyte** _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Empty body: the range is left untouched.
    /// </summary>
    internal static unsafe void NoOpRangeMf(std.mf** _First, std.mf** _Last)
    {
    }

    internal static unsafe std.adp* ReturnPairValue(std.adp* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Builds the pair in place at a. PassAdnPointer initializes a, viewed as adn, from _Val1, and
    /// ssz then runs on the same address viewed as alr. The method returns a.
    /// </summary>
    internal static unsafe std.adm* ConstructPairFromValue(std.adm* a, std._One_then_variadic_args_t unnamed000, std.adp* _Val1)
    {
        PassAdnPointer((std.adn*)a, ReturnPairValue(_Val1));
        ssz((std.alr*)a);

        return a;
    }

    internal static unsafe std._Zero_then_variadic_args_t* ReturnZeroTagArg(std._Zero_then_variadic_args_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe float* ReturnFloatPointer(float* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Passes the list data, plus the 64-bit value stored in its first eight bytes, to szd.
    /// _List_data must therefore have at least eight readable bytes.
    /// </summary>
    internal static unsafe void ConstructFromListData(std.ahs* a, std.afi* _List_data)
    {
        szd(a, _List_data, *(long*)_List_data);
    }

    /// <summary>
    /// Empty body: no node in the range is touched.
    /// </summary>
    internal static unsafe void NoOpRangeNodes(std.ng* _First, std.ng* _Last)
    {
    }

    /// <summary>
    /// Reinterprets the string address as void* unchanged; ConstructStringFromText uses it to reach
    /// PlacementNew.
    /// </summary>
    internal static unsafe void* StringPointerToVoid(std.rt* _It)
    {
        var a = (void*)_It;

        return a;
    }

    internal static unsafe std.adx* ReturnAdxArg(std.adx* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe void NoOpRangeNi(std.ni* _First, std.ni* _Last)
    {
    }

    internal static unsafe void NoOpRangeNd(std.nd** _First, std.nd** _Last)
    {
    }

    /// <summary>
    /// Placement-constructs a 24-byte object at _Ptr and calls rtb on it with no second argument.
    /// Unlike ConstructNodeCopy, nothing is copied into it.
    /// </summary>
    internal static unsafe void DestroyNodeBuffer(std.aer* unnamed000, std.StorageBlock55* _Ptr)
    {
        rtb((std.StorageBlock55*)PlacementNew(24ul, ToAcoVoidPointer(_Ptr)));
    }

    internal static unsafe d.JsonTextArg* ReturnJsonTextArg(d.JsonTextArg* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// Placement-constructs a 32-byte object at _Ptr and passes it to rma, with a read as a byte
    /// string.
    /// </summary>
    internal static unsafe void ConstructStringFromText(std.adx* unnamed000, std.rt* _Ptr, d.JsonTextArg* a)
    {
        rma((std.rt*)PlacementNew(32ul, StringPointerToVoid(_Ptr)), (sbyte*)ReturnJsonTextArg(a));
    }

    /// <summary>
    /// Placement-constructs a 40-byte object at _Ptr and calls sru on it with no source argument.
    /// </summary>
    internal static unsafe void DestroyJsonObjectBuffer(std.aep* unnamed000, nlohmann.json_abi_v3_12_0.acn* _Ptr)
    {
        sru((nlohmann.json_abi_v3_12_0.acn*)PlacementNew(40ul, ToAcnVoidPointer(_Ptr)));
    }

    internal static unsafe void* JsonValueToVoid(nlohmann.json_abi_v3_12_0.ti* _It)
    {
        var a = (void*)_It;

        return a;
    }

    internal static unsafe void* JsonZdToVoid(nlohmann.json_abi_v3_12_0.zd* _It)
    {
        var a = (void*)_It;

        return a;
    }

    /// <summary>
    /// Performs an exchange: it writes the 64-bit pointer held in *_New_val into *_Val and returns
    /// what *_Val held before. For example, if *_Val is P and *_New_val is Q, afterwards *_Val is
    /// Q, the result is P, and *_New_val still holds Q.
    /// </summary>
    internal static unsafe std.NativeBlob80Bytes31* SwapPointerValue(std.NativeBlob80Bytes31** _Val, std.NativeBlob80Bytes31** _New_val)
    {
        std.NativeBlob80Bytes31* a;

        // The old value is saved before the store. Swapping these two lines would return the new
        // pointer instead of the old one.
        var b = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        a = (std.NativeBlob80Bytes31*)b;

        return a;
    }

    internal static unsafe std.abp* ReturnPairPointerArg(std.abp* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe std.afd** ReturnNodePointerSlot(std.afd** _Val)
    {
        var a = _Val;

        return a;
    }

    internal static unsafe void* NodePointerToVoid(std.afd** _It)
    {
        var a = (void*)_It;

        return a;
    }

    internal static unsafe std.afd** ReturnNodePointerAlias(std.afd** _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe void NoOpRangeNm(std.nm** _First, std.nm** _Last)
    {
    }

    /// <summary>
    /// Passes flag 0 to DeleteIteratorBuffer, so only ssa runs on _Ptr and its 48 bytes are not
    /// handed to delete.
    /// </summary>
    internal static unsafe void ReleaseIteratorBuffer(std.adw* unnamed000, std.acq* _Ptr)
    {
        DeleteIteratorBuffer(_Ptr, 0u);
    }

    internal static unsafe std.afn* ReturnAfnArg(std.afn* _Val)
    {
        var a = _Val;

        return a;
    }

    /// <summary>
    /// Passes flag 0 to DeleteAfnBuffer, so ssb runs but the 96 bytes are not freed.
    /// </summary>
    internal static unsafe void ReleaseAfnBuffer(std.adt* unnamed000, std.afn* _Ptr)
    {
        DeleteAfnBuffer(_Ptr, 0u);
    }

    /// <summary>
    /// Performs the same exchange as SwapPointerValue, reading the new value through a void** slot.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.acn* SwapJsonObjectPointer(nlohmann.json_abi_v3_12_0.acn** _Val, void** _New_val)
    {
        nlohmann.json_abi_v3_12_0.acn* a;

        var b = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        a = (nlohmann.json_abi_v3_12_0.acn*)b;

        return a;
    }

    internal static unsafe std.StorageBlock55* SwapNodePointer(std.StorageBlock55** _Val, void** _New_val)
    {
        std.StorageBlock55* a;

        var b = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        a = (std.StorageBlock55*)b;

        return a;
    }

    /// <summary>
    /// Placement-constructs an 8-byte slot at _Obj and copies into it the 64-bit pointer found at
    /// a. Both addresses pass through forwarding helpers first.
    /// </summary>
    internal static unsafe void AssignHandlePointer(std.afh** _Obj, std.afh** a)
    {

        *(long*)PlacementNew(8ul, ToAfhVoidPointer(PassAfhPointerPointer(_Obj))) = *(long*)PassAfhPointerPointerAlt(a);
    }

    /// <summary>
    /// Performs the same exchange as SwapPointerValue for afh pointers.
    /// </summary>
    internal static unsafe std.afh* SwapHandlePointer(std.afh** _Val, std.afh** _New_val)
    {
        std.afh* a;

        var b = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        a = (std.afh*)b;

        return a;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.acp* SwapJsonArrayPointer(nlohmann.json_abi_v3_12_0.acp** _Val, void** _New_val)
    {
        nlohmann.json_abi_v3_12_0.acp* a;

        var b = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        a = (nlohmann.json_abi_v3_12_0.acp*)b;

        return a;
    }

    internal static unsafe std.StorageBlock57* ReturnAekArg(std.StorageBlock57* _Val)
    {
        var a = _Val;

        return a;
    }

    internal static unsafe std.StorageBlock55* ReturnNodeCopy(std.StorageBlock55* _Val)
    {
        var a = _Val;

        return a;
    }

    /// <summary>
    /// Turns an element count into a byte size for 40-byte elements.
    /// </summary>
    internal static ulong ComputeSize40(ulong _Count)
    {
        ulong a;

        // The bound is ulong.MaxValue / 40 rounded down (18446744073709551615 / 40 =
        // 461168601842738790.375). That is the largest count whose product with 40 still fits in
        // 64 bits.
        var b = 461168601842738790ul;
        if (_Count > b )
        {
            // A count over the bound is sent to rco before the multiplication.
            rco();
        }


        a = _Count * 40ul;


        return a;
    }

    internal static ulong ComputeSize24(ulong _Count)
    {
        ulong a;

        // The bound is ulong.MaxValue / 24 rounded down (…/24 = 768614336404564650.6), so count *
        // 24 cannot wrap.
        var b = 768614336404564650ul;
        if (_Count > b )
        {
            rco();
        }


        a = _Count * 24ul;


        return a;
    }

    /// <summary>
    /// Loads the iterator pointer stored at _It; _It itself must be dereferenceable.
    /// </summary>
    internal static unsafe std.acq* LoadIteratorPointer(std.acq** _It)
    {
        std.acq* a;

        a = *_It;

        return a;
    }

    internal static ulong ComputeSize48(ulong _Count)
    {
        ulong a;

        // The bound is ulong.MaxValue / 48 rounded down (…/48 = 384307168202282325.3), which keeps
        // count * 48 within 64 bits.
        var b = 384307168202282325ul;
        if (_Count > b )
        {
            rco();
        }


        a = _Count * 48ul;


        return a;
    }

    internal static unsafe std.rt* LoadStringPointer(std.rt** _It)
    {
        std.rt* a;

        a = *_It;

        return a;
    }

    internal static ulong ComputeSize4(ulong _Count)
    {
        ulong a;

        // The bound is ulong.MaxValue / 4 rounded down. For example, a count of
        // 4611686018427387904 exceeds it and goes to rco.
        var b = 4611686018427387903ul;
        if (_Count > b )
        {
            rco();
        }


        a = _Count * 4ul;


        return a;
    }

    /// <summary>
    /// Returns true only when both sizes match and ski reports 0 over _Left_size bytes. The
    /// &amp;&amp; stops at a size mismatch, so ski is not called then. For example, "abc" against
    /// "abd" (both size 3) gives a nonzero ski result and so false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SameBytes(sbyte* _Left, ulong _Left_size, sbyte* _Right, ulong _Right_size)
    {
        int a;

        if (_Left_size == _Right_size && ski(_Left, _Right, _Left_size) == 0)
        {
            a = 1;
        }
        else
        {
            a = 0;
        }

        var b = a != 0;

        return b;
    }

    internal static unsafe std.NativeBlob16Bytes40* ReturnAjeArg(std.NativeBlob16Bytes40* _Val)
    {
        var a = _Val;

        return a;
    }

    internal static unsafe void NoOpRangeBytes(byte* _First, byte* _Last, std.ajp* _Al)
    {
    }

    /// <summary>
    /// Copy-assigns A_0 into a through sti, with both viewed as StorageBlock66, and returns a for
    /// chaining.
    /// </summary>
    [SpecialName]
    internal static unsafe nlohmann.json_abi_v3_12_0.acp* AssignJsonArray(nlohmann.json_abi_v3_12_0.acp* a, nlohmann.json_abi_v3_12_0.acp* A_0)
    {

        sti((std.StorageBlock66*)a, (std.StorageBlock66*)A_0);

        return a;
    }

    /// <summary>
    /// Always runs ssa on a first. The 48 bytes are passed to delete only when bit 0 of A_0 is set:
    /// flags 1 or 3 free them, 0 or 2 do not. The address is returned in both cases.
    /// </summary>
    internal static unsafe void* DeleteIteratorBuffer(std.acq* a, uint A_0)
    {
        ssa(a);

        if ((A_0 & 1u) != 0u)
        {
            delete(a, 48ul);
        }


        var b = (void*)a;

        return b;
    }

    /// <summary>
    /// Same pattern as DeleteIteratorBuffer: ssb runs first, and the 96-byte delete happens only
    /// when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteAfnBuffer(std.afn* a, uint A_0)
    {
        ssb(a);

        if ((A_0 & 1u) != 0u)
        {
            delete(a, 96ul);
        }


        var b = (void*)a;

        return b;
    }

    /// <summary>
    /// Reinterprets the mf address as a var_type_value_t pointer without moving it.
    /// </summary>
    internal static unsafe Core.VariableAssignmentParameters.Variable.var_type_value_t* CastToVariableTypeValue(std.mf* _Val)
    {
        Core.VariableAssignmentParameters.Variable.var_type_value_t* a;

        a = (Core.VariableAssignmentParameters.Variable.var_type_value_t*)_Val;

        return a;
    }

    internal static unsafe std.nh* ReturnNhArg(std.nh* a)
    {

        var b = a;

        return b;
    }

    internal static unsafe std.nh* ReturnNhCopy(std.nh* a)
    {

        var b = a;

        return b;
    }

    /// <summary>
    /// Reads the 64-bit container pointer stored in a and calls rtt with it and _Val routed through
    /// sdm. Returning a lets repeated calls keep targeting the same container.
    /// </summary>
    internal static unsafe std.nh* AppendNhValue(std.nh* a, nlohmann.json_abi_v3_12_0.zd* _Val)
    {
        var e = *(long*)a;

        std.nh* b;

        nlohmann.json_abi_v3_12_0.zd* d;

        d = sdm(_Val);
        rtt(e, d);

        b = a;

        return b;
    }

    /// <summary>
    /// Allocates through sdq the byte count ComputeSize24 derives, so 10 elements request 240
    /// bytes. The allocator argument is not read.
    /// </summary>
    internal static unsafe std.StorageBlock57* AllocateAekBuffer(std.aej* _Al, ulong _Count)
    {
        std.StorageBlock57* a;

        a = (std.StorageBlock57*)sdq(ComputeSize24(_Count));

        return a;
    }

    /// <summary>
    /// Allocates through sdq the byte count that sfs derives from _Count.
    /// </summary>
    internal static unsafe std.aen* AllocateAenBuffer(std.aem* _Al, ulong _Count)
    {
        std.aen* a;

        a = (std.aen*)sdq(sfs(_Count));

        return a;
    }

    internal static unsafe std.nf* ReturnNfArg(std.nf* a)
    {

        var b = a;

        return b;
    }

    internal static unsafe std.nf* ReturnNfCopy(std.nf* a)
    {

        var b = a;

        return b;
    }

    /// <summary>
    /// Follows the same pattern as AppendNhValue: the container pointer stored in a goes to rsx
    /// with _Val routed through rzr.
    /// </summary>
    internal static unsafe std.nf* AppendNfValue(std.nf* a, nlohmann.json_abi_v3_12_0.ti* _Val)
    {
        var e = *(long*)a;

        std.nf* b;

        nlohmann.json_abi_v3_12_0.ti* d;

        d = rzr(_Val);
        rsx(e, d);

        b = a;

        return b;
    }

    /// <summary>
    /// Emplaces into b at _Where, with a reinterpreted as afe, and returns b.
    /// </summary>
    internal static unsafe std.als* InsertIntoAls(std.xc* a, std.als* b, std.afd* _Where)
    {
        EmplaceAls(b, _Where, PassAfePointer((std.afe*)a));

        var c = b;

        return c;
    }

    /// <summary>
    /// Forwards to AdvancePcByOffset on the same address and returns a.
    /// </summary>
    internal static unsafe std.mq* AdvanceIteratorOffset(std.mq* a, long _Off)
    {
        AdvancePcByOffset((std.pc*)a, _Off);

        var b = a;

        return b;
    }

    /// <summary>
    /// Default-initializes the array storage through sti with no source and returns a.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.acp* InitJsonArray(nlohmann.json_abi_v3_12_0.acp* a)
    {
        sti((std.StorageBlock66*)a);

        return a;
    }

    internal static uint ReturnUintArg(uint _Uval)
    {
        uint a;

        a = _Uval;

        return a;
    }

    /// <summary>
    /// EmplaceAls and EmplaceAlx form a chain ending in rup. Each step reinterprets the same
    /// address as the next type, so no data moves between the layers.
    /// </summary>
    internal static unsafe std.als* EmplaceAls(std.als* a, std.afd* A_0, std.afe* A_1)
    {

        EmplaceAlx((std.alx*)a, A_0, A_1);

        return a;
    }

    internal static unsafe std.alx* EmplaceAlx(std.alx* a, std.afd* A_0, std.afe* A_1)
    {

        rup((std.afj*)a, A_0, A_1);

        return a;
    }

    /// <summary>
    /// Calls roa on the held pointer only when it is non-zero, so an empty holder releases nothing.
    /// </summary>
    internal static unsafe void ReleaseAlyBuffer(std.NativeBlob8Bytes02* a)
    {
        if (*(long*)a != 0L)
        {
            roa(*(long*)a);
        }
    }

    /// <summary>
    /// Calls slc only for a non-zero held pointer.
    /// </summary>
    internal static unsafe void ReleaseAlzBuffer(std.NativeBlob8Bytes10* a)
    {
        if (*(long*)a != 0L)
        {
            slc(*(long*)a);
        }
    }

    /// <summary>
    /// Calls rnn only for a non-zero held pointer.
    /// </summary>
    internal static unsafe void ReleaseAmaBuffer(std.NativeBlob8Bytes07* a)
    {
        if (*(long*)a != 0L)
        {
            rnn(*(long*)a);
        }
    }

    /// <summary>
    /// Calls skv only for a non-zero held pointer.
    /// </summary>
    internal static unsafe void ReleaseAmbBuffer(std.NativeBlob8Bytes09* a)
    {
        if (*(long*)a != 0L)
        {
            skv(*(long*)a);
        }
    }

    /// <summary>
    /// Calls rvc only for a non-zero held pointer.
    /// </summary>
    internal static unsafe void ReleaseAmcBuffer(std.NativeBlob8Bytes03* a)
    {
        if (*(long*)a != 0L)
        {
            rvc(*(long*)a);
        }
    }

    /// <summary>
    /// Reads the float held in the first four bytes of a, reached through WyToFloatPointer.
    /// </summary>
    internal static unsafe float ReadFloatFromWy(std.wy* a)
    {
        var b = WyToFloatPointer(a)[0];

        return b;
    }

    /// <summary>
    /// Returns a unchanged; _Al is not read.
    /// </summary>
    internal static unsafe std.adt* ReturnAdtArg(std.adt* a, std.adt* _Al)
    {

        var b = a;

        return b;
    }

    /// <summary>
    /// Allocates through sdq the byte count that GetMaxElementCount returns for _Count.
    /// </summary>
    internal static unsafe std.afh* AllocateAfhBuffer(std.adt* a, ulong _Count)
    {
        std.afh* b;

        b = (std.afh*)sdq(GetMaxElementCount(_Count));

        return b;
    }

    /// <summary>
    /// Releases _Count * 112 bytes at _Ptr through scm; for example, 3 elements give 336 bytes.
    /// </summary>
    internal static unsafe void FreeAfhBuffer(std.adt* a, std.afh* _Ptr, ulong _Count)
    {
        scm(_Ptr, _Count * 112ul);
    }

    internal static unsafe std.amh* ReturnAmhArg(std.amh* a)
    {

        return a;
    }

    /// <summary>
    /// Moves the pointer stored in a by _Off elements of 48 bytes: _Off 2 adds 96 and _Off -1
    /// subtracts 48. NoOpAdvancePc runs first and changes nothing.
    /// </summary>
    internal static unsafe std.pc* AdvancePcByOffset(std.pc* a, long _Off)
    {

        NoOpAdvancePc(a, _Off);
        *(long*)a += _Off * 48L;

        var b = a;

        return b;
    }

    internal static unsafe std.adw* ReturnAdwArg(std.adw* a, std.adw* _Al)
    {

        var b = a;

        return b;
    }

    internal static unsafe std.afk* ReturnAfkArg(std.afk* a, std.afk* _Al)
    {

        var b = a;

        return b;
    }

    internal static unsafe std.adx* ReturnAdxPair(std.adx* a, std.adx* _Al)
    {

        var b = a;

        return b;
    }

    /// <summary>
    /// Converts by casting a to ajy and then to ajp, without changing the address.
    /// </summary>
    internal static unsafe std.ajp* ConvertToAjp(std.StorageBlock75* a)
    {
        std.ajp* b;

        b = ConvertToAjpPointer((std.ajy*)a);

        return b;
    }

    internal static unsafe std.ajp* ReturnAjpArg(std.ajp* a, std.ajp* _Al)
    {

        var b = a;

        return b;
    }

    /// <summary>
    /// Picks the capacity for growing to _Newsize. It grows the value from swb (c) by half, caps
    /// the result at the value from suz (f), and never returns less than _Newsize.
    /// </summary>
    internal static unsafe ulong ComputeGrowthCapacity(std.StorageBlock53* a, ulong _Newsize)
    {
        ulong b;

        var c = swb(a);

        ulong e;

        var f = suz(a);
        // Comparing c with f - c / 2 avoids computing c + c / 2, which could overflow near the
        // cap. When this test holds, f is the result.
        if (c > f - c / 2ul)
        {
            b = f;
        }
        else
        {
            // For example, with c = 10, e = 15: a _Newsize of 12 gives 15 and a _Newsize of 20
            // gives 20.
            e = c + c / 2ul;
            if (e < _Newsize)
            {
                b = _Newsize;
            }
            else
            {
                b = e;
            }
        }

        return b;
    }

    internal static unsafe std.aeb* ReturnAebArg(std.aeb* a, std.aeb* _Al)
    {

        var b = a;

        return b;
    }

    /// <summary>
    /// Calls swf on the stored target only when it is non-zero, so a guard whose target is zero
    /// does nothing.
    /// </summary>
    internal static unsafe void ReleaseClearGuard(std.wy._Clear_guard* a)
    {
        if (*(long*)a != 0L)
        {
            swf(*(long*)a);
        }
    }

    /// <summary>
    /// Stores the target's address in the guard's first eight bytes; ReleaseClearGuard later reads
    /// it from there.
    /// </summary>
    internal static unsafe std.wy._Clear_guard* SetClearGuardTarget(std.wy._Clear_guard* a, std.wy* _Target_)
    {

        *(long*)a = (long)_Target_;

        return a;
    }

    /// <summary>
    /// Runs svj on the same address viewed as afj and returns a.
    /// </summary>
    internal static unsafe std.nd* AdvanceNd(std.nd* a)
    {

        svj((std.afj*)a);

        var b = a;

        return b;
    }

    /// <summary>
    /// Uses IteratorToMf, so the result is 16 bytes past the node that a refers to.
    /// </summary>
    internal static unsafe std.mf* NdToMf(std.nd* a)
    {
        std.mf* b;

        b = IteratorToMf((std.afj*)a);

        return b;
    }

    /// <summary>
    /// Returns the negation of EqualIterators.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualIterators(std.afj* a, std.afj* _Right)
    {
        int c;

        if (!EqualIterators(a, _Right))
        {
            c = 1;
        }
        else
        {
            c = 0;
        }

        var b = c != 0;

        return b;
    }

    /// <summary>
    /// Two iterators are equal when their first 64-bit words match, meaning they refer to the same
    /// node address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualIterators(std.afj* a, std.afj* _Right)
    {
        int c;

        if (*(long*)a == *(long*)_Right)
        {
            c = 1;
        }
        else
        {
            c = 0;
        }

        var b = c != 0;

        return b;
    }

    /// <summary>
    /// The element sits 16 bytes past the node address stored in a; a node at 4096 yields 4112.
    /// </summary>
    internal static unsafe std.mf* IteratorToMf(std.afj* a)
    {
        std.mf* b;

        b = (std.mf*)(*(long*)a + 16L);

        return b;
    }

    /// <summary>
    /// Reinterprets a as a float pointer through AdoToFloatPointer.
    /// </summary>
    internal static unsafe float* WyToFloatPointer(std.wy* a)
    {
        float* b;

        b = AdoToFloatPointer((std.NativeBlob4Bytes54*)a);

        return b;
    }

    /// <summary>
    /// Reinterprets a as adq through AeuToAdq, without moving it.
    /// </summary>
    internal static unsafe std.adq* XcToAdq(std.xc* a)
    {
        std.adq* b;

        b = AeuToAdq((std.aeu*)a);

        return b;
    }

    /// <summary>
    /// Returns ulong.MaxValue / 56 rounded down, which matches the 56 bytes per element that
    /// FreeAdqBuffer uses. A_0 is not read.
    /// </summary>
    internal static unsafe ulong MaxBufferCount(std.adq* A_0)
    {
        ulong a;

        a = 329406144173384850ul;

        return a;
    }

    /// <summary>
    /// Releases _Count * 56 bytes at _Ptr through scm.
    /// </summary>
    internal static unsafe void FreeAdqBuffer(std.adq* a, std.afd* _Ptr, ulong _Count)
    {
        scm(_Ptr, _Count * 56ul);
    }

    internal static unsafe float* XaToFloatPointer(std.xa* a)
    {
        float* b;

        b = AfuToFloatPointer((std.NativeBlob4Bytes55*)a);

        return b;
    }

    /// <summary>
    /// Builds the aew part of a with a default one-then-variadic tag and _Al, then runs swh on the
    /// whole object.
    /// </summary>
    internal static unsafe std.xe* ConstructXe(std.xe* a, std.amh* _Al)
    {
        std._One_then_variadic_args_t b = default;

        ConstructAewWithValue((std.aew*)a, b, _Al);
        swh(a);

        return a;
    }

    /// <summary>
    /// Empty body; AdvancePcByOffset calls it before the pointer arithmetic.
    /// </summary>
    internal static unsafe void NoOpAdvancePc(std.pc* a, long _Off)
    {


    }

    /// <summary>
    /// Stores the value rbx returns in the iterator's first eight bytes.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* InitPrimitiveIterator(nlohmann.json_abi_v3_12_0.detail.primitive_iterator_t* a)
    {
        *(long*)a = rbx();

        return a;
    }

    /// <summary>
    /// Reads the JSON value pointer stored in a through ReadOqValue.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.ti* NgToJsonValue(std.ng* a)
    {
        nlohmann.json_abi_v3_12_0.ti* b;

        b = ReadOqValue((std.oq*)a);

        return b;
    }

    /// <summary>
    /// Stores taz(value) in the slot's first eight bytes. Every SetJsonValue method writes the same
    /// bytes, so each one overwrites what another stored.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueObject(nlohmann.json_abi_v3_12_0.zd.json_value* a, nlohmann.json_abi_v3_12_0.acn* value)
    {
        *(long*)a = taz(value);

        return a;
    }

    /// <summary>
    /// Stores tbc(value) in the shared first eight bytes.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueArray(nlohmann.json_abi_v3_12_0.zd.json_value* a, std.StorageBlock57* value)
    {
        *(long*)a = tbc(value);

        return a;
    }

    /// <summary>
    /// Stores tbf(value) in the shared first eight bytes.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueString(nlohmann.json_abi_v3_12_0.zd.json_value* a, std.aen* value)
    {
        *(long*)a = tbf(value);

        return a;
    }

    /// <summary>
    /// Stores tbi(value) in the shared first eight bytes.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueStringPointer(nlohmann.json_abi_v3_12_0.zd.json_value* a, std.rt* value)
    {
        *(long*)a = tbi(value);

        return a;
    }

    /// <summary>
    /// Writes the double's eight bytes directly into the slot.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueDouble(nlohmann.json_abi_v3_12_0.zd.json_value* a, double v)
    {

        *(double*)a = v;

        return a;
    }

    /// <summary>
    /// Keeps the bit pattern unchanged: ulong.MaxValue is stored as long -1 and reads back as the
    /// same ulong.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueUnsigned(nlohmann.json_abi_v3_12_0.zd.json_value* a, ulong v)
    {

        *(long*)a = (long)v;

        return a;
    }

    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueInteger(nlohmann.json_abi_v3_12_0.zd.json_value* a, long v)
    {

        *(long*)a = v;

        return a;
    }

    /// <summary>
    /// Writes a single byte; the other seven bytes of the slot keep their earlier contents.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.zd.json_value* SetJsonValueBoolean(nlohmann.json_abi_v3_12_0.zd.json_value* a, [MarshalAs(UnmanagedType.U1)] bool v)
    {

        *(bool*)a = v;

        return a;
    }

    /// <summary>
    /// Reinterprets a as ajp without changing the address.
    /// </summary>
    internal static unsafe std.ajp* ConvertToAjpPointer(std.ajy* a)
    {
        std.ajp* b;

        b = (std.ajp*)a;

        return b;
    }

    /// <summary>
    /// Allocates through sdq the byte count that sdv derives from _Count.
    /// </summary>
    internal static unsafe byte* AllocateByteBuffer(std.ajp* a, ulong _Count)
    {
        byte* b;

        b = (byte*)sdq(sdv(_Count));

        return b;
    }

    /// <summary>
    /// Returns ulong.MaxValue / 4 rounded down, the same bound ComputeSize4 uses for the int
    /// buffers of AllocateIntBuffer.
    /// </summary>
    internal static unsafe ulong MaxAebCount(std.aeb* A_0)
    {
        ulong a;

        a = 4611686018427387903ul;

        return a;
    }

    /// <summary>
    /// Allocates _Count * 4 bytes for ints, with the count bounded by ComputeSize4.
    /// </summary>
    internal static unsafe int* AllocateIntBuffer(std.aeb* a, ulong _Count)
    {
        int* b;

        b = (int*)sdq(ComputeSize4(_Count));

        return b;
    }

    /// <summary>
    /// Zeroes the stored pointer through ClearPcPointer and returns a.
    /// </summary>
    internal static unsafe std.mq* ResetPcIterator(std.mq* a)
    {
        ClearPcPointer((std.pc*)a);

        return a;
    }

    internal static unsafe std.ng* ResetNgArg(std.ng* a)
    {
        ClearOqPointer((std.oq*)a);

        return a;
    }

    internal static unsafe std.adn* AdmToAdn(std.adm* a)
    {
        std.adn* b;

        b = (std.adn*)a;

        return b;
    }

    /// <summary>
    /// Returns ulong.MaxValue / 8 rounded down, the largest count whose product with eight still
    /// fits in 64 bits.
    /// </summary>
    internal static unsafe ulong MaxAdnCount(std.adn* A_0)
    {
        ulong a;

        a = 2305843009213693951ul;

        return a;
    }

    internal static unsafe std.adq* AeuToAdq(std.aeu* a)
    {
        std.adq* b;

        b = (std.adq*)a;

        return b;
    }

    internal static unsafe float* AdoToFloatPointer(std.NativeBlob4Bytes54* a)
    {
        float* b;

        b = (float*)a;

        return b;
    }

    internal static unsafe float* AfuToFloatPointer(std.NativeBlob4Bytes55* a)
    {
        float* b;

        b = (float*)a;

        return b;
    }

    /// <summary>
    /// Writes zero into the first eight bytes and returns a.
    /// </summary>
    internal static unsafe std.pc* ClearPcPointer(std.pc* a)
    {
        *(long*)a = 0L;

        return a;
    }

    /// <summary>
    /// Loads the 64-bit word at a as a JSON value address.
    /// </summary>
    internal static unsafe nlohmann.json_abi_v3_12_0.ti* ReadOqValue(std.oq* a)
    {

        nlohmann.json_abi_v3_12_0.ti* b;

        b = (nlohmann.json_abi_v3_12_0.ti*)*(long*)a;

        return b;
    }

    /// <summary>
    /// Writes zero into the first eight bytes and returns a.
    /// </summary>
    internal static unsafe std.oq* ClearOqPointer(std.oq* a)
    {

        *(long*)a = 0L;

        return a;
    }

    internal static unsafe std.afm* PdToAfm(std.NativeBlob16Bytes14* a)
    {
        std.afm* b;

        b = AfrToAfm((std.afr*)a);

        return b;
    }

    internal static unsafe std.afm* AfrToAfm(std.afr* a)
    {
        std.afm* b;

        b = (std.afm*)a;

        return b;
    }

    /// <summary>
    /// Empty body; a is not touched.
    /// </summary>
    internal static unsafe void NoOpAfe(std.afe* a)
    {


    }

    /// <summary>
    /// Passes j through PassJsonPointerAlt, then calls ReadStringJson with efo, that pointer and
    /// val.
    /// </summary>
    internal static unsafe void WriteJsonString(nlohmann.json_abi_v3_12_0.ti* j, std.rt* val)
    {
        nlohmann.json_abi_v3_12_0.ti* a;

        a = PassJsonPointerAlt(j);
        ReadStringJson(efo, a, val);
    }

    /// <summary>
    /// Same pattern as WriteJsonString, with ReadVariableAssignmentStateJson as the callee.
    /// </summary>
    internal static unsafe void WriteJsonAssignmentState(nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentState* val)
    {
        nlohmann.json_abi_v3_12_0.ti* a;

        a = PassJsonPointerAlt(j);
        ReadVariableAssignmentStateJson(efo, a, val);
    }

    /// <summary>
    /// Calls riz on j with sme(val); the to_json_fn argument a is not read.
    /// </summary>
    internal static unsafe void WriteJsonSelection(nlohmann.json_abi_v3_12_0.detail.to_json_fn* a, nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentSelection* val)
    {
        riz(j, sme(val));
    }

    internal static unsafe std.StringBuffer* ReturnRuArg(std.StringBuffer* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe qz_anls_res_gp_uid_t.col_t* ReturnColArg(qz_anls_res_gp_uid_t.col_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe qz_anls_res_gp_uid_t.row_t* ReturnRowArg(qz_anls_res_gp_uid_t.row_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe qz_anls_res_gp_uid_t.ReplicaType* ReturnRepArg(qz_anls_res_gp_uid_t.ReplicaType* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe qz_anls_res_gp_uid_t.var_t* ReturnVarArg(qz_anls_res_gp_uid_t.var_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe qz_anls_res_gp_uid_t.model_t* ReturnModelArg(qz_anls_res_gp_uid_t.model_t* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe int* ReturnIntCopy(int* _Arg)
    {
        var a = _Arg;

        return a;
    }

    internal static unsafe int* ReturnIntAlias(int* _Arg)
    {
        var a = _Arg;

        return a;
    }

    /// <summary>
    /// val passes through ReturnIntAlias unchanged, and WriteIntJson then receives efl, j and that
    /// pointer.
    /// </summary>
    internal static unsafe void WriteJsonIntAlt(nlohmann.json_abi_v3_12_0.ti* j, int* val)
    {
        int* a;

        a = ReturnIntAlias(val);
        WriteIntJson(efl, j, a);
    }

    /// <summary>
    /// Passes j through PassJsonPointerAlt, then calls ReadIntJson with efo and val.
    /// </summary>
    internal static unsafe void WriteJsonInt(nlohmann.json_abi_v3_12_0.ti* j, int* val)
    {
        nlohmann.json_abi_v3_12_0.ti* a;

        a = PassJsonPointerAlt(j);
        ReadIntJson(efo, a, val);
    }

    /// <summary>
    /// Passes j through PassJsonPointerAlt, then calls ReadZbJson with efo and the StorageBlock62
    /// source.
    /// </summary>
    internal static unsafe void WriteJsonBool(nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock62* val)
    {
        nlohmann.json_abi_v3_12_0.ti* a;

        a = PassJsonPointerAlt(j);
        ReadZbJson(efo, a, val);
    }
}
