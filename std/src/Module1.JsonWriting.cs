/*
 * Connects values laid out as native structs and reached through raw pointers to a JSON library
 * and to managed Window objects. Most methods are thin adapters. Some return their pointer
 * argument unchanged, some construct a value in memory the caller supplies, and writers unwrap a
 * pointer and forward it to another Module1 routine such as riy, wlq or riz. Several accessors
 * read a type tag or a stored pointer straight from the first byte or first eight bytes of a
 * struct, so they depend on that layout. Assign methods release the destination's current content
 * before copying or moving into it, and release methods free their own storage only when bit 0 of
 * flags is set.
 */
using System.Runtime.InteropServices;
using nlohmann.json_abi_v3_12_0;
using nlohmann.json_abi_v3_12_0.detail;
using Core.VariableAssignmentSelectionV2;
using bmd = nlohmann.json_abi_v3_12_0.ep.__l2.bmd;
using qy = nlohmann.json_abi_v3_12_0.eq.__l2.qy;
using bpd = bc.__l2.bpd;

internal unsafe partial class Module1
{
    /// <summary>
    /// Turns the integer from _dsign into a bool: any nonzero result gives true and zero gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool signbit(double _X)
    {
        return Module1._dsign(_X) != 0;
    }

    /// <summary>
    /// Returns its argument unchanged. Like the other As*Pointer helpers here, it only fixes the
    /// pointer's static type for the caller and does no conversion or null check.
    /// </summary>
    internal static NativeHandleSlot* AsAgiPointer(NativeHandleSlot* _Val)
    {
        NativeHandleSlot* result = _Val;
        return result;
    }

    internal static VariableAssignmentSelectionItem* AsSelectionItemPointer(VariableAssignmentSelectionItem* _Arg)
    {
        VariableAssignmentSelectionItem* result = _Arg;
        return result;
    }

    /// <summary>
    /// Ignores tag and passes j, together with whatever vzy derives from val, to riy.
    /// WriteVariableGroupJson has the same shape but uses waa.
    /// </summary>
    internal static void WriteVariableJson(from_json_fn* tag, ti* j, Core.VariableAssignmentParameters.Variable* val)
    {
        Module1.riy(j, Module1.vzy(val));
    }

    internal static void WriteVariableGroupJson(from_json_fn* tag, ti* j, Core.VariableAssignmentParameters.VariableGroup* val)
    {
        Module1.riy(j, Module1.waa(val));
    }

    /// <summary>
    /// The four scalar writers share one path: the value pointer goes through an identity helper
    /// and then to the WriteIntegralJson overload that matches the pointer type it returns. The tag
    /// is never read.
    /// </summary>
    internal static void WriteBoolJson(from_json_fn* tag, zd* j, bool* val)
    {
        Module1.WriteIntegralJson(j, Module1.IdentityBoolPtr(val));
    }

    internal static void WriteDoubleJson(from_json_fn* tag, zd* j, double* val)
    {
        Module1.WriteIntegralJson(j, Module1.ForwardDoublePointer(val));
    }

    internal static void WriteInt64Json(from_json_fn* tag, zd* j, long* val)
    {
        Module1.WriteIntegralJson(j, Module1.IdentityLongPtr(val));
    }

    internal static void WriteUInt64Json(from_json_fn* tag, zd* j, ulong* val)
    {
        Module1.WriteIntegralJson(j, Module1.IdentityUlongPtr(val));
    }

    internal static BjtBuffer* AsBjtPointer(BjtBuffer* _Arg)
    {
        BjtBuffer* result = _Arg;
        return result;
    }

    /// <summary>
    /// Writes in two steps, in this order: rlw first receives the address of arg as a raw sbyte
    /// pointer, then AssignFromCStringPointer receives the pointer that slt produces from text.
    /// WriteBjuString and WriteNzString repeat the same order.
    /// </summary>
    internal static void WriteBjtString(std.rt* @out, BjtBuffer* arg, sbyte** text)
    {
        Module1.rlw(@out, (sbyte*)Module1.AsBjtPointer(arg));
        Module1.AssignFromCStringPointer(@out, Module1.slt(text));
    }

    internal static ast* AsJsonAstPointer(ast* _Arg)
    {
        ast* result = _Arg;
        return result;
    }

    /// <summary>
    /// Has no effect for any pair of arguments, including null ones.
    /// </summary>
    internal static void NoOpRangeQr(VectorBase* _First, VectorBase* _Last)
    {
    }

    /// <summary>
    /// Stores the value computed by wkz into the first eight bytes of self as a 64-bit integer,
    /// overwriting what was there, and returns self so the call can be chained.
    /// </summary>
    internal static ti.json_value* WriteJsonValueInt64(ti.json_value* self, acn* value)
    {
        *(long*)self = (long)Module1.wkz(Module1.AsAcnPointer(value));
        return self;
    }

