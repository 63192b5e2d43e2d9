/*
 * Small unsafe helpers that work directly on native memory layouts through raw pointers. Most of
 * them cast or return their argument, or forward a pointer to another routine in this partial
 * class. The JSON setters pass the target through PassJsonPointerAlt, together with efo, to a
 * FromJson* routine. Each string-length counter mirrors a writer that takes the same pieces. Three
 * vectors share one capacity-growth rule. Single-bit references read and write a masked word, and
 * destructor helpers free memory only when the low bit of their flag is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using Core;
using d;
using nlohmann.json_abi_v3_12_0.detail;
using nlohmann.json_abi_v3_12_0;

internal partial class Module1
{
    /// <summary>
    /// Runs SetJsonAgl on the pair and returns v unchanged, so a caller can chain further writes on
    /// the same target.
    /// </summary>
    internal static unsafe StorageBlock49* JsonWriteAgl(ti* a, StorageBlock49* v)
    {
        SetJsonAgl(a, v);
        StorageBlock49* result = v;
        return result;
    }

    /// <summary>
    /// Returns v after SetJsonSelectionV2 has run, so the result is the same selection pointer that
    /// was passed in.
    /// </summary>
    internal static unsafe VariableAssignmentSelectionV2* JsonWriteSelection(ti* a, VariableAssignmentSelectionV2* v)
    {
        SetJsonSelectionV2(a, v);
        VariableAssignmentSelectionV2* result = v;
        return result;
    }

    internal static unsafe bkv* IdentityBkv(bkv* _Val)
    {
        bkv* result = _Val;
        return result;
    }

    internal static unsafe bkw* IdentityBkw(bkw* _Arg)
    {
        bkw* result = _Arg;
        return result;
    }

    /// <summary>
    /// Returns false for every byte value and ignores both arguments. The U1 marshalling makes the
    /// result a one-byte bool for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnFalseByte(bkq* a, byte _0)
    {
        bool result = false;
        return result;
    }

    /// <summary>
    /// Like ReturnFalseByte but takes a ulong; the result is false whatever the input.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReturnFalseUlong(bkq* a, ulong _0)
    {
        bool result = false;
        return result;
    }

    /// <summary>
    /// True only when x is below zero: -1 gives true, while 0 and 5 give false. The int flag is
    /// only a step toward the U1 bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNegativeLong(bkq* a, long x)
    {
        int num;
        if (x < 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal static unsafe void NoOpAquSlot(aqu** _Obj)
    {
    }

    /// <summary>
    /// Counts the length of cstr plus the three-piece tail (a, b, c) measured by StrlenConcatRluJk.
    /// The sum matches what WriteStringsWithJk writes.
    /// </summary>
    internal static unsafe ulong StrlenConcatThree(sbyte* cstr, rt* a, jk* b, rt* c)
    {
        ulong result = strlen(cstr) + StrlenConcatRluJk(a, b, c);
        return result;
    }

    internal static unsafe jk* IdentityJk(jk* _Arg)
    {
        jk* result = _Arg;
        return result;
    }

    /// <summary>
    /// The kb piece goes to rlw on _Ret_arg first, then the rest goes to WriteStringJk. The locals
    /// are computed from c back to a but passed in the original a, b, c order, so the pieces keep
    /// their argument order.
    /// </summary>
    internal static unsafe void WriteStringsWithJk([Out] rt* _Ret_arg, kb* arg, rt* a, jk* b, rt* c)
    {
        rlw(_Ret_arg, (sbyte*)ReturnKbPointer(arg));
        var v1 = slq(c);
        var v2 = IdentityJk(b);
        var v3 = slq(a);
        WriteStringJk(_Ret_arg, v3, v2, v1);
    }

    /// <summary>
    /// Adds the length of cstr to StringLengthPlusReserve of a. It pairs with WriteLtString, which
    /// writes the same two pieces.
    /// </summary>
    internal static unsafe ulong StrlenConcatTwo(sbyte* cstr, rt* a)
    {
        ulong result = strlen(cstr) + StringLengthPlusReserve(a);
        return result;
    }

    internal static unsafe lt* IdentityLt(lt* _Arg)
    {
        lt* result = _Arg;
        return result;
    }

    /// <summary>
    /// Hands the lt piece (read as a C string) to rlw, then passes a to WriteStringTail, which
    /// finishes the string.
    /// </summary>
    internal static unsafe void WriteLtString([Out] rt* _Ret_arg, lt* arg, rt* a)
    {
        rlw(_Ret_arg, (sbyte*)IdentityLt(arg));
        WriteStringTail(_Ret_arg, slq(a));
    }

    internal static unsafe VariableAssignmentParameters.VariableGroup* IdentityVariableGroup(VariableAssignmentParameters.VariableGroup* _Ptr)
    {
        VariableAssignmentParameters.VariableGroup* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Passes 0 as the flag, so DestroyVariableGroup runs its cleanup (vdd) but frees no memory;
    /// the slot's storage stays owned by its container. The asb argument is not used.
    /// </summary>
    internal static unsafe void ReleaseVariableGroupSlot(asb* _0, VariableAssignmentParameters.VariableGroup* _Ptr)
    {
        DestroyVariableGroup(_Ptr, 0u);
    }

    internal static unsafe VariableAssignmentParameters.Variable* IdentityVariable(VariableAssignmentParameters.Variable* _Ptr)
    {
        VariableAssignmentParameters.Variable* result = _Ptr;
        return result;
    }

    /// <summary>
    /// Same pattern as ReleaseVariableGroupSlot: a flag of 0 means cleanup through vde with no
    /// delete.
    /// </summary>
    internal static unsafe void ReleaseVariableSlot(ase* _0, VariableAssignmentParameters.Variable* _Ptr)
    {
        DestroyVariable(_Ptr, 0u);
    }

    /// <summary>
    /// Calls IdentityAju on the same address (which has no effect) and then vdr. The same pointer
    /// is returned so construction can be chained.
    /// </summary>
    internal static unsafe akb* ZeroInitAkb(akb* a, _Zero_then_variadic_args_t _0)
    {
        IdentityAju((aju*)a);
        vdr((alp*)a);
        return a;
    }

    internal static unsafe void NoOpZdRange(zd** _First, zd** _Last, aju* _Al)
    {
    }

    internal static unsafe void NoOpAbp(abp* _0, sbyte* _Ptr)
    {
    }

    internal static unsafe sbyte* IdentitySbyte(sbyte* _Arg)
    {
        sbyte* result = _Arg;
        return result;
    }

    /// <summary>
    /// Places one byte at _Ptr with PlacementNew and copies the byte read through slr(_Val) into
    /// it. Any earlier content of that slot is overwritten.
    /// </summary>
    internal static unsafe void StoreByteAt(abp* _0, sbyte* _Ptr, sbyte* _Val)
    {
        sbyte* num = (sbyte*)CastSbyteToVoid(_Ptr);
        *(sbyte*)PlacementNew(1ul, num) = *slr(_Val);
    }

    /// <summary>
    /// Treats the pointer slot as a 64-bit integer and adds _Off to it. Because the elements are
    /// sbyte, the offset is a byte count: _Off = -3 moves the pointer back three bytes.
    /// </summary>
    internal static unsafe void AdvancePointerBy(sbyte** _Where, int _Off)
    {
        *(long*)_Where += _Off;
    }

    internal static unsafe oe* IdentityOe(oe* _It)
    {
        oe* result = _It;
        return result;
    }

    /// <summary>
    /// Returns uzs(_Last, _First) with both pointers viewed as nv iterators; the end comes first in
    /// the call.
    /// </summary>
    internal static unsafe long DistanceOe(oe* _First, oe* _Last)
    {
        long result = uzs((nv*)_Last, (nv*)_First);
        return result;
    }

    internal static unsafe oe* OffsetOe(oe* _It, long _Off)
    {
        oe* result = _It;
        return result;
    }

    internal static unsafe uint* IdentityUint(uint* _Ptr)
    {
        uint* result = _Ptr;
        return result;
    }

    /// <summary>
    /// The low bit of A_0 decides whether memory is freed. With 1 the object is cleaned up by vdd
    /// and then deleted with a size of 88 bytes; with 0 only the cleanup runs. The pointer is
    /// returned either way, even after it has been freed.
    /// </summary>
    internal static unsafe void* DestroyVariableGroup(VariableAssignmentParameters.VariableGroup* _Ret, uint A_0)
    {
        vdd(_Ret);
        if ((A_0 & 1) != 0)
        {
            delete(_Ret, 88uL);
        }
        void* result = _Ret;
        return result;
    }

    /// <summary>
    /// Same flag rule as DestroyVariableGroup, using vde for cleanup and a delete size of 56 bytes
    /// when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyVariable(VariableAssignmentParameters.Variable* _Ret, uint A_0)
    {
        vde(_Ret);
        if ((A_0 & 1) != 0)
        {
            delete(_Ret, 56uL);
        }
        void* result = _Ret;
        return result;
    }

    /// <summary>
    /// Reads the word that the ale object points to and ANDs it with the mask from veu. If any
    /// masked bit is set the result is true: word 0x5 with mask 0x4 gives true, word 0x1 with mask
    /// 0x4 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlagAle(ale* a)
    {
        int num;
        if ((*(int*)GetBitsPtrAle(a) & (int)veu(a)) != 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReadAisValue(ais* a, rt* val)
    {
        viy(a, val);
        bool result = true;
        return result;
    }

    internal static unsafe aju* IdentityAju(aju* a)
    {
        return a;
    }

    /// <summary>
    /// Picks a new capacity. num comes from vfi and num2 from vek, and num2 acts as the ceiling.
    /// Comparing num against num2 - num/2 avoids computing num + num/2 when that sum could go past
    /// the ceiling. With num=10 and num2=100: a request for 12 gives 15, and a request for 20 gives
    /// 20. With num=80, since 80 &gt; 100-40, the result is 100.
    /// </summary>
    internal static unsafe ulong GrowCapacityAhy(StorageBlock51* a, ulong _Newsize)
    {
        ulong result;
        ulong num = vfi(a);
        ulong num2 = vek(a);
        if (num > num2 - num / 2uL)
        {
            result = num2;
        }
        else
        {
            ulong num3 = num + num / 2uL;
            if (num3 < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = num3;
            }
        }
        return result;
    }

    /// <summary>
    /// Moves or copies [_First, _Last) to _Dest using the allocator view from GetAbpFromAhy2, and
    /// returns the pointer vka gives back.
    /// </summary>
    internal static unsafe sbyte* MoveRangeAhy(StorageBlock51* a, sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        sbyte* result = vka(_First, _Last, _Dest, GetAbpFromAhy2(a));
        return result;
    }

    internal static unsafe void NoOpAag(StorageBlock76* _0, uint* _1, uint* _2)
    {
    }

    /// <summary>
    /// Fills _Count uint slots starting at _Dest with *_Val, using the allocator from rqw. It
    /// returns what vkc gives back.
    /// </summary>
    internal static unsafe uint* FillAag(StorageBlock76* a, uint* _Dest, ulong _Count, uint* _Val)
    {
        uint* result = vkc(_Dest, _Count, _Val, rqw(a));
        return result;
    }

    /// <summary>
    /// The first field of an ale holds the address of the word that stores its bit; HasFlagAle and
    /// AssignAleBool use this pointer to read and change that word.
    /// </summary>
    internal static unsafe uint* GetBitsPtrAle(ale* a)
    {
        uint* result = *(uint**)a;
        return result;
    }

    internal static unsafe ale* AssignAleFromOe(oe* a, ale* v)
    {
        vfw(v, (ake*)a);
        ale* result = v;
        return result;
    }

    /// <summary>
    /// Passes _Val through IdentityZdArg and on to vfd. AppendZdValueChecked hands it straight to
    /// vff.
    /// </summary>
    internal static unsafe void AppendZdValue(StorageBlock56* a, zd** _Val)
    {
        vfd(a, IdentityZdArg(_Val));
    }

    internal static unsafe void AppendZdValueChecked(StorageBlock56* a, zd** _Val)
    {
        vff(a, _Val);
    }

    internal static unsafe abp* GetAbpFromAhy(StorageBlock51* a)
    {
        abp* result = CastAjwToAbp((ajw*)a);
        return result;
    }

    /// <summary>
    /// Does the same work as MoveRangeAhy but drops the end pointer. The nn parameter only tells
    /// the two signatures apart.
    /// </summary>
    internal static unsafe void MoveRangeAhyUnused(StorageBlock51* a, sbyte* _First, sbyte* _Last, sbyte* _Dest, nn _4)
    {
        vka(_First, _Last, _Dest, GetAbpFromAhy2(a));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZdStructured(zd* a)
    {
        int num;
        if (!ruc(a) && !rud(a))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        bool result = num != 0;
        return result;
    }

    /// <summary>
    /// Calls SubtractOffsetNv, which moves the iterator back by _Off, and then returns the same
    /// iterator.
    /// </summary>
    internal static unsafe oe* OffsetOeByNv(oe* _It, long _Off)
    {
        SubtractOffsetNv((nv*)_It, _Off);
        oe* result = _It;
        return result;
    }

    internal static unsafe void NoOpAitRange(StorageBlock56* a, zd** _0, zd** _1)
    {
    }

    internal static unsafe abp* CastAjwToAbp(ajw* a)
    {
        abp* result = (abp*)a;
        return result;
    }

    internal static unsafe aeh* GetAehFromOo(NativeBlob8Bytes28* a)
    {
        aeh* result = ResolveAeh(EndOfOo(a));
        return result;
    }

    internal static unsafe zd* GetZdFromNi(ni* a)
    {
        zd* result = FirstZdOp((op*)a);
        return result;
    }

    /// <summary>
    /// Reads the first field as the base uint* and adds _Pos elements. C# pointer arithmetic scales
    /// by 4 bytes, so _Pos = 2 addresses base + 8 bytes.
    /// </summary>
    internal static unsafe uint* PointerAtAag(StorageBlock76* a, ulong _Pos)
    {
        uint* result;
        aio* num = (aio*)a;
        result = *(uint**)num + _Pos;
        return result;
    }

    /// <summary>
    /// Builds an iterator at v from the container's first field (its base pointer) and the
    /// container itself, viewed as _Container_base0. It returns v.
    /// </summary>
    internal static unsafe amk* ContainerIteratorAag(StorageBlock76* _0, amk* v)
    {
        aio* num = (aio*)_0;
        InitAmkIterator(v, *(uint**)num, (_Container_base0*)IdentityAio(num));
        amk* result = v;
        return result;
    }

    /// <summary>
    /// Resetting goes through the cast layers down to ClearOw, which zeroes the first 8 bytes.
    /// </summary>
    internal static unsafe NativeBlob8Bytes28* ResetOo(NativeBlob8Bytes28* a)
    {
        ResetAml((NativeBlob8Bytes18*)a);
        return a;
    }

    internal static unsafe NativeBlob8Bytes18* ResetAml(NativeBlob8Bytes18* a)
    {
        ClearOw((NativeBlob8Bytes38*)a);
        return a;
    }

    internal static unsafe ni* ResetNi(ni* a)
    {
        ClearOp((op*)a);
        return a;
    }

    internal static unsafe amk* InitAmkIterator(amk* a, uint* _Parg, _Container_base0* _Pvector)
    {
        InitOiIterator((oi*)a, _Parg, _Pvector);
        return a;
    }

    internal static unsafe aeh* ResolveAeh(aeh* _Val) => PassAehPointer(_Val);

    internal static unsafe amk* OffsetAmk(amk* a, long _Off)
    {
        OffsetOi((oi*)a, _Off);
        amk* result = a;
        return result;
    }

    /// <summary>
    /// Stores _Parg in the iterator's first 8 bytes, then passes the iterator and its container to
    /// rcv. The pointer has to be in place before rcv runs.
    /// </summary>
    internal static unsafe oi* InitOiIterator(oi* a, uint* _Parg, _Container_base0* _Pvector)
    {
        *(uint**)a = _Parg;
        rcv((_Iterator_base0*)a, _Pvector);
        return a;
    }

    /// <summary>
    /// Moving back is done as moving forward by the negated offset: an _Off of 3 reaches uzt as -3.
    /// </summary>
    internal static unsafe nv* SubtractOffsetNv(nv* _It, long _Off) => uzt(_It, -_Off);

    internal static unsafe aeh* EndOfOo(NativeBlob8Bytes28* a) => EndOfAml((NativeBlob8Bytes18*)a);

    internal static unsafe NativeBlob8Bytes38* ClearOw(NativeBlob8Bytes38* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Reads the node pointer kept in the first 8 bytes of the op object.
    /// </summary>
    internal static unsafe zd* FirstZdOp(op* a) => *(zd**)a;

    internal static unsafe op* ClearOp(op* a)
    {
        *(long*)a = 0L;
        return a;
    }

    /// <summary>
    /// Gets a NativeBlob16Bytes42 from ahfo. It passes both the pointer stored in that object's
    /// first field and the object itself to ResetOoWithRange, which reinitializes v.
    /// </summary>
    internal static unsafe NativeBlob8Bytes28* AssignOoFromPd(NativeBlob16Bytes14* a, NativeBlob8Bytes28* v)
    {
        NativeBlob16Bytes42* num = ahfo(a);
        ResetOoWithRange(v, *(NativeBlob80Bytes31**)num, num);
        NativeBlob8Bytes28* result = v;
        return result;
    }

    internal static unsafe ulong MaxSizeAfm(afm* _0) => 230584300921369395uL;

    internal static unsafe NativeBlob8Bytes28* ResetOoWithRange(NativeBlob8Bytes28* a, NativeBlob80Bytes31* _0, NativeBlob16Bytes42* _1)
    {
        ResetAmlWithRange((NativeBlob8Bytes18*)a, _0, _1);
        return a;
    }

    internal static unsafe NativeBlob8Bytes18* ResetAmlWithRange(NativeBlob8Bytes18* a, NativeBlob80Bytes31* _0, NativeBlob16Bytes42* _1)
    {
        rvk((NativeBlob8Bytes38*)a, _0, _1);
        return a;
    }

    /// <summary>
    /// Moves the stored pointer by _Off elements of 4 bytes each, so _Off = 3 adds 12 bytes. NoOpOi
    /// is called first with the same arguments and does nothing.
    /// </summary>
    internal static unsafe oi* OffsetOi(oi* _It, long _Off)
    {
        NoOpOi(_It, _Off);
        *(long*)_It = *(long*)_It + (_Off * 4);
        return _It;
    }

    /// <summary>
    /// Reads the byte pointer in the first field and returns the address 32 bytes past it.
    /// </summary>
    internal static unsafe aeh* EndOfAml(NativeBlob8Bytes18* a) => (aeh*)(*(byte**)a + 32);

    internal static unsafe void NoOpOi(oi* _0, long _1)
    {
    }

    /// <summary>
    /// Forwards efo, the target j (through PassJsonPointerAlt) and the value to FromJsonInt64;
    /// SetJsonDouble follows the same path for doubles.
    /// </summary>
    internal static unsafe void SetJsonInt64(ti* j, long* val)
    {
        FromJsonInt64(efo, PassJsonPointerAlt(j), val);
    }

    internal static unsafe void SetJsonDouble(ti* j, double* val)
    {
        FromJsonDouble(efo, PassJsonPointerAlt(j), val);
    }

    /// <summary>
    /// The first argument is not used; the string is passed through ryb and written with
    /// WriteJsonString3.
    /// </summary>
    internal static unsafe void SetJsonString(to_json_fn* _0, ti* j, rt* val)
    {
        var v = ryb(val);
        WriteJsonString3(j, v);
    }

    /// <summary>
    /// Reads the long through ForwardLongPointer and writes it by value with WriteJsonInt64.
    /// </summary>
    internal static unsafe void SetJsonInt(to_json_fn* _0, ti* j, long* val)
    {
        var v = *ForwardLongPointer(val);
        WriteJsonInt64(j, v);
    }

    /// <summary>
    /// Runs vlt on the selection viewed as a StorageBlock36 and returns the same pointer.
    /// </summary>
    internal static unsafe VariableAssignmentSelectionV2* ResetSelection(VariableAssignmentSelectionV2* _0)
    {
        vlt((StorageBlock36*)_0);
        return _0;
    }

    internal static unsafe void SetJsonSelection(to_json_fn* _0, ti* j, VariableAssignmentSelectionV2* val)
    {
        var v = ForwardSelectionPointer(val);
        riz(j, v);
    }

    internal static unsafe StorageBlock36* IdentityAgh(StorageBlock36* _Arg)
    {
        StorageBlock36* result = _Arg;
        return result;
    }

    /// <summary>
    /// Goes through the identity step and then WriteContainer with efl. SetJsonAgh, which follows,
    /// uses efo and PassJsonPointerAlt instead.
    /// </summary>
    internal static unsafe void SetJsonAghViaIdentity(ti* j, StorageBlock36* val)
    {
        var v = IdentityAgh(val);
        WriteContainer(efl, j, v);
    }

    internal static unsafe void SetJsonAgh(ti* j, StorageBlock36* val)
    {
        FromJsonContainer(efo, PassJsonPointerAlt(j), val);
    }

    internal static unsafe void SetJsonAgi(ti* j, NativeHandleSlot* val)
    {
        FromJsonAgi(efo, PassJsonPointerAlt(j), val);
    }

    internal static unsafe void SetJsonAgj(ti* j, agj* val)
    {
        FromJsonList(efo, PassJsonPointerAlt(j), val);
    }

    internal static unsafe void SetJsonAgk(ti* j, StorageBlock48* val)
    {
        FromJsonMap(efo, PassJsonPointerAlt(j), val);
    }

    internal static unsafe void SetJsonAgl(ti* j, StorageBlock49* val)
    {
        FromJsonSet(efo, PassJsonPointerAlt(j), val);
    }

    internal static unsafe void SetJsonSelectionV2(ti* j, VariableAssignmentSelectionV2* val)
    {
        FromJsonSelection(efo, PassJsonPointerAlt(j), val);
    }

    /// <summary>
    /// Counts rlu(str) plus the lengths of the jo piece and b, matching the three pieces that
    /// WriteStringJo writes.
    /// </summary>
    internal static unsafe ulong StrlenConcatRlu(rt* str, jo* a, rt* b)
    {
        ulong result = rlu(str) + StrlenConcatTwo((sbyte*)a, b);
        return result;
    }

    /// <summary>
    /// Writes arg first, then hands the jo piece and b to WriteStringJoTail, which writes them in
    /// that order.
    /// </summary>
    internal static unsafe void WriteStringJo([Out] rt* _Ret_arg, rt* arg, jo* a, rt* b)
    {
        rlw(_Ret_arg, slq(arg));
        var v1 = slq(b);
        var v2 = ForwardJoPointer(a);
        WriteStringJoTail(_Ret_arg, v2, v1);
    }

    internal static unsafe void WriteStringJoTail([Out] rt* _Ret_arg, jo* _1, rt* _0)
    {
        rlw(_Ret_arg, (sbyte*)ForwardJoPointer(_1));
        WriteStringTail(_Ret_arg, slq(_0));
    }

    /// <summary>
    /// Adds rlu(str) to CountFormatLength over the remaining five pieces, matching the arguments
    /// WriteStringKz forwards.
    /// </summary>
    internal static unsafe ulong StrlenConcatKz(rt* str, JsonKeyRef* a, rt* b, JsonSerializerContext* c, rt* d, rt* e)
    {
        ulong result = rlu(str) + CountFormatLength((sbyte*)a, b, c, d, e);
        return result;
    }

    /// <summary>
    /// After arg goes to rlw, the five other pieces are collected from e back to a and passed to
    /// FormatStringWithArgs in their original a..e order.
    /// </summary>
    internal static unsafe void WriteStringKz([Out] rt* _Ret_arg, rt* arg, JsonKeyRef* a, rt* b, JsonSerializerContext* c, rt* d, rt* e)
    {
        rlw(_Ret_arg, slq(arg));
        var v1 = ryb(e);
        var v2 = slq(d);
        var v3 = ReturnSerializerContext(c);
        var v4 = slq(b);
        var v5 = ReturnJsonKeyRef(a);
        FormatStringWithArgs(_Ret_arg, v5, v4, v3, v2, v1);
    }

    /// <summary>
    /// Builds a bkv in a 16-byte slot at a using PlacementNew. The slot is initialized by vlq from
    /// the string taken through PassStringPointer.
    /// </summary>
    internal static unsafe void WriteBkvValue(bkv* a, rt* val)
    {
        vlq((bkv*)PlacementNew(16ul, IdentityIteratorPtr(IdentityBkv(a))), PassStringPointer(val));
    }

    internal static unsafe VectorHandle* IdentityAri(VectorHandle* _Val)
    {
        VectorHandle* result = _Val;
        return result;
    }

    /// <summary>
    /// A flag of 0 means ReleaseAriWithFree runs vkx but does not free the 40-byte block.
    /// </summary>
    internal static unsafe void ReleaseAri(aqx* _0, VectorHandle* _Ptr)
    {
        ReleaseAriWithFree(_Ptr, 0u);
    }

    internal static unsafe ulong StrlenConcatRluJk(rt* str, jk* a, rt* b)
    {
        ulong result = rlu(str) + StrlenConcatTwo((sbyte*)a, b);
        return result;
    }

    internal static unsafe void WriteStringJk([Out] rt* _Ret_arg, rt* arg, jk* a, rt* b)
    {
        rlw(_Ret_arg, slq(arg));
        var v1 = slq(b);
        var v2 = IdentityJk(a);
        FormatNamedArg(_Ret_arg, v2, v1);
    }

    /// <summary>
    /// Writes the last piece and then calls NoOpString, which ends each chain of string writers.
    /// </summary>
    internal static unsafe void WriteStringTail([Out] rt* _Ret_arg, rt* arg)
    {
        rlw(_Ret_arg, slq(arg));
        NoOpString(_Ret_arg);
    }

    /// <summary>
    /// Length of cstr plus CountStringLength(a, b). StrlenConcatJr builds on this to count one more
    /// leading piece.
    /// </summary>
    internal static unsafe ulong StrlenConcatCstr(sbyte* cstr, rt* a, sbyte* b)
    {
        ulong result = strlen(cstr) + CountStringLength(a, b);
        return result;
    }

    internal static unsafe jr* IdentityJr(jr* _Arg)
    {
        jr* result = _Arg;
        return result;
    }

    internal static unsafe void WriteStringJr([Out] rt* _Ret_arg, jr* arg, rt* a, sbyte* b)
    {
        rlw(_Ret_arg, (sbyte*)IdentityJr(arg));
        var v1 = slr(b);
        var v2 = ryb(a);
        FormatStringAppend(_Ret_arg, v2, v1);
    }

    internal static unsafe ulong StrlenConcatJr(sbyte* cstr, jr* a, rt* b, sbyte* c)
    {
        ulong result = strlen(cstr) + StrlenConcatCstr((sbyte*)a, b, c);
        return result;
    }

    /// <summary>
    /// Reads the first piece through slt, then forwards jr, b and c to FormatJrArg in that order.
    /// </summary>
    internal static unsafe void WriteStringJrSlice([Out] rt* _Ret_arg, sbyte** arg, jr* a, rt* b, sbyte* c)
    {
        rlw(_Ret_arg, *slt(arg));
        var v1 = slr(c);
        var v2 = slq(b);
        var v3 = IdentityJr(a);
        FormatJrArg(_Ret_arg, v3, v2, v1);
    }

    internal static unsafe void WriteKzSlice([Out] rt* _Ret_arg, JsonKeyRef* arg, sbyte** _2)
    {
        rlw(_Ret_arg, (sbyte*)ReturnJsonKeyRef(arg));
        AssignFromCStringPointer(_Ret_arg, slt(_2));
    }

    internal static unsafe zd.json_value* IdentityJsonValue(zd.json_value* _Arg)
    {
        zd.json_value* result = _Arg;
        return result;
    }

    internal static unsafe void NoOpOeRange(oe* _First, oe* _Last)
    {
    }

    internal static unsafe void* CastSbyteToVoid(sbyte* _It)
    {
        void* result = _It;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAlv(alv* a, alv* other)
    {
        int num;
        if (!vqd(a, other))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    internal static unsafe sbyte* DereferenceSbyte(sbyte** _It)
    {
        sbyte* result = *_It;
        return result;
    }

    internal static unsafe zd** IdentityZdPtr(zd** _Ptr)
    {
        zd** result = _Ptr;
        return result;
    }

    internal static unsafe void NoOpAjuZd(aju* _0, zd** _Ptr)
    {
    }

    internal static unsafe zd** IdentityZdArg(zd** _Arg)
    {
        zd** result = _Arg;
        return result;
    }

    internal static unsafe zd** IdentityZdArgTwo(zd** _Arg)
    {
        zd** result = _Arg;
        return result;
    }

    /// <summary>
    /// Writes one 8-byte node pointer, copied from _Val, into the slot at _Ptr. CopyZdPtrTwo does
    /// the same through a different identity step.
    /// </summary>
    internal static unsafe void CopyZdPtr(aju* _0, zd** _Ptr, zd** _Val)
    {
        var v = IdentityZdArgTwo(_Val);
        *(long*)PlacementNew(8ul, IdentityPtrIter(_Ptr)) = *(long*)v;
    }

    internal static unsafe zd** IdentityZdArgThree(zd** _Arg)
    {
        zd** result = _Arg;
        return result;
    }

    internal static unsafe void CopyZdPtrTwo(aju* _0, zd** _Ptr, zd** _Val)
    {
        var v = IdentityZdArgThree(_Val);
        *(long*)PlacementNew(8ul, IdentityPtrIter(_Ptr)) = *(long*)v;
    }

    internal static unsafe parse_event_t* IdentityParseEvent(parse_event_t* _Arg)
    {
        parse_event_t* result = _Arg;
        return result;
    }

    /// <summary>
    /// Reinitializes a from the iterator _It through InitAegFromOo. _Off does not affect the
    /// result.
    /// </summary>
    internal static unsafe NativeBlob8Bytes39* ReinitAegFromOo(NativeBlob8Bytes39* a, NativeBlob8Bytes28* _It, int _Off)
    {
        InitAegFromOo(_It, a);
        NativeBlob8Bytes39* result = a;
        return result;
    }

    internal static unsafe void ShiftNi(ni* _Where, int _Off)
    {
        AdvanceNi(_Where, _Off);
    }

    internal static unsafe aio* IdentityAio(aio* _Val)
    {
        aio* result = _Val;
        return result;
    }

    internal static unsafe uint* CopyUintRange(uint* _First, uint* _Last, uint* _Dest)
    {
        uint* result = ths(_First, _Last, _Dest);
        return result;
    }

    [SpecialName]
    internal static unsafe VariableAssignmentSelectionV2* AssignSelectionFrom(VariableAssignmentSelectionV2* _0, VariableAssignmentSelectionV2* _1)
    {
        vlt((StorageBlock36*)_0, (StorageBlock36*)_1);
        return _0;
    }

    /// <summary>
    /// With bit 0 set, vkx runs and then the block is deleted with a size of 40 bytes; otherwise
    /// only vkx runs.
    /// </summary>
    internal static unsafe void* ReleaseAriWithFree(VectorHandle* _Ret, uint A_0)
    {
        vkx(_Ret);
        if ((A_0 & 1) != 0)
        {
            delete(_Ret, 40uL);
        }
        void* result = _Ret;
        return result;
    }

    /// <summary>
    /// Copies one flag by reading the bit from _Right with HasFlagAle and writing it into a with
    /// AssignAleBool. Other bits in a's word are left unchanged.
    /// </summary>
    internal static unsafe ale* AssignAleAle(ale* a, ale* _Right)
    {
        ale* result = AssignAleBool(a, HasFlagAle(_Right));
        return result;
    }

    internal static unsafe oe* ResetOeNv(oe* _It)
    {
        ResetNv((nv*)_It);
        oe* result = _It;
        return result;
    }

    internal static unsafe oe* ResetOeNvTwo(oe* _It)
    {
        ResetNvTwo((nv*)_It);
        oe* result = _It;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualNv(nv* _This, nv* _Right)
    {
        int num;
        if (!vlh(_This, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    /// <summary>
    /// Same growth rule as GrowCapacityAhy, with vms giving the current size and vln the ceiling.
    /// With 8 and a request for 9 the result is 12; when the current size is past two thirds of the
    /// ceiling, the result is the ceiling.
    /// </summary>
    internal static unsafe ulong GrowCapacityAit(StorageBlock56* a, ulong _Newsize)
    {
        ulong result;
        ulong num = vms(a);
        ulong num2 = vln(a);
        if (num > num2 - num / 2uL)
        {
            result = num2;
        }
        else
        {
            ulong num3 = num + num / 2uL;
            if (num3 < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = num3;
            }
        }
        return result;
    }

    internal static unsafe zd** CopyZdRangeAit(StorageBlock56* a, zd** _First, zd** _Last, zd** _Dest)
    {
        zd** result = vra(_First, _Last, _Dest, GetJsonNodeVectorProxy(a));
        return result;
    }

    /// <summary>
    /// The byte count for _Count node pointers comes from sfe, and sdq provides the memory; the
    /// allocator argument is not used.
    /// </summary>
    internal static unsafe zd** AllocateZd(aju* _0, ulong _Count)
    {
        zd** result = (zd**)sdq(sfe(_Count));
        return result;
    }

    internal static unsafe NativeBlob8Bytes39* ResetAeg(NativeBlob8Bytes39* _0)
    {
        vnd((NativeBlob8Bytes38*)_0);
        NativeBlob8Bytes39* result = _0;
        return result;
    }

    internal static unsafe yh* ResetYh(yh* _0)
    {
        ResetNodeContainer((yj*)_0);
        return _0;
    }

    /// <summary>
    /// Passes the iterator's first 8 bytes (its position) and its container base to rum, which
    /// rebuilds _Li from them.
    /// </summary>
    internal static unsafe NativeBlob8Bytes39* InitAegFromOo(NativeBlob8Bytes28* _It, NativeBlob8Bytes39* _Li)
    {
        long num = *(long*)_It;
        rum(_Li, num, (NativeBlob16Bytes42*)GetContainerBase((_Iterator_base0*)_It));
        NativeBlob8Bytes39* result = _Li;
        return result;
    }

    internal static unsafe ni* AdvanceNi(ni* _It, long _Off)
    {
        AdvanceOp((op*)_It, _Off);
        ni* result = _It;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTypeEight(zd* a)
    {
        int num;
        if (*(sbyte*)a == 8)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTypeThree(zd* a)
    {
        int num;
        if (*(sbyte*)a == 3)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        bool result = num != 0;
        return result;
    }

    /// <summary>
    /// Third copy of the growth rule, with vni giving the current value and vad the ceiling. For 6
    /// and a request for 7 it gives 9.
    /// </summary>
    internal static unsafe ulong GrowCapacityAag(StorageBlock76* a, ulong _Newsize)
    {
        ulong result;
        ulong num = vni(a);
        ulong num2 = vad(a);
        if (num > num2 - num / 2uL)
        {
            result = num2;
        }
        else
        {
            ulong num3 = num + num / 2uL;
            if (num3 < _Newsize)
            {
                result = _Newsize;
            }
            else
            {
                result = num3;
            }
        }
        return result;
    }

    internal static unsafe void ResetAow(NativeBlob16Bytes35* a)
    {
        tdu((aok*)a);
    }

    internal static unsafe void ResetBkv(bkv* a)
    {
        NoOpBlb((blb*)a);
    }

    internal static unsafe void NoOpBlb(blb* _0)
    {
    }

    /// <summary>
    /// Calls url with the handle in the first 8 bytes only when that handle is non-zero, so an
    /// empty slot is left alone. FreeBlm applies the same rule with urk.
    /// </summary>
    internal static unsafe void FreeBll(bll* a)
    {
        if (*(long*)a != 0L)
        {
            url(*(long*)a);
        }
    }

    internal static unsafe void FreeBlm(blm* a)
    {
        if (*(long*)a != 0L)
        {
            urk(*(long*)a);
        }
    }

    /// <summary>
    /// Sets the bits of the veu mask in the target word when _Val is true, and clears them with the
    /// inverted mask when false. Word 0x1 with mask 0x4 becomes 0x5 on true and stays 0x1 on false.
    /// </summary>
    internal static unsafe ale* AssignAleBool(ale* _This, [MarshalAs(UnmanagedType.U1)] bool _Val)
    {
        if (_Val)
        {
            uint num = veu(_This);
            uint* num2 = GetBitsPtrAle(_This);
            uint num3 = (uint)(*(int*)num2);
            *(int*)num2 = (int)(num3 | num);
        }
        else
        {
            uint num4 = ~veu(_This);
            uint* num5 = GetBitsPtrAle(_This);
            uint num6 = (uint)(*(int*)num5);
            *(int*)num5 = (int)(num6 & num4);
        }
        ale* result = _This;
        return result;
    }

    internal static unsafe nv* ResetNv(nv* _It)
    {
        vnk(_It);
        nv* result = _It;
        return result;
    }

    internal static unsafe nv* ResetNvTwo(nv* _It)
    {
        vnj(_It);
        nv* result = _It;
        return result;
    }

    internal static unsafe aju* GetAjuFromAit(StorageBlock56* a) => CastAkbToAju((akb*)a);

    internal static unsafe void CopyZdRangeTyped(StorageBlock56* _0, zd** _First, zd** _Last, zd** _Dest, nn _3)
    {
        vra(_First, _Last, _Dest, GetJsonNodeVectorProxy(_0));
    }

    internal static unsafe ulong MaxCountAju(aju* _0) => 2305843009213693951uL;

    internal static unsafe asb* GetAsbFromAgl(StorageBlock49* a) => CastAsjToAsb((asj*)a);

    internal static unsafe asb* IdentityAsb(asb* a, asb* _0) => a;

    internal static unsafe ase* GetAseFromAgk(StorageBlock48* a) => CastAskToAse((ask*)a);

    internal static unsafe ase* IdentityAse(ase* a, ase* _0) => a;

    internal static unsafe aqx* IdentityAqx(aqx* a, aqx* _0) => a;

    internal static unsafe bln* IdentityBln(bln* _This) => _This;

    /// <summary>
    /// ResetOffset is called with the same offset, and then the stored pointer moves by 16 bytes
    /// per step: _Off = 2 adds 32 bytes.
    /// </summary>
    internal static unsafe op* AdvanceOp(op* _It, long _Off)
    {
        ResetOffset(_It, _Off);
        *(long*)_It = *(long*)_It + (_Off * 16);
        op* result = _It;
        return result;
    }

    internal static unsafe void CopyUintRangeAag(StorageBlock76* _0, uint* _1, uint* _2, uint* _3, nn _4)
    {
        vrm(_1, _2, _3, rqw(_0));
    }

    internal static unsafe aju* CastAkbToAju(akb* a) => (aju*)a;

    internal static unsafe asb* CastAsjToAsb(asj* a)
    {
        asb* result = (asb*)a;
        return result;
    }

    /// <summary>
    /// The byte count comes from ComputeListenerBytes(_Count) and the block from sdq. The result is
    /// not initialized, so callers must construct each VariableGroup before use.
    /// </summary>
    internal static unsafe VariableAssignmentParameters.VariableGroup* AllocateVariableGroup(asb* _0, ulong _Count)
    {
        VariableAssignmentParameters.VariableGroup* result = (VariableAssignmentParameters.VariableGroup*)sdq(ComputeListenerBytes(_Count));
        return result;
    }

    internal static unsafe ase* CastAskToAse(ask* a) => (ase*)a;

    /// <summary>
    /// The byte count comes from sfq(_Count) and the block from sdq; the Variable slots are not
    /// initialized.
    /// </summary>
    internal static unsafe VariableAssignmentParameters.Variable* AllocateVariable(ase* _0, ulong _Count)
    {
        VariableAssignmentParameters.Variable* result = (VariableAssignmentParameters.Variable*)sdq(sfq(_Count));
        return result;
    }

    internal static unsafe float* GetFloatPtrAqr(SelectionBase* a)
    {
        float* result = CastToFloatPtr((NativeBlob4Bytes53*)a);
        return result;
    }

    internal static unsafe aqx* CastAqvToAqx(VectorSource* a) => CastToNodeBase((aqy*)a);

    /// <summary>
    /// Initializes _Ret from the aqu pointer stored at the start of the source, with null as the
    /// second link.
    /// </summary>
    internal static unsafe qi* AssignQiFromAqv(VectorSource* a, qi* _Ret)
    {
        InitNodeAndList(_Ret, *(aqu**)a, null);
        qi* result = _Ret;
        return result;
    }
}
