/*
 * Provides Module1 with low-level helpers over raw native memory. These cover iterators that keep
 * an element address in their first 8 bytes, fixed-stride array allocation and deallocation,
 * guards that keep an allocator pointer for a later release, and pass-through casts that view one
 * struct pointer as another. The iterator setup helpers store the address and then register the
 * owning container through rcv. The step helpers move that address by the element size. The 48-
 * and 88-byte deallocators free count times the stride, so a block must be released with the same
 * count used to allocate it. The last group turns GCHandle values kept in native slots back into
 * managed ICoreEventsListener objects.
 */
using System;
using System.Windows.Input;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows;
using System.Globalization;
using System.Threading;
using System.Windows.Media;
using System.Windows.Controls;

using UILib;
using UILib.Controls;

using Core;
using Common;
using Common.ee;

using System.Security;
using Common.bbt;
using System.Windows.Controls.Primitives;

internal unsafe partial class Module1
{
	/// <summary>
	/// Copies the uint range [_First, _Last) to _Dest through tum, together with the value rqw
	/// derives from allocator.
	/// </summary>
	internal static unsafe uint* CopyRangeWithAllocator(std.StorageBlock76* allocator, uint* _First, uint* _Last, uint* _Dest)
	{
		uint* result = tum(_First, _Last, _Dest, rqw(allocator));
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged. KeepPpTwo, KeepPmOne and KeepPmTwo follow the same identity
	/// pattern, so calling one in place of another changes nothing at run time.
	/// </summary>
	internal static unsafe std.pp* KeepPpOne(std.pp* value)
	{
		std.pp* result = value;
		return result;
	}

	internal static unsafe std.pp* KeepPpTwo(std.pp* value)
	{
		std.pp* result = value;
		return result;
	}

	internal static unsafe std.pm* KeepPmOne(std.pm* value)
	{
		std.pm* result = value;
		return result;
	}

	internal static unsafe std.pm* KeepPmTwo(std.pm* value)
	{
		std.pm* result = value;
		return result;
	}

	/// <summary>
	/// Gets the byte count from sfs and the block from sdq. The allocator argument is never read,
	/// so its state has no effect on where the group array comes from.
	/// </summary>
	internal static unsafe std.apj._Grp_t* AllocateGroupArray(std.apv* allocator, ulong _Count)
	{
		std.apj._Grp_t* groups = (std.apj._Grp_t*)sdq(sfs(_Count));
		return groups;
	}

	/// <summary>
	/// The block comes from sdq with the size from ComputeSize48. DeallocateArxArray and
	/// DeallocateAjdBlock later free _Count * 48 bytes, so the count passed there must match the
	/// one passed here.
	/// </summary>
	internal static unsafe std.NativeBlob48Bytes29* AllocateEntryArray(std.arx* allocator, ulong _Count)
	{
		std.NativeBlob48Bytes29* entries = (std.NativeBlob48Bytes29*)sdq(ComputeSize48(_Count));
		return entries;
	}

	/// <summary>
	/// Builds an int iterator from a vector by reading the container's first 8 bytes as an int
	/// address. The container itself becomes the owning proxy. If that first word holds 0x7000, the
	/// iterator starts at 0x7000.
	/// </summary>
	internal static unsafe std.qn* InitQnFromContainer(std.StorageBlock53* container, std.qn* iterator)
	{
		std.IntBase* vectorBase = (std.IntBase*)container;
		std.qn* result;
		long first;
		std.IntBase* proxy = KeepAovPointer(vectorBase);
		first = *(long*)vectorBase;
		InitQnIterator(iterator, (int*)first, (std._Container_base0*)proxy);
		result = iterator;
		return result;
	}

	/// <summary>
	/// Initializes the pn iterator by viewing it as a qo iterator. It therefore steps in 32-byte
	/// units when later advanced through AdvancePn.
	/// </summary>
	internal static unsafe std.pn* InitPnIterator(std.pn* iterator, std.rt* pointer, std._Container_base0* container)
	{
		InitQoIterator((std.qo*)iterator, pointer, container);
		return iterator;
	}

	internal static unsafe std.pq* InitPqIterator(std.pq* iterator, int* pointer, std._Container_base0* container)
	{
		InitQnIterator((std.qn*)iterator, pointer, container);
		return iterator;
	}

	internal static unsafe void ReleaseHandle(std.NativeBlob8Bytes06* handle)
	{
		// Only a nonzero value in the handle's first 8 bytes is passed to tiq, so a zeroed slot is
		// skipped without any call.
		if (*(long*)handle != 0L)
		{
			tiq(*(long*)handle);
		}
	}

	internal static unsafe nlohmann.json_abi_v3_12_0.ass* CastToJsonAss(std.aty* value)
	{
		nlohmann.json_abi_v3_12_0.ass* result = (nlohmann.json_abi_v3_12_0.ass*)value;
		return result;
	}

	/// <summary>
	/// Returns self and ignores _Al, so nothing from the passed allocator is copied into self.
	/// </summary>
	internal static unsafe std.apv* KeepApvAllocator(std.apv* self, std.apv* _Al)
	{
		std.apv* result = self;
		return result;
	}

	/// <summary>
	/// Delegates to IncrementQn, so a pq iterator moves forward 4 bytes, one int, per call.
	/// </summary>
	internal static unsafe std.pq* IncrementPq(std.pq* iterator)
	{
		IncrementQn((std.qn*)iterator);
		std.pq* result = iterator;
		return result;
	}

	internal static unsafe std.qn* InitQnIterator(std.qn* iterator, int* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		// The raw address goes into the first 8 bytes before rcv registers _Pvector. IncrementQn
		// and GetQnIntPointer read and update that same slot.
		rcv((std._Iterator_base0*)iterator, (void*)_Pvector);
		return iterator;
	}

	internal static unsafe std.pn* AdvancePn(std.pn* iterator)
	{
		AdvanceQo((std.qo*)iterator);
		std.pn* result = iterator;
		return result;
	}

	internal static unsafe std.qo* InitQoIterator(std.qo* iterator, std.rt* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		rcv((std._Iterator_base0*)iterator, (void*)_Pvector);
		return iterator;
	}

	internal static unsafe std.NativeBlob16Bytes40* CastToAje(std.NativeBlob16Bytes15* value)
	{
		std.NativeBlob16Bytes40* result = KeepAjePointer((std.NativeBlob16Bytes40*)value);
		return result;
	}

	internal static unsafe std.pn* InsertPnAt(std.StorageBlock62* tree, std.pn* result, std.qo _Where, std.rt* _Val)
	{
		std.pn* inserted;
		// The value passes through rzf before tuz inserts it at _Where. The iterator that tuz
		// writes into result is what the caller receives.
		std.rt* value = rzf(_Val);
		tuz(tree, result, _Where, value);
		inserted = result;
		return inserted;
	}

	internal static unsafe std.pq* InsertPqAt(std.StorageBlock53* vector, std.pq* result, std.qn _Where, int* _Val)
	{
		std.pq* inserted;
		// Same pattern as InsertPnAt for int vectors: the value passes through ReturnIntPointer
		// and tvb fills result.
		int* value = ReturnIntPointer(_Val);
		tvb(vector, result, _Where, value);
		inserted = result;
		return inserted;
	}

	/// <summary>
	/// Adds 4 bytes, the size of one int, to the stored address, so an iterator at 0x1000 moves to
	/// 0x1004. No end check is made, so the caller must stop at the range end.
	/// </summary>
	internal static unsafe std.qn* IncrementQn(std.qn* iterator)
	{
		*(long*)iterator = *(long*)iterator + 4L;
		std.qn* result = iterator;
		return result;
	}

	/// <summary>
	/// Adds 32 bytes per call, so qo and pn iterators stride over 32-byte elements. 0x2000 becomes
	/// 0x2020, and three calls reach 0x2060.
	/// </summary>
	internal static unsafe std.qo* AdvanceQo(std.qo* iterator)
	{
		*(long*)iterator = *(long*)iterator + 32L;
		std.qo* result = iterator;
		return result;
	}

	internal static unsafe std.afn* KeepAfnArgument(std.afn* _Arg)
	{
		std.afn* result = _Arg;
		return result;
	}

	internal static unsafe void AssignJsonFromVariable(nlohmann.json_abi_v3_12_0.ti* j, Core.Variable* val)
	{
		// Routes through AssignJsonFromVariableFn with the static efo as the function object. That
		// overload does not use the function argument and sends j and val on to riy.
		nlohmann.json_abi_v3_12_0.ti* json = PassJsonPointerAlt(j);
		AssignJsonFromVariableFn(efo, json, val);
	}

	internal static unsafe std.nm** KeepNmPointer(std.nm** _Arg)
	{
		std.nm** result = _Arg;
		return result;
	}

	internal static unsafe std.afh** KeepAfhPointer(std.afh** _Arg)
	{
		std.afh** result = _Arg;
		return result;
	}

	internal static unsafe void ClearJsonRange(nlohmann.json_abi_v3_12_0.detail.aqq* _First, nlohmann.json_abi_v3_12_0.detail.aqq* _Last)
	{
	}

	internal static unsafe std.qn* KeepQnArgument(std.qn* _Arg)
	{
		std.qn* result = _Arg;
		return result;
	}

	internal static unsafe std.pa* KeepPaArgument(std.pa* _Arg)
	{
		std.pa* result = _Arg;
		return result;
	}

	internal static unsafe void* VariableValueToPointer(qz_anls_res_gp_uid_t.var_t.variable_val_t* _It)
	{
		void* result = (void*)_It;
		return result;
	}

	internal static unsafe void AppendZdNode(std.afl* allocator, nlohmann.json_abi_v3_12_0.zd* _Ptr, nlohmann.json_abi_v3_12_0.zd* value)
	{
		rue((nlohmann.json_abi_v3_12_0.zd*)@new(16ul, JsonZdToVoid(_Ptr)), PassZdPointer(value));
	}

	/// <summary>
	/// The copy and argument tags only choose this overload. All the work is done by
	/// ConstructAffFromPd.
	/// </summary>
	internal static unsafe std.NativeBlob80Bytes31* ConstructAffFromValue(std.NativeBlob16Bytes14* pair, std.aeh* _Val, std.NativeBlob16Bytes14._Copy_tag copyTag, std.mh argsTag)
	{
		std.NativeBlob80Bytes31* result = ConstructAffFromPd(pair, _Val);
		return result;
	}

	internal static unsafe std.aeb* KeepAebArgument(std.aeb* _Arg)
	{
		std.aeb* result = _Arg;
		return result;
	}

	internal static unsafe void AssignAjdPointerNode(std.NativeBlob48Bytes29** _Obj, std.NativeBlob48Bytes29** value)
	{
		*(long*)@new(8ul, ToVoidPointer(KeepAjdPointerPointer(_Obj))) = *(long*)KeepAjdPointerPointerB(value);
	}

	internal static unsafe std.aec* KeepAecArgument(std.aec* _Arg)
	{
		std.aec* result = _Arg;
		return result;
	}

	/// <summary>
	/// _Val takes the 8 bytes held at _New_val and its earlier content is returned, while _New_val
	/// is left unchanged. If _Val held 0x10 and _New_val 0x20, both now hold 0x20 and 0x10 is
	/// returned.
	/// </summary>
	internal static unsafe std.NativeBlob48Bytes29* SwapAjdPointer(std.NativeBlob48Bytes29** _Val, std.NativeBlob48Bytes29** _New_val)
	{
		std.NativeBlob48Bytes29* result;
		std.NativeBlob48Bytes29* previous = (std.NativeBlob48Bytes29*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		result = previous;
		return result;
	}

	internal static unsafe std.pq* KeepPqArgument(std.pq* _Arg)
	{
		std.pq* result = _Arg;
		return result;
	}

	internal static unsafe std.pn* KeepPnArgument(std.pn* _Arg)
	{
		std.pn* result = _Arg;
		return result;
	}

	/// <summary>
	/// Only tln initializes the pair. _Val1 goes through KeepApvValue, but that result is not
	/// stored, so the allocator value does not reach the pair.
	/// </summary>
	internal static unsafe std.apz* ConstructApzFromValue(std.apz* pair, std._One_then_variadic_args_t tag, std.apv* _Val1)
	{
		KeepApvValue(_Val1);
		tln((std.aqp*)pair);
		return pair;
	}

	/// <summary>
	/// Copies groups [_First, _Last) to _Dest through twm, using the apv allocator that
	/// GetApvFromApp takes out of allocator.
	/// </summary>
	internal static unsafe std.apj._Grp_t* CopyGroupRange(std.StorageBlock61* allocator, std.apj._Grp_t* _First, std.apj._Grp_t* _Last, std.apj._Grp_t* _Dest)
	{
		std.apj._Grp_t* result = twm(_First, _Last, _Dest, GetApvFromApp(allocator));
		return result;
	}

	internal static unsafe std.aij* KeepAijPointer(std.aij* _Val)
	{
		std.aij* result = _Val;
		return result;
	}

	internal static unsafe std.IntBase* KeepAovPointer(std.IntBase* _Val)
	{
		std.IntBase* result = _Val;
		return result;
	}

	internal static unsafe std.IntBase* KeepAovValue(std.IntBase* _Val)
	{
		std.IntBase* result = _Val;
		return result;
	}

	/// <summary>
	/// Reads the slot's 8 bytes as a group pointer. LoadGroupValue does exactly the same.
	/// </summary>
	internal static unsafe std.apj._Grp_t* LoadGroupPointer(std.apj._Grp_t** _It)
	{
		std.apj._Grp_t* result = (std.apj._Grp_t*)*(long*)_It;
		return result;
	}

	internal static unsafe std.NativeBlob16Bytes40* KeepAjePointer(std.NativeBlob16Bytes40* _Val)
	{
		std.NativeBlob16Bytes40* result = _Val;
		return result;
	}

	/// <summary>
	/// Reads back the allocator that InitAukFromAeb stored in the guard's first 8 bytes. It passes
	/// that allocator, with the node found by tve, to ReleaseAebInts.
	/// </summary>
	internal static unsafe void ReleaseAukStorage(std.auk* guard)
	{
		int* value = KeepIntPointer(tve(guard));
		ReleaseAebInts((std.aeb*)*(long*)guard, value);
	}

	/// <summary>
	/// Matches InitAumFromAdx: the allocator comes back from the guard's first 8 bytes, and scz
	/// receives it with the node located through tvg.
	/// </summary>
	internal static unsafe void ReleaseAumStorage(std.aum* guard)
	{
		std.rt* value = sai(tvg(guard));
		scz((std.adx*)*(long*)guard, value);
	}

	/// <summary>
	/// Frees _Count * 48 bytes through scm, so 4 entries free 192 bytes. The allocator argument is
	/// not used.
	/// </summary>
	internal static unsafe void DeallocateArxArray(std.arx* _Al, std.NativeBlob48Bytes29* _Ptr, ulong _Count)
	{
		scm((void*)_Ptr, _Count * 48ul);
	}

	/// <summary>
	/// Builds a pn iterator at _Ptr and passes the tree itself, viewed as aij, as the owning
	/// container that rcv registers.
	/// </summary>
	internal static unsafe std.pn* InitPnFromRange(std.StorageBlock62* tree, std.pn* iterator, std.rt* _Ptr)
	{
		InitPnIterator(iterator, _Ptr, (std._Container_base0*)KeepAijPointer((std.aij*)tree));
		std.pn* result = iterator;
		return result;
	}

	/// <summary>
	/// Same as InitPnFromRange for int vectors: the vector, viewed as IntBase, becomes the owning
	/// container.
	/// </summary>
	internal static unsafe std.pq* InitPqFromRange(std.StorageBlock53* vector, std.pq* iterator, int* _Ptr)
	{
		InitPqIterator(iterator, _Ptr, (std._Container_base0*)KeepAovValue((std.IntBase*)vector));
		std.pq* result = iterator;
		return result;
	}

	internal static unsafe void ClearAafRange(std.StorageBlock53* vector, int* first, int* last)
	{
	}

	/// <summary>
	/// Two reinterpretations in a row: the 16-byte pair is viewed as asg and then as arx, with no
	/// data touched.
	/// </summary>
	internal static unsafe std.arx* CastToArx(std.NativeBlob16Bytes15* value)
	{
		std.arx* result = CastAsgToArx((std.asg*)value);
		return result;
	}

	/// <summary>
	/// The result of CastQvToAry is discarded, and allocator is handed back unchanged.
	/// </summary>
	internal static unsafe std.ary* KeepAryFromQv(std.NativeBlob16Bytes15* pair, std.ary* allocator)
	{
		CastQvToAry(pair);
		std.ary* result = allocator;
		return result;
	}

	/// <summary>
	/// Uses the same size rule as DeallocateArxArray, so 2 entries free 96 bytes through scm.
	/// </summary>
	internal static unsafe void DeallocateAjdBlock(std.arx* allocator, std.NativeBlob48Bytes29* _Ptr, ulong _Count)
	{
		scm((void*)_Ptr, _Count * 48ul);
	}

	internal static unsafe std.arx* CastAsgToArx(std.asg* value)
	{
		std.arx* result = (std.arx*)value;
		return result;
	}

	internal static unsafe std.ary* CastQvToAry(std.NativeBlob16Bytes15* pair)
	{
		std.ary* result = CastAsoToAry((std.aso*)pair);
		return result;
	}

	internal static unsafe std.ary* CastAsoToAry(std.aso* value)
	{
		std.ary* result = (std.ary*)value;
		return result;
	}

	internal static unsafe void AssignJsonFromVariableFn(nlohmann.json_abi_v3_12_0.detail.from_json_fn* function, nlohmann.json_abi_v3_12_0.ti* j, Core.Variable* val)
	{
		riy(j, KeepVariableArgument(val));
	}

	internal static unsafe std.pm* KeepPmArgument(std.pm* _Arg)
	{
		std.pm* result = _Arg;
		return result;
	}

	internal static unsafe std.pp* KeepPpArgument(std.pp* _Arg)
	{
		std.pp* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns the int address stored in the iterator's first 8 bytes. No check against the range
	/// end is made.
	/// </summary>
	internal static unsafe int* GetQnValuePointer(std.qn* _It)
	{
		int* value = GetQnIntPointer(_It);
		return value;
	}

	/// <summary>
	/// Reads an 8-byte value from the slot ahfo locates in pair. It passes that value, together
	/// with rvw(pair) and the forwarded argument, to txm and returns txm's result.
	/// </summary>
	internal static unsafe std.NativeBlob80Bytes31* ConstructAffFromPd(std.NativeBlob16Bytes14* pair, std.aeh* value)
	{
		std.NativeBlob80Bytes31* result;
		long first;
		std.aeh* argument = KeepAehArgument(value);
		first = *(long*)ahfo(pair);
		result = txm(rvw(pair), first, argument);
		return result;
	}

	internal static unsafe std.apj._Grp_t* KeepGrpPointer(std.apj._Grp_t* _Ptr)
	{
		std.apj._Grp_t* result = _Ptr;
		return result;
	}

	internal static unsafe void DestroyAjdPointer(std.NativeBlob48Bytes29** _Obj)
	{
	}

	internal static unsafe std.apj._Grp_t* LoadGroupValue(std.apj._Grp_t** _Val)
	{
		std.apj._Grp_t* result = (std.apj._Grp_t*)*(long*)_Val;
		return result;
	}

	internal static unsafe void CopyAfnNode(std.adt* allocator, std.afn* _Ptr, std.afn* value)
	{
		ahgd((std.afn*)@new(96ul, ToAfnVoidPointer(_Ptr)), KeepAfnArgument(value));
	}

	internal static unsafe std.NativeBlob48Bytes29** KeepAjdPointerPointer(std.NativeBlob48Bytes29** _Val)
	{
		std.NativeBlob48Bytes29** result = _Val;
		return result;
	}

	internal static unsafe void* ToVoidPointer(std.NativeBlob48Bytes29** _It)
	{
		void* result = (void*)_It;
		return result;
	}

	internal static unsafe std.NativeBlob48Bytes29** KeepAjdPointerPointerB(std.NativeBlob48Bytes29** _Arg)
	{
		std.NativeBlob48Bytes29** result = _Arg;
		return result;
	}

	internal static unsafe NativeHandleSlot* KeepAgiPointer(NativeHandleSlot* _Val)
	{
		NativeHandleSlot* result = _Val;
		return result;
	}

	internal static unsafe void ClearArxAgi(std.arx* allocator, NativeHandleSlot* _Ptr)
	{
	}

	internal static unsafe void AssignIntNode(std.aeb* allocator, int* _Ptr, int* value)
	{
		*(int*)@new(4ul, ReturnIntVoidPointer(_Ptr)) = *ReturnIntCopy(value);
	}

	internal static unsafe std.apv* KeepApvValue(std.apv* _Arg)
	{
		std.apv* result = _Arg;
		return result;
	}

	/// <summary>
	/// Stores the allocator in the guard's first 8 bytes before tvg(guard) is consulted. The node
	/// is then built through CopyRtIntoNewBlockFromSlq with that stored allocator.
	/// ReleaseAumStorage reads the same slot later, so the guard must keep it unchanged in between.
	/// </summary>
	internal static unsafe std.aum* InitAumFromAdx(std.aum* guard, std.adx* _Al_, std.rt* value)
	{
		*(long*)guard = (long)_Al_;
		std.rt* node;
		std.rt* source = slq(value);
		node = sai(tvg(guard));
		CopyRtIntoNewBlockFromSlq((std.adx*)*(long*)guard, node, source);
		return guard;
	}

	/// <summary>
	/// Follows the same order as InitAumFromAdx for ints: store the allocator, find the node with
	/// tve, then copy *value into it through AssignIntNode. ReleaseAukStorage is the matching
	/// release.
	/// </summary>
	internal static unsafe std.auk* InitAukFromAeb(std.auk* guard, std.aeb* _Al_, int* value)
	{
		*(long*)guard = (long)_Al_;
		int* node;
		int* source = ReturnIntCopy(value);
		node = KeepIntPointer(tve(guard));
		AssignIntNode((std.aeb*)*(long*)guard, node, source);
		return guard;
	}

	internal static unsafe int* KeepIntPointer(int* _Val)
	{
		int* result = _Val;
		return result;
	}

	internal static unsafe int* CopyIntRange2(int* _First, int* _Last, int* _Dest)
	{
		int* result = txs(_First, _Last, _Dest);
		return result;
	}

	internal static unsafe void ReleaseAebInts(std.aeb* allocator, int* _Ptr)
	{
	}

	/// <summary>
	/// Same exchange as SwapAjdPointer, except the new value is read from a void** slot.
	/// </summary>
	internal static unsafe std.NativeBlob48Bytes29* SwapAjdValue(std.NativeBlob48Bytes29** _Val, void** _New_val)
	{
		std.NativeBlob48Bytes29* result;
		std.NativeBlob48Bytes29* previous = (std.NativeBlob48Bytes29*)*(long*)_Val;
		*(long*)_Val = *(long*)_New_val;
		result = previous;
		return result;
	}

	/// <summary>
	/// Forwards the tag value behind innerTag, together with allocator, to ConstructAsgFromArx.
	/// _Val1 only passes through KeepAryArgument.
	/// </summary>
	internal static unsafe std.aso* ConstructAsoFromAry(std.aso* pair, std._One_then_variadic_args_t tag, std.ary* _Val1, std._One_then_variadic_args_t* innerTag, std.arx* allocator)
	{
		KeepAryArgument(_Val1);
		std.arx* argument = KeepArxArgument(allocator);
		ConstructAsgFromArx((std.asg*)pair, *ReturnOneThenVariadicPointer(innerTag), argument);
		return pair;
	}

	internal static unsafe int* GetQnIntPointer(std.qn* iterator)
	{
		int* result = PassIntPointer((int*)*(long*)iterator);
		return result;
	}

	/// <summary>
	/// Copies the int range [_First, _Last) to _Dest through tsf, using the view ahez derives from
	/// allocator.
	/// </summary>
	internal static unsafe int* CopyIntRangeWithAllocator(std.StorageBlock53* allocator, int* _First, int* _Last, int* _Dest)
	{
		int* result = tsf(_First, _Last, _Dest, ahez(allocator));
		return result;
	}

	internal static unsafe std.arx* KeepArxAllocator(std.arx* self, std.arx* _Al)
	{
		std.arx* result = self;
		return result;
	}

	internal static unsafe Core.Variable* KeepVariableArgument(Core.Variable* _Arg)
	{
		Core.Variable* result = _Arg;
		return result;
	}

	/// <summary>
	/// Only tvi initializes the pair, viewed as a 16-byte blob. ConstructAfoFromAfk and
	/// ConstructBecFromBea follow the same shape with siz and uec.
	/// </summary>
	internal static unsafe std.asg* ConstructAsgFromArx(std.asg* pair, std._One_then_variadic_args_t tag, std.arx* _Val1)
	{
		KeepArxArgument(_Val1);
		tvi((std.NativeBlob16Bytes40*)pair);
		return pair;
	}

	internal static unsafe std.afo* ConstructAfoFromAfk(std.afo* pair, std._One_then_variadic_args_t tag, std.afk* _Val1)
	{
		KeepAfkArgument(_Val1);
		siz((std.ahc*)pair);
		return pair;
	}

	internal static unsafe nlohmann.json_abi_v3_12_0.ass* KeepAssArgument(nlohmann.json_abi_v3_12_0.ass* _Arg)
	{
		nlohmann.json_abi_v3_12_0.ass* result = _Arg;
		return result;
	}

	internal static unsafe void ClearQnRange(std.qn* _First, std.qn* _Last)
	{
	}

	internal static unsafe std.aeh* KeepAehArgument(std.aeh* _Arg)
	{
		std.aeh* result = _Arg;
		return result;
	}

	internal static unsafe void* GetGrpVoidPointer(std.apj._Grp_t* _It)
	{
		void* result = (void*)_It;
		return result;
	}

	internal static unsafe uint* KeepUintPointer(uint* _Arg)
	{
		uint* result = _Arg;
		return result;
	}

	/// <summary>
	/// The uint is copied through an int view. The 4-byte pattern is kept, so a value such as
	/// 0xFFFFFFFF comes through intact.
	/// </summary>
	internal static unsafe void AssignUintNode(std.aec* allocator, uint* _Ptr, uint* value)
	{
		*(int*)@new(4ul, ReturnUintVoidPointer(_Ptr)) = *(int*)KeepUintPointer(value);
	}

	internal static unsafe void AssignAjdHandleNode(std.NativeBlob48Bytes29** _Obj, std.NativeBlob48Bytes29** value)
	{
		*(long*)@new(8ul, ToVoidPointer(KeepAjdPointerPointer(_Obj))) = *(long*)KeepAjdPointerArg(value);
	}

	internal static unsafe std.ary* KeepAryArgument(std.ary* _Arg)
	{
		std.ary* result = _Arg;
		return result;
	}

	internal static unsafe std.arx* KeepArxArgument(std.arx* _Arg)
	{
		std.arx* result = _Arg;
		return result;
	}

	/// <summary>
	/// When _Newcapacity is above the bound rvf reports, rvb is called first. The call to sun that
	/// follows sits outside the branch and takes the requested capacity.
	/// </summary>
	internal static unsafe void ReserveAcoCapacity(std.StorageBlock55* vector, ulong _Newcapacity)
	{
		if (_Newcapacity > rvf(vector))
		{
			rvb();
		}
		sun(vector, _Newcapacity);
	}

	internal static unsafe std.afk* KeepAfkArgument(std.afk* _Arg)
	{
		std.afk* result = _Arg;
		return result;
	}

	/// <summary>
	/// Converts the int range [_First, _Last) into json values at _Dest through tyl, using ruz's
	/// view of allocator.
	/// </summary>
	internal static unsafe nlohmann.json_abi_v3_12_0.ti* CopyTiRange(std.StorageBlock55* allocator, int* _First, int* _Last, nlohmann.json_abi_v3_12_0.ti* _Dest)
	{
		nlohmann.json_abi_v3_12_0.ti* result = tyl(_First, _Last, _Dest, ruz(allocator));
		return result;
	}

	internal static unsafe void AppendAehNode(std.afm* allocator, std.aeh* _Ptr, std.aeh* value)
	{
		tyk((std.aeh*)@new(48ul, ReturnAehVoidPointer(_Ptr)), KeepAehArgument(value));
	}

	internal static unsafe std.apj._Grp_t* KeepGrpArgument(std.apj._Grp_t* _Arg)
	{
		std.apj._Grp_t* result = _Arg;
		return result;
	}

	internal static unsafe void* GetAgiVoidPointer(NativeHandleSlot* _It)
	{
		void* result = (void*)_It;
		return result;
	}

	internal static unsafe std.NativeBlob48Bytes29** KeepAjdPointerArg(std.NativeBlob48Bytes29** _Arg)
	{
		std.NativeBlob48Bytes29** result = _Arg;
		return result;
	}

	internal static unsafe int* LoadIntPointerValue(int** _It)
	{
		int* result = (int*)*(long*)_It;
		return result;
	}

	/// <summary>
	/// The tags only choose this overload. ConstructAjdFromAgiValue does the work.
	/// </summary>
	internal static unsafe std.NativeBlob48Bytes29* ConstructAjdFromAgi(std.NativeBlob16Bytes15* pair, NativeHandleSlot* _Val, std.NativeBlob16Bytes15._Copy_tag copyTag, std.nn argsTag)
	{
		std.NativeBlob48Bytes29* result = ConstructAjdFromAgiValue(pair, _Val);
		return result;
	}

	internal static unsafe void AppendTiNode(std.afk* allocator, nlohmann.json_abi_v3_12_0.ti* _Ptr, int* value)
	{
		smz((nlohmann.json_abi_v3_12_0.ti*)@new(16ul, JsonValueToVoid(_Ptr)), ReturnIntAlias(value));
	}

	/// <summary>
	/// Same shape as ConstructAffFromPd: an 8-byte value read from skt(pair) is passed with
	/// GetArxFromQv(pair) and the argument to tyt.
	/// </summary>
	internal static unsafe std.NativeBlob48Bytes29* ConstructAjdFromAgiValue(std.NativeBlob16Bytes15* pair, NativeHandleSlot* value)
	{
		std.NativeBlob48Bytes29* result;
		long first;
		NativeHandleSlot* argument = ReturnAgiPointer(value);
		first = *(long*)skt(pair);
		result = tyt(GetArxFromQv(pair), first, argument);
		return result;
	}

	/// <summary>
	/// Returns _Where as given; size and tag are ignored, so no memory is obtained here.
	/// </summary>
	internal static unsafe void* PlacementNew(ulong size, void* _Where, bp.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Passes self, viewed as its std.exception base, to rcd.
	/// </summary>
	internal static unsafe void ThrowBadVariantAccess(std.bad_variant_access* self)
	{
		rcd((std.exception*)self);
	}

	/// <summary>
	/// Same contract as the events translator's DeletingDestructor: release first, then free the 16 bytes only when bit 0 of flags
	/// is set.
	/// </summary>
	internal static unsafe void* DeleteAzu(std.ReferenceBase* self, uint flags)
	{
		ReleaseAzu(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 16ul);
		}
		// self is returned even after bit 0 caused it to be freed, so callers must not dereference
		// the result in that case.
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Reads the first 8 bytes of pointer as a Component address.
	/// </summary>
	internal static unsafe Core.TransformDefinitionAnalisator.Component* GetComponentPointer(std.StorageBlock47* pointer)
	{
		Core.TransformDefinitionAnalisator.Component* component = (Core.TransformDefinitionAnalisator.Component*)*(long*)pointer;
		return component;
	}

	/// <summary>
	/// Reads the buffer's base address from its first 8 bytes and adds _Pos unchecked. Base 0x5000
	/// with _Pos 3 gives 0x5003, so _Pos must stay within the buffer.
	/// </summary>
	internal static unsafe sbyte* OffsetSbytePointer(std.StorageBlock51* text, ulong _Pos)
	{
		sbyte* result;
		std.aoq* storage = (std.aoq*)text;
		result = (sbyte*)(*(long*)storage + (long)_Pos);
		return result;
	}

	internal static unsafe void ReleaseAhy(std.StorageBlock51* text)
	{
		uam(text);
	}

	internal static unsafe void ReleaseAzu(std.ReferenceBase* self)
	{
		uan((std.bca*)self);
	}

	/// <summary>
	/// Calls ual on self before uby receives _Other. AssignBbp, CopyBbp and AssignBck keep the same
	/// two-step order, with uav first.
	/// </summary>
	internal static unsafe std.ReferenceBase* AssignAzu(std.ReferenceBase* self, std.ReferenceBase* _Other)
	{
		ual((std.bca*)self);
		uby((std.bca*)self, _Other);
		return self;
	}

	/// <summary>
	/// Reads the first 8 bytes of pointer as an IAvailableFunctionsViewProperties address.
	/// </summary>
	internal static unsafe Core.IAvailableFunctionsViewProperties* GetAvailableFunctionsView(std.bca* pointer)
	{
		Core.IAvailableFunctionsViewProperties* view = (Core.IAvailableFunctionsViewProperties*)*(long*)pointer;
		return view;
	}

	internal static unsafe void ReleaseBbp(std.TransformRef* self)
	{
		uax((std.bcl*)self);
	}

	internal static unsafe void ReleaseBck(std.StorageBlock77* self)
	{
		uaw((std.bcl*)self);
	}

	internal static unsafe std.RunList* KeepAboArgument(std.RunList* value)
	{
		return value;
	}

	internal static unsafe std.TransformRef* AssignBbp(std.TransformRef* self, std.TransformRef* _Right)
	{
		uav((std.bcl*)self);
		ucj((std.bcl*)self, (std.bcl*)KeepBbpValue(_Right));
		return self;
	}

	internal static unsafe std.TransformRef* CopyBbp(std.TransformRef* self, std.TransformRef* _Other)
	{
		uav((std.bcl*)self);
		uck((std.bcl*)self, _Other);
		return self;
	}

	/// <summary>
	/// Returns true exactly when ubn reports 0 for self viewed as bcl.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBckEmpty(std.StorageBlock77* self)
	{
		int empty;
		if (ubn((std.bcl*)self) == 0)
		{
			empty = 1;
		}
		else
		{
			empty = 0;
		}
		bool result = empty != 0;
		return result;
	}

	/// <summary>
	/// Same nonzero guard as ReleaseHandle: uap runs only when the first 8 bytes are not zero.
	/// </summary>
	internal static unsafe void ReleaseBdd(std.bdd* self)
	{
		if (*(long*)self != 0L)
		{
			uap(*(long*)self);
		}
	}

	/// <summary>
	/// Returns true only when uaz yields null for self.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBcpNull(std.bcp* self)
	{
		int isNull;
		if (uaz(self) == null)
		{
			isNull = 1;
		}
		else
		{
			isNull = 0;
		}
		bool result = isNull != 0;
		return result;
	}

	internal static unsafe std.abp* GetAbpFromAhy2(std.StorageBlock51* text)
	{
		std.abp* result = CastAjwToAbp2((std.ajw*)text);
		return result;
	}

	internal static unsafe void AssignRangeAhy(std.StorageBlock51* text, sbyte* _First, sbyte* _Last)
	{
		ClearSbyteRange(_First, _Last, GetAbpFromAhy2(text));
	}

	internal static unsafe std.bea* GetBeaFromBcj(std.StorageBlock43* vector)
	{
		std.bea* result = CastBecToBea((std.bec*)vector);
		return result;
	}

	internal static unsafe std.bea* GetBeaHandle(std.StorageBlock43* vector)
	{
		std.bea* result = CastBecToBeaPtr((std.bec*)vector);
		return result;
	}

	/// <summary>
	/// Passes the listener range to ucm together with the bea handle taken from the vector.
	/// </summary>
	internal static unsafe void CopyListenerRange(std.StorageBlock43* vector, Common.bbt.TListener* _First, Common.bbt.TListener* _Last)
	{
		ucm(_First, _Last, GetBeaHandle(vector));
	}

	/// <summary>
	/// Works like InitQnFromContainer for listeners: the vector's first 8 bytes become the
	/// iterator's TListener address, and the vector is registered as its owner.
	/// </summary>
	internal static unsafe std.baa* CopyBaaFromBcj(std.StorageBlock43* vector, std.baa* iterator)
	{
		std.bef* vectorBase = (std.bef*)vector;
		std.baa* result;
		long first;
		std.bef* proxy = KeepBefArgument(vectorBase);
		first = *(long*)vectorBase;
		InitBaaFromListener(iterator, (Common.bbt.TListener*)first, (std._Container_base0*)proxy);
		result = iterator;
		return result;
	}

	internal static unsafe std.bea* KeepBeaArgument(std.bea* self, std.bea* _Al)
	{
		std.bea* result = self;
		return result;
	}

	/// <summary>
	/// Frees _Count * 88 bytes, the same product ComputeListenerBytes uses, so 5 listeners free 440
	/// bytes. The count must match the allocation.
	/// </summary>
	internal static unsafe void DeallocateListenerBlock(std.bea* allocator, Common.bbt.TListener* _Ptr, ulong _Count)
	{
		scm((void*)_Ptr, _Count * 88ul);
	}

	internal static unsafe std.StorageBlock77* AssignBck(std.StorageBlock77* self, std.StorageBlock77* _Other)
	{
		uav((std.bcl*)self);
		ucq((std.bcl*)self, (std.bcl*)_Other);
		return self;
	}

	internal static unsafe std.baa* InitBaaFromListener(std.baa* iterator, Common.bbt.TListener* pointer, std._Container_base0* container)
	{
		InitAzyIterator((std.azy*)iterator, pointer, container);
		return iterator;
	}

	internal static unsafe std.azy* InitAzyIterator(std.azy* iterator, Common.bbt.TListener* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)iterator = (long)_Parg;
		// The listener address is stored first, then rcv registers _Pvector, as in InitQnIterator.
		rcv((std._Iterator_base0*)iterator, (void*)_Pvector);
		return iterator;
	}

	internal static unsafe std.abp* CastAjwToAbp2(std.ajw* value)
	{
		std.abp* result = (std.abp*)value;
		return result;
	}

	internal static unsafe std.bea* CastBecToBea(std.bec* value)
	{
		std.bea* result = (std.bea*)value;
		return result;
	}

	internal static unsafe std.bea* CastBecToBeaPtr(std.bec* value)
	{
		std.bea* result = (std.bea*)value;
		return result;
	}

	internal static unsafe void ClearBcjRange(std.StorageBlock43* vector, Common.bbt.TListener* first, Common.bbt.TListener* last)
	{
	}

	/// <summary>
	/// The size comes from ComputeListenerBytes, so 2 listeners request 176 bytes, and an
	/// overflowing count reaches rco first.
	/// </summary>
	internal static unsafe Common.bbt.TListener* AllocateListenerArray(std.bea* allocator, ulong _Count)
	{
		Common.bbt.TListener* listeners = (Common.bbt.TListener*)sdq(ComputeListenerBytes(_Count));
		return listeners;
	}

	/// <summary>
	/// Recovers the managed listener from the GCHandle value held in self. It passes id as an int,
	/// along with eventTranslator, to onCorePropertyChanged.
	/// </summary>
	internal static unsafe void NotifyCorePropertyChanged(ay.__l2.bed* self, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
	}

	internal static unsafe ay.__l2.bed* AssignBedFromBee(ay.__l2.bed* self, ChangeHandle* other)
	{
		AssignGcHandle((ChangeHandle*)self, other);
		return self;
	}

	/// <summary>
	/// Calls rmb on the pair viewed as abp and then udy on it viewed as aoq, in that order.
	/// </summary>
	internal static unsafe std.ajw* InitAjwZeroArg(std.ajw* pair, std._Zero_then_variadic_args_t tag)
	{
		rmb((std.abp*)pair);
		udy((std.aoq*)pair);
		return pair;
	}

	/// <summary>
	/// The RunList view only passes through KeepAboArgument; ske does the initialization.
	/// </summary>
	internal static unsafe std.RunListHandle* InitAbyZero(std.RunListHandle* pair, std._Zero_then_variadic_args_t tag)
	{
		KeepAboArgument((std.RunList*)pair);
		ske((std.acd*)pair);
		return pair;
	}

	internal static unsafe std.TransformRef* KeepBbpArgument(std.TransformRef* _Arg)
	{
		std.TransformRef* result = _Arg;
		return result;
	}

	internal static unsafe Core.PropertyID* KeepPropertyIdArgument(Core.PropertyID* _Arg)
	{
		Core.PropertyID* result = _Arg;
		return result;
	}

	internal static unsafe std.bec* ConstructBecFromBea(std.bec* pair, std._One_then_variadic_args_t tag, std.bea* _Val1)
	{
		IdentityCopy(_Val1);
		uec((std.bef*)pair);
		return pair;
	}

	/// <summary>
	/// Copies listeners [_First, _Last) to _Dest through uew, using the vector's bea handle.
	/// </summary>
	internal static unsafe Common.bbt.TListener* CopyListenerRangeToDest(std.StorageBlock43* vector, Common.bbt.TListener* _First, Common.bbt.TListener* _Last, Common.bbt.TListener* _Dest)
	{
		Common.bbt.TListener* result = uew(_First, _Last, _Dest, GetBeaHandle(vector));
		return result;
	}

	/// <summary>
	/// GetListenerFromIterator and GetListenerFromIteratorB both return GetListener(_It) and behave
	/// the same.
	/// </summary>
	internal static unsafe Common.bbt.TListener* GetListenerFromIterator(std.baa* _It)
	{
		Common.bbt.TListener* listener = GetListener(_It);
		return listener;
	}

	internal static unsafe Common.bbt.TListener* GetListenerFromIteratorB(std.baa* _It)
	{
		Common.bbt.TListener* listener = GetListener(_It);
		return listener;
	}

	/// <summary>
	/// self is not read. The listener is reinterpreted as StorageBlock77 and tested with
	/// IsBckEmpty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsListenerBck(Common.ee.__l2.azz* self, Common.bbt.TListener* listener)
	{
		bool result = IsBckEmpty((std.StorageBlock77*)listener);
		return result;
	}

	internal static unsafe std.TransformRef* KeepBbpValue(std.TransformRef* _Arg)
	{
		std.TransformRef* result = _Arg;
		return result;
	}

	internal static unsafe void ClearSbyteRange(sbyte* _First, sbyte* _Last, std.abp* _Al)
	{
	}

	internal static unsafe std.bef* KeepBefArgument(std.bef* _Val)
	{
		std.bef* result = _Val;
		return result;
	}

	/// <summary>
	/// 209622091746699450 is the largest count whose product with 88 fits in a ulong:
	/// 209622091746699450 * 88 = 18446744073709551600, which is 15 below ulong.MaxValue, and one
	/// more would wrap. Larger counts go to rco before the multiply, while 3 gives 264 bytes.
	/// </summary>
	internal static ulong ComputeListenerBytes(ulong _Count)
	{
		ulong bytes;
		if (_Count > 209622091746699450ul)
		{
			rco();
		}
		bytes = _Count * 88ul;
		return bytes;
	}

	/// <summary>
	/// Passes the pointer that AssignAks stored in the guard, obj, and a count of 1 to rrq. The
	/// pairs AssignAkt/ReleaseAktValue, AssignAku/ReleaseAkuValue and AssignAkv/ReleaseAkvValue
	/// repeat this with rro, rti and rrs.
	/// </summary>
	internal static unsafe void ReleaseAksValue(nlohmann.json_abi_v3_12_0.aks* guard, std.aen* obj)
	{
		rrq(*(long*)guard, obj, 1ul);
	}

	/// <summary>
	/// Stores value's address in the guard's first 8 bytes, replacing any earlier address.
	/// </summary>
	internal static unsafe nlohmann.json_abi_v3_12_0.aks* AssignAks(nlohmann.json_abi_v3_12_0.aks* guard, std.aem* value)
	{
		*(long*)guard = (long)value;
		return guard;
	}

	internal static unsafe void ReleaseAktValue(nlohmann.json_abi_v3_12_0.akt* guard, std.StorageBlock57* obj)
	{
		rro(*(long*)guard, obj, 1ul);
	}

	internal static unsafe nlohmann.json_abi_v3_12_0.akt* AssignAkt(nlohmann.json_abi_v3_12_0.akt* guard, std.aej* value)
	{
		*(long*)guard = (long)value;
		return guard;
	}

	internal static unsafe void ReleaseAkuValue(nlohmann.json_abi_v3_12_0.eg.__l2.aku* guard, std.rt* obj)
	{
		rti(*(long*)guard, obj, 1ul);
	}

	internal static unsafe nlohmann.json_abi_v3_12_0.eg.__l2.aku* AssignAku(nlohmann.json_abi_v3_12_0.eg.__l2.aku* guard, std.adx* value)
	{
		*(long*)guard = (long)value;
		return guard;
	}

	internal static unsafe void ReleaseAkvValue(nlohmann.json_abi_v3_12_0.em.__l2.akv* guard, nlohmann.json_abi_v3_12_0.acn* obj)
	{
		rrs(*(long*)guard, obj, 1ul);
	}

	internal static unsafe nlohmann.json_abi_v3_12_0.em.__l2.akv* AssignAkv(nlohmann.json_abi_v3_12_0.em.__l2.akv* guard, std.aep* value)
	{
		*(long*)guard = (long)value;
		return guard;
	}

	internal static unsafe void ReleaseBee(ay.__l2.bed* self)
	{
		FreeGcHandle((ChangeHandle*)self);
	}

	/// <summary>
	/// Reads an 8-byte value from the slot and converts it back to a GCHandle through the IntPtr
	/// conversion, which throws InvalidOperationException when that value is zero. Target is then
	/// cast to ICoreEventsListener, so an object of any other type raises InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe ICoreEventsListener GetCoreEventsListener(ChangeHandle* handle)
	{
		IntPtr pointer = new IntPtr(*(long*)handle);
		GCHandle gcHandle = (GCHandle)pointer;
		ICoreEventsListener listener = (ICoreEventsListener)gcHandle.Target;
		return listener;
	}
}