    /// <summary>
    /// The WriteIntegralJson overloads each forward unchanged to one routine per pointer type:
    /// long* goes to wlq, ulong* to wlr and double* to wls.
    /// </summary>
    internal static void WriteIntegralJson(zd* j, long* val)
    {
        Module1.wlq(j, val);
    }

    internal static void WriteIntegralJson(zd* j, ulong* val)
    {
        Module1.wlr(j, val);
    }

    internal static void WriteIntegralJson(zd* j, double* val)
    {
        Module1.wls(j, val);
    }

    /// <summary>
    /// Fills self from _Cont through vgv after reinterpreting the container as NativeBlob16Bytes14.
    /// The callee takes the container first and the destination second.
    /// </summary>
    internal static NativeBlob8Bytes18* AppendAmlFromPd(NativeBlob8Bytes18* self, std.aen* _Cont)
    {
        Module1.vgv((NativeBlob16Bytes14*)_Cont, self);
        NativeBlob8Bytes18* result = self;
        return result;
    }

    internal static NativeBlob8Bytes18* AppendAmlFromPdAlt(NativeBlob8Bytes18* self, std.aen* _Cont)
    {
        Module1.ConstructAmlFromPd((NativeBlob16Bytes14*)_Cont, self);
        NativeBlob8Bytes18* result = self;
        return result;
    }

    internal static std.op* CopyOpFromContainer(std.op* self, StorageBlock57* _Cont)
    {
        Module1.CopyContainerIterator(_Cont, self);
        std.op* result = self;
        return result;
    }

    internal static std.op* CopyOpFromContainerAlt(std.op* self, StorageBlock57* _Cont)
    {
        Module1.rto(_Cont, self);
        std.op* result = self;
        return result;
    }

    /// <summary>
    /// Reads the pointer stored in the first eight bytes of self and passes it to rrw with obj and
    /// a count of 1. The Bmc, Bmd and Avl variants follow the same pattern with rru or rrs.
    /// </summary>
    internal static void DestroyBmbNode(bmb* self, acp* obj)
    {
        Module1.rrw(*(long*)self, obj, 1UL);
    }

    /// <summary>
    /// Overwrites the first eight bytes of self with the address of b, discarding the earlier value
    /// without releasing it, and returns self.
    /// </summary>
    internal static bmb* AssignBmbPointer(bmb* self, std.aet* b)
    {
        *(long*)self = (long)b;
        return self;
    }

    internal static void DestroyBmcNode(bmc* self, StorageBlock55* obj)
    {
        Module1.rru(*(long*)self, obj, 1UL);
    }

    internal static bmc* AssignBmcPointer(bmc* self, std.aer* b)
    {
        *(long*)self = (long)b;
        return self;
    }

    /// <summary>
    /// Hands the range _First to _Last and _Dest to wmb, with the value ruz derives from self as
    /// the last argument, and returns the pointer wmb gives back.
    /// </summary>
    internal static ti* CopyJsonRange(StorageBlock55* self, std.qt _First, std.qt _Last, ti* _Dest)
    {
        return Module1.wmb(_First, _Last, _Dest, Module1.ruz(self));
    }

    /// <summary>
    /// The identity call on _Val1 discards its result, so only the tdg call on self changes state.
    /// </summary>
    internal static std.aey* ConstructPairFromValue(std.aey* self, std._One_then_variadic_args_t __unnamed000, std.adw* _Val1)
    {
        Module1.AsAdwPointer(_Val1);
        Module1.tdg((std.agv*)self);
        return self;
    }

    internal static acn* AsAcnPointer(acn* _Arg)
    {
        acn* result = _Arg;
        return result;
    }

    internal static void DestroyBmdNode(bmd* self, acn* obj)
    {
        Module1.rrs(*(long*)self, obj, 1UL);
    }

    internal static bmd* AssignBmdPointer(bmd* self, std.aep* b)
    {
        *(long*)self = (long)b;
        return self;
    }

    /// <summary>
    /// Compares the requested capacity with the bound sjh reports for self. Only a larger request
    /// triggers sjc, and suo runs in every case. For example, if sjh returns 100, a request of 150
    /// reaches sjc first, while 80 goes straight to suo.
    /// </summary>
    internal static void ReserveCapacity(StorageBlock66* self, ulong _Newcapacity)
    {
        if (_Newcapacity > Module1.sjh(self))
        {
            Module1.sjc();
        }
        Module1.suo(self, _Newcapacity);
    }

    /// <summary>
    /// Passes ClearOp the eight-byte value at the start of self and a container base that is just
    /// self reinterpreted, then returns target.
    /// </summary>
    internal static std.op* CopyContainerIterator(StorageBlock57* self, std.op* target)
    {
        std.op* result;
        std.ahd* _Val = Module1.AsAhdPointer((std.ahd*)self);
        long _Mycont = *(long*)self;
        Module1.ClearOp(target, _Mycont, (std._Container_base0*)_Val);
        result = target;
        return result;
    }

    /// <summary>
    /// Takes the rvv result for self, reads the pointer in its first eight bytes as std.aff*, and
    /// hands both to ResetAmlWithRange on target.
    /// </summary>
    internal static NativeBlob8Bytes18* ConstructAmlFromPd(NativeBlob16Bytes14* self, NativeBlob8Bytes18* target)
    {
        NativeBlob8Bytes18* result;
        NativeBlob16Bytes42* _Val = Module1.rvv(self);
        Module1.ResetAmlWithRange(target, (std.aff*)*(long*)_Val, _Val);
        result = target;
        return result;
    }

    /// <summary>
    /// Tests only the first byte of self, the same byte GetValueType casts to value_t, and passes
    /// when it equals 4. IsNumberFloat and IsNumberUnsigned compare that byte with 7 and 6.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBooleanValue(zd* self)
    {
        return *(byte*)self == 4;
    }

    internal static bmd* AsBmdPointer(std.bmh* self)
    {
        bmd* result = (bmd*)self;
        return result;
    }

    internal static bmc* AsBmcPointer(std.bmi* self)
    {
        bmc* result = (bmc*)self;
        return result;
    }

    internal static bmb* AsBmbPointer(std.bmj* self)
    {
        bmb* result = (bmb*)self;
        return result;
    }

    /// <summary>
    /// The four typed storage getters all call wjo with offset 0 and only reinterpret the returned
    /// address, so for a given self they return the same location. The caller must pick the getter
    /// that matches the stored kind.
    /// </summary>
    internal static bool* GetBoolStorage(zd* self)
    {
        return (bool*)Module1.wjo(self, 0L);
    }

    internal static NativeBlob8Bytes18* AsAmlPointer(NativeBlob8Bytes18* _Arg)
    {
        NativeBlob8Bytes18* result = _Arg;
        return result;
    }

    internal static std.op* AsOpPointer(std.op* _Arg)
    {
        std.op* result = _Arg;
        return result;
    }

    internal static std.qt* AsQtPointer(std.qt* _It)
    {
        std.qt* result = _It;
        return result;
    }

    internal static std.adw* AsAdwPointer(std.adw* _Arg)
    {
        std.adw* result = _Arg;
        return result;
    }

    internal static acn* AsAcnPointerAlt(acn* _Arg)
    {
        acn* result = _Arg;
        return result;
    }

    /// <summary>
    /// Constructs in place at _Ptr. PlacementNew ignores the size 40 and returns that address, then
    /// ahga initializes the memory from source. The first parameter is not used.
    /// </summary>
    internal static void ConstructAcnCopy(std.aep* __unnamed000, acn* _Ptr, acn* source)
    {
        Module1.ahga((acn*)Module1.PlacementNew(40UL, Module1.ToAcnVoidPointer(_Ptr), default(cl.__clr_placement_new_t)), Module1.AsAcnPointerAlt(source));
    }

    internal static std.ahd* AsAhdPointer(std.ahd* _Val)
    {
        std.ahd* result = _Val;
        return result;
    }

    /// <summary>
    /// Reads the tag from the first byte with no range check, so any byte value becomes a value_t.
    /// </summary>
    internal static value_t GetValueType(zd* self)
    {
        return (value_t)(*(byte*)self);
    }

    internal static ulong* GetUInt64Storage(zd* self)
    {
        return (ulong*)Module1.wjo(self, 0L);
    }

    internal static long* GetInt64Storage(zd* self)
    {
        return (long*)Module1.wjo(self, 0L);
    }

    internal static double* GetDoubleStorage(zd* self)
    {
        return (double*)Module1.wjo(self, 0L);
    }

    internal static BjuBuffer* AsBjuPointer(BjuBuffer* _Arg)
    {
        BjuBuffer* result = _Arg;
        return result;
    }

    internal static void WriteBjuString(std.rt* @out, BjuBuffer* arg, sbyte** text)
    {
        Module1.rlw(@out, (sbyte*)Module1.AsBjuPointer(arg));
        Module1.AssignFromCStringPointer(@out, Module1.slt(text));
    }

    internal static acp* ConstructAcpRange(acp* self, NativeBlob8Bytes18 first, NativeBlob8Bytes18 last, std.adw* alloc)
    {
        Module1.wnc((StorageBlock66*)self, first, last, alloc);
        return self;
    }

    internal static zd* GetJsonFromOp(std.op* _It)
    {
        return Module1.GetJsonFromIterator(_It);
    }

    internal static std.ajp* AsAjpPointer(std.ajp* _Arg)
    {
        std.ajp* result = _Arg;
        return result;
    }

    /// <summary>
    /// Exchanges one pointer: copies the eight bytes at _New_val into *_Val and returns what was
    /// there before. For example, if *_Val holds A and *_New_val holds B, afterwards *_Val holds B
    /// and A is returned.
    /// </summary>
    internal static byte* SwapPointers(byte** _Val, void** _New_val)
    {
        byte* result;
        byte* _Old_val = *_Val;
        *(long*)_Val = *(long*)_New_val;
        result = _Old_val;
        return result;
    }

    /// <summary>
    /// Reads the three pointer values in the order end, last, first but passes them to tdk as
    /// first, last, end. _Val1 only goes through ReturnAjpPointer and never reaches tdk.
    /// </summary>
    internal static std.ajy* ConstructAjyFromRange(std.ajy* self, std._One_then_variadic_args_t __unnamed000, std.ajp* _Val1, byte** first, byte** last, byte** end)
    {
        Module1.ReturnAjpPointer(_Val1);
        long firstValue;
        long lastValue;
        long endValue = *(long*)Module1.AsBytePointerPointer(end);
        lastValue = *(long*)Module1.AsBytePointerPointer(last);
        firstValue = *(long*)Module1.AsBytePointerPointer(first);
        Module1.tdk((std.aou*)self, firstValue, lastValue, endValue);
        return self;
    }

    /// <summary>
    /// Takes the first eight bytes of the iterator as its position and lets sev turn that value
    /// into the element pointer. GetJsonFromOp is a plain forward to this method.
    /// </summary>
    internal static zd* GetJsonFromIterator(std.op* self)
    {
        return Module1.sev(*(long*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumberFloat(zd* self)
    {
        return *(byte*)self == 7;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNumberUnsigned(zd* self)
    {
        return *(byte*)self == 6;
    }

    internal static bmb* AsBmbPointerAlt(bmb* _Arg)
    {
        bmb* result = _Arg;
        return result;
    }

    internal static NativeBlob8Bytes38* AssignOwFromAml(NativeBlob8Bytes38* self, NativeBlob8Bytes18* _It)
    {
        Module1.CopyOwFromAml(_It, self);
        NativeBlob8Bytes38* result = self;
        return result;
    }

    internal static bmc* AsBmcPointerAlt(bmc* _Arg)
    {
        bmc* result = _Arg;
        return result;
    }

    internal static void NoOpOpRange(std.op* _First, std.op* _Last)
    {
    }

    /// <summary>
    /// Constructs in place at _Ptr. The 16 passed to PlacementNew is unused, and wnp initializes
    /// the address from wbw applied to source.
    /// </summary>
    internal static void ConstructJsonFromAri(std.afk* __unnamed000, ti* _Ptr, VectorHandle* source)
    {
        Module1.wnp((ti*)Module1.PlacementNew(16UL, Module1.JsonValueToVoid(_Ptr), default(cl.__clr_placement_new_t)), Module1.wbw(source));
    }

    internal static bmd* AsBmdPointerAlt(bmd* _Arg)
    {
        bmd* result = _Arg;
        return result;
    }

    internal static byte** AsBytePointerPointer(byte** _Arg)
    {
        byte** result = _Arg;
        return result;
    }

    /// <summary>
    /// GetContainerBase returns null for every input, so ClearOw always gets a null parent, along
    /// with the eight-byte value at the start of self.
    /// </summary>
    internal static NativeBlob8Bytes38* CopyOwFromAml(NativeBlob8Bytes18* self, NativeBlob8Bytes38* target)
    {
        NativeBlob8Bytes38* result;
        std._Container_base0* _Parent = Module1.GetContainerBase((std._Iterator_base0*)self);
        long _Ptr = *(long*)self;
        Module1.ClearOw(target, _Ptr, (NativeBlob16Bytes42*)_Parent);
        result = target;
        return result;
    }

    internal static void NoOpAmlRange(NativeBlob8Bytes18* _First, NativeBlob8Bytes18* _Last)
    {
    }

    internal static ti* CopyZdRange(StorageBlock55* self, zd* _First, zd* _Last, ti* _Dest)
    {
        return Module1.wnu(_First, _Last, _Dest, Module1.ruz(self));
    }

    /// <summary>
    /// Unwraps val with wbw, then calls WriteAriWithSerializer with Module1.efl as the tag. That
    /// method ignores the tag and applies wbw again to the pointer it receives before calling woc.
    /// </summary>
    internal static void WriteAriJson(ti* j, VectorHandle* val)
    {
        VectorHandle* vector = Module1.wbw(val);
        Module1.WriteAriWithSerializer(Module1.efl, j, vector);
    }

    internal static NativeBlob8Bytes38* AsOwPointer(NativeBlob8Bytes38* _It)
    {
        NativeBlob8Bytes38* result = _It;
        return result;
    }

    internal static std.acq* CopyOwRange(StorageBlock66* self, NativeBlob8Bytes38 _First, NativeBlob8Bytes38 _Last, std.acq* _Dest)
    {
        return Module1.wnz(_First, _Last, _Dest, Module1.rqf(self));
    }

    /// <summary>
    /// Returns the pointer stored at _It without advancing it; _It must not be null.
    /// </summary>
    internal static zd* DereferenceZdIterator(zd** _It)
    {
        return *_It;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEqualOw(NativeBlob8Bytes38* self, NativeBlob8Bytes38* _Right)
    {
        return !Module1.IsEqualOw(self, _Right);
    }

    /// <summary>
    /// Two iterators count as equal when their first eight bytes match; no other field is compared.
    /// IsNotEqualOw returns the negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualOw(NativeBlob8Bytes38* self, NativeBlob8Bytes38* _Right)
    {
        return *(long*)self == *(long*)_Right;
    }

    internal static void WriteAriWithSerializer(to_json_fn* tag, ti* j, VectorHandle* val)
    {
        Module1.woc(j, Module1.wbw(val));
    }

    internal static void NoOpOwRange(NativeBlob8Bytes38* _First, NativeBlob8Bytes38* _Last)
    {
    }

    internal static NativeBlob8Bytes38* AsOwPointerAlt(NativeBlob8Bytes38* _It)
    {
        NativeBlob8Bytes38* result = _It;
        return result;
    }

    internal static void ConstructJsonFromZd(std.afk* __unnamed000, ti* _Ptr, zd* source)
    {
        Module1.vvv((ti*)Module1.PlacementNew(16UL, Module1.JsonValueToVoid(_Ptr), default(cl.__clr_placement_new_t)), Module1.IdentityZdPtr(source));
    }

    internal static void DestroyJsonElement(qx* self)
    {
        Module1.rkv((ti*)self);
    }

    /// <summary>
    /// Relies on &amp;&amp; short-circuiting: rtf must accept the element and svy must report
    /// exactly 2 before rkt reads index 0. The index is therefore used only after the size check
    /// passes, and the rkt result then goes to IsJsonTypeThree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMatchingArrayElement(qy* self, qx* element_ref)
    {
        return Module1.rtf(Module1.GetJsonElement(element_ref)) && Module1.svy(Module1.GetJsonElement(element_ref)) == 2UL && Module1.IsJsonTypeThree(Module1.rkt(Module1.woj(element_ref), 0UL));
    }

    internal static ti* GetJsonElement(qx* self)
    {
        return Module1.woj(self);
    }

    internal static qx* GetElementRef(std.qw* self)
    {
        return *(qx**)self;
    }

    /// <summary>
    /// Takes the base address stored in the first eight bytes of self and adds _Pos times 16. With
    /// _Pos = 3 the result is base + 48. There is no bounds check, so _Pos must index a stored
    /// element, and the multiplication is unchecked.
    /// </summary>
    internal static ti* GetJsonAt(StorageBlock55* self, ulong _Pos)
    {
        return (ti*)(*(long*)((std.ahc*)self) + (long)(_Pos * 16UL));
    }

    internal static std.aeh* AsAehPointer(std.aeh* _Arg)
    {
        std.aeh* result = _Arg;
        return result;
    }

    /// <summary>
    /// Constructs in place at _Ptr through wpe, with 48 as the ignored size and source as the
    /// initializer.
    /// </summary>
    internal static void ConstructAehAt(std.adw* __unnamed000, std.acq* _Ptr, std.aeh* source)
    {
        Module1.wpe((std.acq*)Module1.PlacementNew(48UL, Module1.IteratorToPointer(_Ptr), default(cl.__clr_placement_new_t)), Module1.AsAehPointer(source));
    }

    internal static qx* DereferenceElementIterator(qx** _It)
    {
        return *_It;
    }

    internal static void DestroyAvlNode(avl* self, StorageBlock55* obj)
    {
        Module1.rru(*(long*)self, obj, 1UL);
    }

    internal static avl* AssignAvlPointer(avl* self, std.aer* b)
    {
        *(long*)self = (long)b;
        return self;
    }

    internal static avl* AsAvlPointer(std.avn* self)
    {
        avl* result = (avl*)self;
        return result;
    }

    internal static VariableAssignmentSelectionItem* AsSelectionItemPointerAlt(VariableAssignmentSelectionItem* _Arg)
    {
        VariableAssignmentSelectionItem* result = _Arg;
        return result;
    }

    internal static void NoOpQxRange(qx** _First, qx** _Last)
    {
    }

    internal static qx** AsQxPointerPointer(qx** _Arg)
    {
        qx** result = _Arg;
        return result;
    }

    internal static NzBuffer* AsNzPointer(NzBuffer* _Arg)
    {
        NzBuffer* result = _Arg;
        return result;
    }

    internal static void WriteNzString(std.rt* @out, NzBuffer* arg, sbyte** text)
    {
        Module1.rlw(@out, (sbyte*)Module1.AsNzPointer(arg));
        Module1.AssignFromCStringPointer(@out, Module1.slt(text));
    }

    /// <summary>
    /// Sends the item to riz after two identity passes through AsSelectionItemPointerAlt. The
    /// Module1.efl tag is ignored by WriteSelectionItemWithSerializer.
    /// </summary>
    internal static void WriteSelectionItemJson(ti* j, VariableAssignmentSelectionItem* val)
    {
        VariableAssignmentSelectionItem* item = Module1.AsSelectionItemPointerAlt(val);
        Module1.WriteSelectionItemWithSerializer(Module1.efl, j, item);
    }

    internal static void WriteSelectionItemWithSerializer(to_json_fn* tag, ti* j, VariableAssignmentSelectionItem* val)
    {
        Module1.riz(j, Module1.AsSelectionItemPointerAlt(val));
    }

    internal static avl* AsAvlPointerAlt(avl* _Arg)
    {
        avl* result = _Arg;
        return result;
    }

    internal static ti* CopyQxRange(StorageBlock55* self, qx* _First, qx* _Last, ti* _Dest)
    {
        return Module1.wpt(_First, _Last, _Dest, Module1.ruz(self));
    }

    internal static qx* DereferenceQxIterator(qx** _It)
    {
        return *_It;
    }

    internal static qx* AsQxPointer(qx* _Arg)
    {
        qx* result = _Arg;
        return result;
    }

    internal static void ConstructJsonFromQx(std.afk* __unnamed000, ti* _Ptr, qx* source)
    {
        Module1.ConstructJsonFromQxRef((ti*)Module1.PlacementNew(16UL, Module1.JsonValueToVoid(_Ptr), default(cl.__clr_placement_new_t)), Module1.AsQxPointer(source));
    }

    /// <summary>
    /// wok receives the reference first and the destination second; self is then returned.
    /// </summary>
    internal static ti* ConstructJsonFromQxRef(ti* self, qx* @ref)
    {
        Module1.wok(@ref, self);
        return self;
    }

    /// <summary>
    /// Returns null for every input; self is never read.
    /// </summary>
    internal static std._Container_base0* GetContainerBase(std._Iterator_base0* self)
    {
        std._Container_base0* result = null;
        return result;
    }

    /// <summary>
    /// Returns _Where unchanged and ignores the size and tag, so nothing is allocated. The caller
    /// must supply memory large enough for the object built there. The bz overload behaves the
    /// same.
    /// </summary>
    internal static void* PlacementNew(ulong __unnamed000, void* _Where, cl.__clr_placement_new_t __unnamed002)
    {
        void* result = _Where;
        return result;
    }

    internal static std.bmu* ResetBmu(std.bmu* self)
    {
        Module1.wqs((std.bmv*)self);
        return self;
    }

    /// <summary>
    /// Frees the GC handle first, then deletes the 8-byte box only when bit 0 of flags is set.
    /// Flags of 0 release the handle but leave the box's memory with the caller. The box's address
    /// is returned either way.
    /// </summary>
    internal static void* DisposeGcHandle(GcHandleBox* self, uint flags)
    {
        Module1.FreeGcHandle(self);
        if ((flags & 1U) != 0U)
        {
            Module1.delete((void*)self, 8UL);
        }
        void* result = (void*)self;
        return result;
    }

    internal static StringBuffer* GetRuPointer(StorageBlock63* self)
    {
        return *(StringBuffer**)self;
    }

    /// <summary>
    /// Rebuilds a GCHandle from the integer in the first eight bytes and casts its target to
    /// Window. The cast throws if the target is another type, and GCHandle.FromIntPtr throws when
    /// the stored value is 0, as it is after FreeGcHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static System.Windows.Window GetWindowFromHandle(GcHandleBox* self)
    {
        System.Windows.Window result = (System.Windows.Window)GCHandle.FromIntPtr(new System.IntPtr(*(long*)self)).Target;
        return result;
    }

    /// <summary>
    /// Frees the handle and then zeroes the slot, so the box no longer holds the freed handle. A
    /// second call passes 0 to GCHandle.FromIntPtr, which throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeGcHandle(GcHandleBox* self)
    {
        GCHandle.FromIntPtr(new System.IntPtr(*(long*)self)).Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a new handle to r's target rather than copying r's integer, so each box owns its
    /// own handle and each must be freed separately. Any handle self held before is overwritten
    /// without being freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static GcHandleBox* CopyGcHandle(GcHandleBox* self, GcHandleBox* r)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr(new System.IntPtr(*(long*)r)).Target)).ToInt64();
        return self;
    }

    /// <summary>
    /// Allocates a normal handle to t and stores its integer form; the handle keeps t reachable
    /// until it is freed.
    /// </summary>
    internal static GcHandleBox* AllocGcHandle(GcHandleBox* self, System.Windows.Window t)
    {
        *(long*)self = GCHandle.ToIntPtr(GCHandle.Alloc(t)).ToInt64();
        return self;
    }

    internal static void ResetBmt(std.bmt* self)
    {
        Module1.wrg((std.bmx*)self);
    }

    internal static void DestroyBmu(std.bmu* self)
    {
        Module1.wri((std.bmv*)self);
    }

    /// <summary>
    /// Clears self with wqs before wrm takes _Other; ResetBmu runs the same wqs step on its own.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static std.bmu* AssignBmu(std.bmu* self, std.bmu* _Other)
    {
        Module1.wqs((std.bmv*)self);
        Module1.wrm((std.bmv*)self, _Other);
        return self;
    }

    /// <summary>
    /// Reads the interface pointer from the first eight bytes. GetCompatibilityViewFromBmu reaches
    /// the same value by casting a std.bmu pointer.
    /// </summary>
    internal static Core.ICompatibilityViewProperties* GetCompatibilityView(std.bmv* self)
    {
        return *(Core.ICompatibilityViewProperties**)self;
    }

    internal static void AssignBmuAlt(std.bmu* self, std.bmu* _Other)
    {
        Module1.wrj((std.bmv*)self, (std.bmv*)_Other);
    }

    internal static Core.ICompatibilityViewProperties* GetCompatibilityViewFromBmu(std.bmu* self)
    {
        return Module1.GetCompatibilityView((std.bmv*)self);
    }

    internal static std.bmt* ResetBmtAlt(std.bmt* self)
    {
        Module1.wrp((std.bmx*)self);
        return self;
    }

    /// <summary>
    /// Releases the current content with wrp before wsc copies _Right in. The same
    /// release-then-copy order appears in AssignBob, AssignBnx, AssignBod and AssignBoh.
    /// </summary>
    internal static std.bmt* AssignBmt(std.bmt* self, std.bmt* _Right)
    {
        Module1.wrp((std.bmx*)self);
        Module1.wsc((std.bmx*)self, (std.bmx*)Module1.AsBmtPointer(_Right));
        return self;
    }

    internal static GcHandleBox** AsBmwPointerPointer(GcHandleBox** _Arg)
    {
        GcHandleBox** result = _Arg;
        return result;
    }

    internal static CompatibilityCheckerDialogUiBridge* AsCompatibilityBridgePointer(CompatibilityCheckerDialogUiBridge* _Val)
    {
        CompatibilityCheckerDialogUiBridge* result = _Val;
        return result;
    }

    internal static Core.ICompatibilityViewProperties** AsCompatibilityViewPointerPointer(Core.ICompatibilityViewProperties** _Arg)
    {
        Core.ICompatibilityViewProperties** result = _Arg;
        return result;
    }

    /// <summary>
    /// Passes flags 0, so wqt runs but the 24-byte object is not deleted and its memory stays with
    /// the caller.
    /// </summary>
    internal static void DisposeCompatibilityBridge(CompatibilityCheckerDialogUiBridge* _Obj)
    {
        Module1.ReleaseCompatibilityBridge(_Obj, 0U);
    }

    internal static std.bmt* AsBmtPointer(std.bmt* _Arg)
    {
        std.bmt* result = _Arg;
        return result;
    }

    /// <summary>
    /// Runs wqt on self, then deletes the 24-byte object only when bit 0 of flags is set. self's
    /// address is returned in both cases.
    /// </summary>
    internal static void* ReleaseCompatibilityBridge(CompatibilityCheckerDialogUiBridge* self, uint flags)
    {
        Module1.wqt(self);
        if ((flags & 1U) != 0U)
        {
            Module1.delete((void*)self, 24UL);
        }
        void* result = (void*)self;
        return result;
    }

    /// <summary>
    /// Constructs the bridge in place at _Obj with wqa, passing the GcHandleBox pointer that handle
    /// points to rather than handle itself.
    /// </summary>
    internal static void ConstructCompatibilityBridge(CompatibilityCheckerDialogUiBridge* _Obj, GcHandleBox** handle)
    {
        Module1.wqa((CompatibilityCheckerDialogUiBridge*)Module1.PlacementNew(24UL, Module1.GetBridgePointer(Module1.AsCompatibilityBridgePointer(_Obj)), default(bz.__clr_placement_new_t)), *Module1.AsBmwPointerPointer(handle));
    }

    internal static void* GetBridgePointer(CompatibilityCheckerDialogUiBridge* _It)
    {
        void* result = (void*)_It;
        return result;
    }

    internal static void* PlacementNew(ulong __unnamed000, void* _Where, bz.__clr_placement_new_t __unnamed002)
    {
        return (void*)_Where;
    }

    /// <summary>
    /// Reinterprets the bridge as std.bok and reads the interface pointer from its first eight
    /// bytes.
    /// </summary>
    internal static Core.IDialogData* GetDialogData(DialogUiBridge* self)
    {
        return Module1.GetDialogDataFromBok((std.bok*)self);
    }

    /// <summary>
    /// Gets the window for ptr from wsz and returns its DataContext cast to IDialogViewModel. A
    /// null window or a null DataContext yields null, and a DataContext of another type makes the
    /// cast throw.
    /// </summary>
    internal static UILib.ViewModels.IDialogViewModel GetDialogViewModel(void* ptr)
    {
        System.Windows.Window w = Module1.wsz(ptr);
        UILib.ViewModels.IDialogViewModel result;
        if (w != null)
        {
            result = (UILib.ViewModels.IDialogViewModel)w.DataContext;
        }
        else
        {
            result = null;
        }
        return result;
    }

    internal static std.boj* ResetBoj(std.boj* self)
    {
        Module1.wtc((std.bok*)self);
        return self;
    }

    internal static void DestroyBob(std.bob* self)
    {
        Module1.wtw((std.bom*)self);
    }

    internal static std.bob* AssignBob(std.bob* self, std.bob* _Right)
    {
        Module1.wts((std.bom*)self);
        Module1.wuo((std.bom*)self, (std.bom*)Module1.AsBobPointer(_Right));
        return self;
    }

    internal static void DestroyBnx(std.bnx* self)
    {
        Module1.wtx((std.bon*)self);
    }

    internal static std.bnx* AssignBnx(std.bnx* self, std.bnx* _Right)
    {
        Module1.wtt((std.bon*)self);
        Module1.wuq((std.bon*)self, (std.bon*)Module1.AsBnxPointer(_Right));
        return self;
    }

    internal static void DestroyBoi(std.boi* self)
    {
        Module1.wty((std.boq*)self);
    }

    internal static void DestroyBod(std.bod* self)
    {
        Module1.wtz((std.boo*)self);
    }

    internal static std.bod* AssignBod(std.bod* self, std.bod* _Right)
    {
        Module1.wtu((std.boo*)self);
        Module1.wus((std.boo*)self, (std.boo*)Module1.AsBodPointer(_Right));
        return self;
    }

    /// <summary>
    /// Releases self's content with wtu before wut moves from _Other, which is passed without a
    /// cast, unlike the assign path.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static std.bod* MoveBod(std.bod* self, std.bod* _Other)
    {
        Module1.wtu((std.boo*)self);
        Module1.wut((std.boo*)self, _Other);
        return self;
    }

    internal static void DestroyBoh(std.boh* self)
    {
        Module1.wua((std.bop*)self);
    }

    internal static std.boh* AssignBoh(std.boh* self, std.boh* _Right)
    {
        Module1.wtv((std.bop*)self);
        Module1.wuv((std.bop*)self, (std.bop*)Module1.AsBohPointer(_Right));
        return self;
    }

    internal static Core.IOrderDefinitionViewProperties* GetOrderDefinitionView(std.bol* self)
    {
        return *(Core.IOrderDefinitionViewProperties**)self;
    }

    internal static void DestroyBoj(std.boj* self)
    {
        Module1.wuc((std.bok*)self);
    }

    /// <summary>
    /// As in MoveBod, wtc clears self before wuw takes _Other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static std.boj* MoveBoj(std.boj* self, std.boj* _Other)
    {
        Module1.wtc((std.bok*)self);
        Module1.wuw((std.bok*)self, _Other);
        return self;
    }

    internal static Core.IDialogData* GetDialogDataFromBok(std.bok* self)
    {
        return *(Core.IDialogData**)self;
    }

    internal static void AssignBoj(std.boj* self, std.boj* _Other)
    {
        Module1.wud((std.bok*)self, (std.bok*)_Other);
    }

    /// <summary>
    /// Forwards id as an int, together with eventTranslator, to onCorePropertyChanged on the
    /// listener that GetCoreEventsListener returns for self.
    /// </summary>
    internal static void RegisterPropertyChanged(bpd* self, Core.PropertyID id, void* eventTranslator)
    {
        Module1.GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    }

    /// <summary>
    /// Reinterprets self as a ChangeHandle, assigns b to it through AssignGcHandle, and returns
    /// self for chaining.
    /// </summary>
    internal static bpd* SetEventTranslator(bpd* self, ChangeHandle* b)
    {
        Module1.AssignGcHandle((ChangeHandle*)self, b);
        return self;
    }

    /// <summary>
    /// Reinterprets self as std.bop and reads the bridge through ReadDialogUiBridge; GetLegendView
    /// does the same through std.boq.
    /// </summary>
    internal static DialogUiBridge* GetDialogUiBridge(std.boh* self)
    {
        return Module1.ReadDialogUiBridge((std.bop*)self);
    }

    internal static Core.ILegendViewProperties* GetLegendView(std.boi* self)
    {
        return Module1.ReadLegendViewProperties((std.boq*)self);
    }

    internal static std.bob* AsBobPointer(std.bob* _Arg)
    {
        std.bob* result = _Arg;
        return result;
    }
}
