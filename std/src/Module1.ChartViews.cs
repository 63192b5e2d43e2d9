/*
 * Unsafe static helpers that work on native-layout values reached only through pointers. They
 * cover growth and in-place construction for a store of 32-byte StringBuffer items, allocation and
 * release of 88-byte listener and root records, and assignment, reset and teardown for many
 * pointer-holding wrappers. Several wrappers keep an address in their first eight bytes: getters
 * read it by casting the struct address to long*, and guard releasers test it for zero before
 * freeing. Most assignments first run one helper on the target and then pass target and source to
 * a second helper. Handle wrappers turn a property id and a value pointer into an event call on
 * their core events listener.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Sized delete with a native implementation. SuppressUnmanagedCodeSecurity skips the per-call
	/// security stack walk. The ulong is the byte count: 16 for std.bss, std.bzb and std.bqh
	/// blocks, and 88 for listener and root records.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0, ulong p1);

	/// <summary>
	/// Unsized form of the same native delete; it takes only the address.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// IsValidViewHandle yields true and GetViewHandleValue returns its argument, so the early
	/// return is never taken and xgm always receives _Val. The result of xgm is reinterpreted as
	/// BekNode* for ujg.
	/// </summary>
	internal unsafe static void CopyViewFrom(BejList* a, ViewHandle* _Val)
	{
		if (!IsValidViewHandle(_Val))
		{
			return;
		}
		ujg(a, (BekNode*)xgm(GetViewHandleValue(_Val)));
	}

	/// <summary>
	/// ResetStorage is called with flag 0, so it only runs xgj and never deletes. Releasing the
	/// 16-byte block is left to ukg, which runs only when _Dealloc is true, so the block is
	/// released at most once per call.
	/// </summary>
	internal unsafe static void DisposeBuffer(std.bss* a, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		ResetStorage(a, 0u);
		if (_Dealloc)
		{
			ukg(a, 16uL);
		}
	}

	internal unsafe static BekNode* GetNullIterator(std.bss* a, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// Runs xgj, then treats bit 0 of A_0 as a delete request: A_0 of 1 or 3 frees the 16 bytes,
	/// while 0 or 2 leaves them. The address is returned either way, so after a deleting call it
	/// must not be dereferenced.
	/// </summary>
	internal unsafe static void* ResetStorage(std.bss* a, uint A_0)
	{
		xgj(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 16uL);
		}
		void* result = a;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidViewHandle(ViewHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	internal unsafe static ViewHandle* GetViewHandleValue(ViewHandle* _Arg)
	{
		ViewHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// The guard's first eight bytes hold an address. Zero means nothing is held, so scm is reached
	/// only for a non-zero value and always with a size of 16.
	/// </summary>
	internal unsafe static void ReleaseGuardBlock(std.hv.__l2._Guard_type* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			scm((void*)(*(long*)_Struct), 16uL);
		}
	}

	internal unsafe static ViewHandle* GetViewValue(ViewHandle* _Val)
	{
		ViewHandle* result = _Val;
		return result;
	}

	/// <summary>
	/// Forwards to SetPropertyById, which dereferences both the id pointer and the value
	/// pointer-to-pointer, so neither may be null.
	/// </summary>
	internal unsafe static void SetPropertyValue(ViewHandle* _Func, Core.PropertyID* _Object, void** _Arg1)
	{
		SetPropertyById(_Func, _Object, _Arg1);
	}

	internal unsafe static void ReleaseSecondGuardBlock(std.hu.__l2._Guard_type* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			scm((void*)(*(long*)_Struct), 16uL);
		}
	}

	internal unsafe static void SetPropertyById(ViewHandle* _Obj, Core.PropertyID* _Arg1, void** _Object)
	{
		// Reads the id through _Arg1 and the value address through _Object, then passes both by
		// value to NotifyPropertyChanged.
		NotifyPropertyChanged(_Obj, (Core.PropertyID)(*_Arg1), *_Object);
	}

	internal unsafe static ViewHandle* GetViewHandle(ViewHandle* _Arg)
	{
		ViewHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Placement-form delete that pairs with PlacementNew. It does nothing because PlacementNew
	/// never allocates.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, cp.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Returns the caller's address unchanged and ignores the size, so the caller must supply
	/// memory that is large enough.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, cp.__clr_placement_new_t __unnamed002)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Does nothing when _Newcapacity is not above xhw(a). A request above xhx(a) first calls xhu,
	/// and xhy runs only if control returns from that call. Example: with xhw at 8 and xhx at 100,
	/// a request of 8 is ignored and a request of 12 reaches xhy(a, 12).
	/// </summary>
	internal unsafe static void ReserveCapacity(StorageBlock63* a, ulong _Newcapacity)
	{
		if (_Newcapacity <= xhw(a))
		{
			return;
		}
		if (_Newcapacity > xhx(a))
		{
			xhu();
		}
		xhy(a, _Newcapacity);
	}

	/// <summary>
	/// GetValueRef returns _Val unchanged, so xho receives the caller's item pointer itself.
	/// </summary>
	internal unsafe static void PushBackValue(StorageBlock63* a, StringBuffer* _Val)
	{
		xho(a, GetValueRef(_Val));
	}

	/// <summary>
	/// The first eight bytes are read as a long. Zero skips xfb; any other value goes to xfb as a
	/// raw number.
	/// </summary>
	internal unsafe static void FreeBuffer(NativeBlob8Bytes08* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			xfb(*(long*)_Struct);
		}
	}

	/// <summary>
	/// Makes two reinterpretations, StorageBlock63* to std.bsq* here and then to std.bsp* in
	/// CastToStorage; no data moves.
	/// </summary>
	internal unsafe static std.bsp* AsBaseStorage(StorageBlock63* a)
	{
		std.bsp* result = CastToStorage((std.bsq*)a);
		return result;
	}

	internal unsafe static void DestroyRange(StorageBlock63* a, StringBuffer* A_0, StringBuffer* A_1)
	{
	}

	internal unsafe static std.bsp* GetAllocator(std.bsp* a, std.bsp* _Al)
	{
		std.bsp* result = a;
		return result;
	}

	internal unsafe static std.bsp* CastToStorage(std.bsq* a)
	{
		std.bsp* result = (std.bsp*)a;
		return result;
	}

	/// <summary>
	/// A fixed bound equal to 2^59 − 1, independent of the argument.
	/// </summary>
	internal unsafe static ulong GetMaxSize(std.bsp* A_0)
	{
		ulong result = 576460752303423487L;
		return result;
	}

	/// <summary>
	/// sdp maps the item count to the argument for sdq, whose result is reinterpreted as
	/// StringBuffer* with no null check here.
	/// </summary>
	internal unsafe static StringBuffer* AllocateItems(std.bsp* a, ulong _Count)
	{
		StringBuffer* result = (StringBuffer*)sdq(sdp(_Count));
		return result;
	}

	/// <summary>
	/// The std.nn tag is ignored. This makes the same xim call as MoveRange but drops the returned
	/// pointer.
	/// </summary>
	internal unsafe static void MoveItemsWithAllocator(StorageBlock63* a, StringBuffer* _First, StringBuffer* _Last, StringBuffer* _Dest, std.nn __unnamed003)
	{
		xim(_First, _Last, _Dest, GetRuBegin(a));
	}

	internal unsafe static StringBuffer* GetValueRef(StringBuffer* _Arg)
	{
		StringBuffer* result = _Arg;
		return result;
	}

	internal unsafe static StringBuffer* GetRefCopy(StringBuffer* _Arg)
	{
		StringBuffer* result = _Arg;
		return result;
	}

	internal unsafe static void EmplaceAt(std.bsp* __unnamed000, StringBuffer* _Ptr, StringBuffer* A_0)
	{
		// @new with size 32 places into the slot at _Ptr, and ahek then builds the item there from
		// A_0. ConstructAt follows the same steps with rlr in place of ahek.
		ahek((StringBuffer*)@new(32uL, ReturnRuVoidPointer(_Ptr)), GetRefCopy(A_0));
	}

	/// <summary>
	/// The value from GetArgument is discarded, so only xir runs, on a viewed as std.bst*. The same
	/// pointer is returned for chaining.
	/// </summary>
	internal unsafe static std.bsq* InitializeWithValue(std.bsq* a, std._One_then_variadic_args_t __unnamed000, std.bsp* _Val1)
	{
		GetArgument(_Val1);
		xir((std.bst*)a);
		return a;
	}

	/// <summary>
	/// Takes the same range, destination and GetRuBegin(a) as MoveRange but calls xiw instead of
	/// xim.
	/// </summary>
	internal unsafe static StringBuffer* CopyRange(StorageBlock63* a, StringBuffer* _First, StringBuffer* _Last, StringBuffer* _Dest)
	{
		StringBuffer* result = xiw(_First, _Last, _Dest, GetRuBegin(a));
		return result;
	}

	/// <summary>
	/// Like InitializeWithValue but with no argument. GetStorageBase's result is likewise unused
	/// before xir runs.
	/// </summary>
	internal unsafe static std.bsq* InitializeEmpty(std.bsq* a, std._Zero_then_variadic_args_t A_0)
	{
		GetStorageBase((std.bsp*)a);
		xir((std.bst*)a);
		return a;
	}

	internal unsafe static StringBuffer* DereferenceIterator(StringBuffer** _It)
	{
		StringBuffer* result = *_It;
		return result;
	}

	/// <summary>
	/// Picks a size from c = xhw(a) and limit m = xhx(a). If c &gt; m − c/2, growing by half would
	/// pass m, so m is returned without computing c + c/2. Otherwise c + c/2 is returned unless
	/// _Newsize is larger. Example with m = 100: c = 10 gives 15 for _Newsize 12 and 20 for
	/// _Newsize 20; c = 70 gives 100 because 70 &gt; 65. A c of 0 gives 0 and so falls back to
	/// _Newsize.
	/// </summary>
	internal unsafe static ulong CalculateGrowth(StorageBlock63* a, ulong _Newsize)
	{
		ulong result = xhw(a);
		ulong num = xhx(a);
		if (result > num - result / 2)
		{
			return num;
		}
		ulong num2 = result + result / 2;
		if (num2 < _Newsize)
		{
			return _Newsize;
		}
		return num2;
	}

	/// <summary>
	/// Returns the xim result for the range moved to _Dest, using the same GetRuBegin(a) argument
	/// as MoveItemsWithAllocator.
	/// </summary>
	internal unsafe static StringBuffer* MoveRange(StorageBlock63* a, StringBuffer* _First, StringBuffer* _Last, StringBuffer* _Dest)
	{
		StringBuffer* result = xim(_First, _Last, _Dest, GetRuBegin(a));
		return result;
	}

	internal unsafe static std.bsp* GetStorageBase(std.bsp* a)
	{
		return a;
	}

	internal unsafe static std.bsp* GetArgument(std.bsp* _Arg)
	{
		std.bsp* result = _Arg;
		return result;
	}

	internal unsafe static StringBuffer* GetItemRef(StringBuffer* _Arg)
	{
		StringBuffer* result = _Arg;
		return result;
	}

	internal unsafe static void ConstructAt(std.bsp* __unnamed000, StringBuffer* _Ptr, StringBuffer* A_0)
	{
		rlr((StringBuffer*)@new(32uL, ReturnRuVoidPointer(_Ptr)), GetItemRef(A_0));
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, cu.__clr_placement_new_t __unnamed002)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Views the logic_error as std.exception for rcd. RaiseOutOfRange reaches this method through
	/// one more cast of the same kind.
	/// </summary>
	internal unsafe static void RaiseLogicError(std.logic_error* a)
	{
		rcd((std.exception*)a);
	}

	internal unsafe static void RaiseOutOfRange(std.out_of_range* a)
	{
		RaiseLogicError((std.logic_error*)a);
	}

	internal unsafe static void DestroyConfig(std.buc* a)
	{
		xkj((std.buz*)a);
	}

	/// <summary>
	/// xkc runs on the target, then xly gets the target and the source, which GetConfigArg passes
	/// through unchanged. Returning a allows chaining, and ResetConfig performs only the xkc step.
	/// </summary>
	internal unsafe static std.buc* AssignConfig(std.buc* a, std.buc* _Right)
	{
		xkc((std.buz*)a);
		xly((std.buz*)a, (std.buz*)GetConfigArg(_Right));
		return a;
	}

	internal unsafe static void DestroyPanelData(std.bud* a)
	{
		xkk((std.bva*)a);
	}

	/// <summary>
	/// Same pattern for panel data with xkd and then xma. ResetPanelData and
	/// SetGraphSheetProperties also begin with xkd.
	/// </summary>
	internal unsafe static std.bud* AssignPanelData(std.bud* a, std.bud* _Right)
	{
		xkd((std.bva*)a);
		xma((std.bva*)a, (std.bva*)GetPanelDataArg(_Right));
		return a;
	}

	/// <summary>
	/// GetViewProperties reads the first eight bytes of a before the result is written into the
	/// parameter slot a. Only the local copy is overwritten, and true means that field is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasPanel(std.buq* a)
	{
		((int*)&a)[0] = ((GetViewProperties((std.bvb*)a) != null) ? 1 : 0);
		int num = ((int*)(&a))[0];
		bool result = num != 0;
		return result;
	}

	internal unsafe static void DestroyModel(std.buq* a)
	{
		xkl((std.bvb*)a);
	}

	/// <summary>
	/// xke runs on the target, then xmb receives the source wrapper directly, with no Get...Arg
	/// step.
	/// </summary>
	[SpecialName]
	internal unsafe static std.buq* AssignModel(std.buq* a, std.buq* _Other)
	{
		xke((std.bvb*)a);
		xmb((std.bvb*)a, _Other);
		return a;
	}

	/// <summary>
	/// Reinterprets the struct's first eight bytes as Common.Object*, so a zero field yields null.
	/// </summary>
	internal unsafe static Common.Object* GetSourceObject(std.bcl* a)
	{
		Common.Object* result = (Common.Object*)(*(long*)a);
		return result;
	}

	internal unsafe static void DestroyLayer(std.bvd* a)
	{
		xkr((std.bvh*)a);
	}

	/// <summary>
	/// AssignLayer passes the source through GetLayerArg to xmd, while AssignLayerFrom hands it
	/// straight to xme; both begin with xkn on the target.
	/// </summary>
	internal unsafe static std.bvd* AssignLayer(std.bvd* a, std.bvd* _Right)
	{
		xkn((std.bvh*)a);
		xmd((std.bvh*)a, (std.bvh*)GetLayerArg(_Right));
		return a;
	}

	[SpecialName]
	internal unsafe static std.bvd* AssignLayerFrom(std.bvd* a, std.bvd* _Other)
	{
		xkn((std.bvh*)a);
		xme((std.bvh*)a, _Other);
		return a;
	}

	internal unsafe static void DestroyBinding(std.bvc* a)
	{
		xks((std.bvn*)a);
	}

	/// <summary>
	/// Binding assignment uses the same layout: xko first, then xmg here or xmh in
	/// AssignBindingFrom.
	/// </summary>
	internal unsafe static std.bvc* AssignBinding(std.bvc* a, std.bvc* _Right)
	{
		xko((std.bvn*)a);
		xmg((std.bvn*)a, (std.bvn*)GetBindingArg(_Right));
		return a;
	}

	[SpecialName]
	internal unsafe static std.bvc* AssignBindingFrom(std.bvc* a, std.bvc* _Other)
	{
		xko((std.bvn*)a);
		xmh((std.bvn*)a, _Other);
		return a;
	}

	internal unsafe static Core.BaseViewProperties* GetViewProperties(std.bvb* a)
	{
		Core.BaseViewProperties* result = (Core.BaseViewProperties*)(*(long*)a);
		return result;
	}

	/// <summary>
	/// Same zero test as the guard releasers, but a non-zero field goes to xlg as a number with no
	/// size. ReleaseAxisGuard does the same with xlc.
	/// </summary>
	internal unsafe static void ReleaseSeriesGuard(std.bws* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			xlg(*(long*)_Struct);
		}
	}

	internal unsafe static void ReleaseAxisGuard(std.bwt* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			xlc(*(long*)_Struct);
		}
	}

	/// <summary>
	/// True when xkx(a) returns null. The int round trip through the parameter slot matches
	/// HasPanel, and IsEmptyRange repeats it with xkz.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmptyBinding(std.bwc* a)
	{
		((int*)&a)[0] = ((xkx(a) == null) ? 1 : 0);
		int num = ((int*)(&a))[0];
		bool result = num != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsEmptyRange(std.bwd* a)
	{
		((int*)&a)[0] = ((xkz(a) == null) ? 1 : 0);
		int num = ((int*)(&a))[0];
		bool result = num != 0;
		return result;
	}

	/// <summary>
	/// Pure reinterpretation through AsListenerHead; no memory is read.
	/// </summary>
	internal unsafe static std.bxa* GetChainHead(StorageBlock44* a)
	{
		std.bxa* result = AsListenerHead((std.bxg*)a);
		return result;
	}

	internal unsafe static std.bxa* GetAllocatorRef(std.bxa* a, std.bxa* _Al)
	{
		std.bxa* result = a;
		return result;
	}

	internal unsafe static std.bxd* GetRootNode(StorageBlock45* a)
	{
		std.bxd* result = AsRootNode((std.bxh*)a);
		return result;
	}

	internal unsafe static std.bxd* GetRootAllocator(std.bxd* a, std.bxd* _Al)
	{
		std.bxd* result = a;
		return result;
	}

	internal unsafe static std.bxa* AsListenerHead(std.bxg* a)
	{
		std.bxa* result = (std.bxa*)a;
		return result;
	}

	internal unsafe static std.bxa* AsListenerStart(StorageBlock44* a)
	{
		std.bxa* result = ToListenerBase((std.bxg*)a);
		return result;
	}

	/// <summary>
	/// Hands the two listener bounds and the std.bxa view of a to xmm.
	/// </summary>
	internal unsafe static void DeleteListenerRange(StorageBlock44* a, Common.bvq.TListener* _First, Common.bvq.TListener* _Last)
	{
		xmm(_First, _Last, AsListenerStart(a));
	}

	/// <summary>
	/// ComputeListenerBytes turns the count into sdq's argument. FreeListeners releases _Count × 88
	/// bytes, so it needs the same count back; for example, 3 records make scm receive 264.
	/// </summary>
	internal unsafe static Common.bvq.TListener* AllocateListeners(std.bxa* a, ulong _Count)
	{
		Common.bvq.TListener* result = (Common.bvq.TListener*)sdq(ComputeListenerBytes(_Count));
		return result;
	}

	internal unsafe static void FreeListeners(std.bxa* a, Common.bvq.TListener* _Ptr, ulong _Count)
	{
		scm((void*)_Ptr, _Count * 88);
	}

	internal unsafe static std.bxd* AsRootNode(std.bxh* a)
	{
		std.bxd* result = (std.bxd*)a;
		return result;
	}

	internal unsafe static std.bxd* AsRootStart(StorageBlock45* a)
	{
		std.bxd* result = ToRootBase((std.bxh*)a);
		return result;
	}

	internal unsafe static void DeleteRootRange(StorageBlock45* a, Common.bvs.TListener* _First, Common.bvs.TListener* _Last)
	{
		xmn(_First, _Last, AsRootStart(a));
	}

	/// <summary>
	/// Root records reuse ComputeListenerBytes and the same 88-byte size as listeners.
	/// </summary>
	internal unsafe static Common.bvs.TListener* AllocateRootNodes(std.bxd* a, ulong _Count)
	{
		Common.bvs.TListener* result = (Common.bvs.TListener*)sdq(ComputeListenerBytes(_Count));
		return result;
	}

	internal unsafe static void FreeRootNodes(std.bxd* a, Common.bvs.TListener* _Ptr, ulong _Count)
	{
		scm((void*)_Ptr, _Count * 88);
	}

	internal unsafe static std.bxa* ToListenerBase(std.bxg* a)
	{
		std.bxa* result = (std.bxa*)a;
		return result;
	}

	internal unsafe static std.bxd* ToRootBase(std.bxh* a)
	{
		std.bxd* result = (std.bxd*)a;
		return result;
	}

	/// <summary>
	/// Views the chart handle as a ChangeHandle to get its core events listener, then passes the id
	/// as an int together with the translator pointer.
	/// </summary>
	internal unsafe static void RaiseCorePropertyChanged(ChartViewHandle* a, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)a).onCorePropertyChanged((int)id, eventTranslator);
	}

	/// <summary>
	/// AssignGcHandle does the work on a viewed as ChangeHandle; AssignPropertyHost and
	/// AssignPropertyHostFrom make the same call.
	/// </summary>
	internal unsafe static ChartViewHandle* SetPropertyHost(ChartViewHandle* a, ChangeHandle* b)
	{
		AssignGcHandle((ChangeHandle*)a, b);
		return a;
	}

	internal unsafe static Core.BaseViewProperties* GetBaseViewProperties(std.buq* a)
	{
		Core.BaseViewProperties* result = GetViewProperties((std.bvb*)a);
		return result;
	}

	internal unsafe static std.buc* GetConfigArg(std.buc* _Arg)
	{
		std.buc* result = _Arg;
		return result;
	}

	internal unsafe static std.bud* GetPanelDataArg(std.bud* _Arg)
	{
		std.bud* result = _Arg;
		return result;
	}

	internal unsafe static std.bvd* GetLayerArg(std.bvd* _Arg)
	{
		std.bvd* result = _Arg;
		return result;
	}

	internal unsafe static std.bvc* GetBindingArg(std.bvc* _Arg)
	{
		std.bvc* result = _Arg;
		return result;
	}

	/// <summary>
	/// The value from GetListenerArg is not kept, so only xms runs, on a viewed as std.bxp.
	/// EmplaceSingleRoot mirrors this with xmt.
	/// </summary>
	internal unsafe static std.bxg* EmplaceSingleListener(std.bxg* a, std._One_then_variadic_args_t __unnamed000, std.bxa* _Val1)
	{
		GetListenerArg(_Val1);
		xms((std.bxp*)a);
		return a;
	}

	internal unsafe static Common.bvq.TListener* MoveListeners(StorageBlock44* a, Common.bvq.TListener* _First, Common.bvq.TListener* _Last, Common.bvq.TListener* _Dest)
	{
		Common.bvq.TListener* result = xne(_First, _Last, _Dest, AsListenerStart(a));
		return result;
	}

	internal unsafe static std.bxh* EmplaceSingleRoot(std.bxh* a, std._One_then_variadic_args_t __unnamed000, std.bxd* _Val1)
	{
		GetRootArg(_Val1);
		xmt((std.bxq*)a);
		return a;
	}

	internal unsafe static Common.bvs.TListener* MoveRoots(StorageBlock45* a, Common.bvs.TListener* _First, Common.bvs.TListener* _Last, Common.bvs.TListener* _Dest)
	{
		Common.bvs.TListener* result = xnh(_First, _Last, _Dest, AsRootStart(a));
		return result;
	}

	/// <summary>
	/// Pairs with the AssignGcHandle callers above and releases through FreeGcHandle.
	/// </summary>
	internal unsafe static void DestroyPropertyHost(ChartViewHandle* a)
	{
		FreeGcHandle((ChangeHandle*)a);
	}

	/// <summary>
	/// True when xkx returns a's own address. Together with IsEmptyBinding, this separates null,
	/// self and any other result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsHeadSelfReferenced(std.bwc* a)
	{
		((int*)&a)[0] = ((xkx(a) == a) ? 1 : 0);
		int num = ((int*)(&a))[0];
		bool result = num != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRootSelfReferenced(std.bwd* a)
	{
		((int*)&a)[0] = ((xkz(a) == a) ? 1 : 0);
		int num = ((int*)(&a))[0];
		bool result = num != 0;
		return result;
	}

	internal unsafe static std.bxa* GetListenerArg(std.bxa* _Arg)
	{
		std.bxa* result = _Arg;
		return result;
	}

	internal unsafe static Common.bvq.TListener* DereferenceListener(Common.bvq.TListener** _It)
	{
		Common.bvq.TListener* result = *_It;
		return result;
	}

	internal unsafe static std.bxd* GetRootArg(std.bxd* _Arg)
	{
		std.bxd* result = _Arg;
		return result;
	}

	internal unsafe static Common.bvs.TListener* DereferenceRoot(Common.bvs.TListener** _It)
	{
		Common.bvs.TListener* result = *_It;
		return result;
	}

	internal unsafe static Common.bvq.TListener* GetListenerPtr(Common.bvq.TListener* _Ptr)
	{
		Common.bvq.TListener* result = _Ptr;
		return result;
	}

	/// <summary>
	/// Passes flag 0, so FreeListenerBuffer runs xnp and never deletes the 88-byte record.
	/// </summary>
	internal unsafe static void DestroyListeners(std.bxa* __unnamed000, Common.bvq.TListener* _Ptr)
	{
		FreeListenerBuffer(_Ptr, 0u);
	}

	internal unsafe static Common.bvs.TListener* GetRootPtr(Common.bvs.TListener* _Ptr)
	{
		Common.bvs.TListener* result = _Ptr;
		return result;
	}

	internal unsafe static void DestroyRoots(std.bxd* __unnamed000, Common.bvs.TListener* _Ptr)
	{
		FreeRootBuffer(_Ptr, 0u);
	}

	internal unsafe static std.bud* ResetPanelData(std.bud* a)
	{
		xkd((std.bva*)a);
		return a;
	}

	internal unsafe static std.buc* ResetConfig(std.buc* a)
	{
		xkc((std.buz*)a);
		return a;
	}

	/// <summary>
	/// Runs xnp, and bit 0 of A_0 also deletes the 88-byte record, following the ResetStorage
	/// pattern. FreeRootBuffer repeats it with xnq.
	/// </summary>
	internal unsafe static void* FreeListenerBuffer(Common.bvq.TListener* a, uint A_0)
	{
		xnp(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 88uL);
		}
		void* result = a;
		return result;
	}

	internal unsafe static void* FreeRootBuffer(Common.bvs.TListener* a, uint A_0)
	{
		xnq(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 88uL);
		}
		void* result = a;
		return result;
	}

	/// <summary>
	/// Views the bwy node as std.bwd and reaches xmv through ReleaseRootBinding. DestroyLayerNode
	/// does the matching bwc to xmu step.
	/// </summary>
	internal unsafe static void DestroyBindingNode(std.bwy* a)
	{
		ReleaseRootBinding((std.bwd*)a);
	}

	internal unsafe static void DestroyLayerNode(std.bww* a)
	{
		ReleaseBindingNode((std.bwc*)a);
	}

	internal unsafe static void ReleaseBindingNode(std.bwc* a)
	{
		xmu(a);
	}

	internal unsafe static void ReleaseRootBinding(std.bwd* a)
	{
		xmv(a);
	}

	internal unsafe static ChartViewHandle* GetHostArg(ChartViewHandle* _Arg)
	{
		ChartViewHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// xkd runs on the target, then xoi gets the result of KeepBbpValue(_Right) and the _Px
	/// interface pointer.
	/// </summary>
	internal unsafe static std.bud* SetGraphSheetProperties(std.bud* a, TransformRef* _Right, Core.IGraphSheetViewProperties* _Px)
	{
		xkd((std.bva*)a);
		xoi((std.bva*)a, KeepBbpValue(_Right), _Px);
		return a;
	}

	/// <summary>
	/// Same two steps for data sheets, with xkc and then xoj.
	/// </summary>
	internal unsafe static std.buc* SetDataSheetProperties(std.buc* a, TransformRef* _Right, Core.IDataSheetViewProperties* _Px)
	{
		xkc((std.buz*)a);
		xoj((std.buz*)a, KeepBbpValue(_Right), _Px);
		return a;
	}

	internal unsafe static Common.bvq.TListener* GetListenerArgValue(Common.bvq.TListener* _Arg)
	{
		Common.bvq.TListener* result = _Arg;
		return result;
	}

	internal unsafe static void EmplaceListener(std.bxa* __unnamed000, Common.bvq.TListener* _Ptr, Common.bvq.TListener* A_0)
	{
		// Places an 88-byte record at _Ptr without allocating, then xoo builds it from A_0.
		// EmplaceRoot does the same with xop.
		xoo((Common.bvq.TListener*)@new(88uL, GetListenerBase(_Ptr)), GetListenerArgValue(A_0));
	}

	internal unsafe static Common.bvs.TListener* GetRootArgValue(Common.bvs.TListener* _Arg)
	{
		Common.bvs.TListener* result = _Arg;
		return result;
	}

	internal unsafe static void EmplaceRoot(std.bxd* __unnamed000, Common.bvs.TListener* _Ptr, Common.bvs.TListener* A_0)
	{
		xop((Common.bvs.TListener*)@new(88uL, GetRootBase(_Ptr)), GetRootArgValue(A_0));
	}

	/// <summary>
	/// Same body as AssignPropertyHostFrom.
	/// </summary>
	[SpecialName]
	internal unsafe static ChartViewHandle* AssignPropertyHost(ChartViewHandle* a, ChartViewHandle* A_0)
	{
		AssignGcHandle((ChangeHandle*)a, (ChangeHandle*)A_0);
		return a;
	}

	internal unsafe static ChartViewHandle* AssignPropertyHostFrom(ChartViewHandle* a, ChartViewHandle* A_0)
	{
		AssignGcHandle((ChangeHandle*)a, (ChangeHandle*)A_0);
		return a;
	}

	/// <summary>
	/// Passes 0 to xmw; ResetRootHead does the same with xmy.
	/// </summary>
	internal unsafe static std.bwc* ResetBindingHead(std.bwc* a)
	{
		xmw(a, 0L);
		return a;
	}

	internal unsafe static std.bwd* ResetRootHead(std.bwd* a)
	{
		xmy(a, 0L);
		return a;
	}

	internal unsafe static void* GetListenerBase(Common.bvq.TListener* _It)
	{
		void* result = _It;
		return result;
	}

	internal unsafe static void* GetRootBase(Common.bvs.TListener* _It)
	{
		void* result = _It;
		return result;
	}

	internal unsafe static ChartViewHandle* GetHostRef(ChartViewHandle* _Arg)
	{
		ChartViewHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Same flow as CopyViewFrom: IsValidHostHandle yields true and GetHostValue returns its
	/// argument, so xpl always receives _Val.
	/// </summary>
	internal unsafe static void CopyHostFrom(BejList* a, ChartViewHandle* _Val)
	{
		if (!IsValidHostHandle(_Val))
		{
			return;
		}
		ujg(a, (BekNode*)xpl(GetHostValue(_Val)));
	}

	/// <summary>
	/// Same split as DisposeBuffer: ReleaseViewBuffer with flag 0 only runs xpi, and ukg frees the
	/// 16 bytes when _Dealloc is true.
	/// </summary>
	internal unsafe static void DisposeViewBuffer(std.bzb* a, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		ReleaseViewBuffer(a, 0u);
		if (_Dealloc)
		{
			ukg(a, 16uL);
		}
	}

	internal unsafe static BekNode* GetNullPointer(std.bzb* a, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// Bit 0 of A_0 adds a 16-byte delete after xpi.
	/// </summary>
	internal unsafe static void* ReleaseViewBuffer(std.bzb* a, uint A_0)
	{
		xpi(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 16uL);
		}
		void* result = a;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidHostHandle(ChartViewHandle* _Arg)
	{
		bool result = true;
		return result;
	}

	internal unsafe static ChartViewHandle* GetHostValue(ChartViewHandle* _Arg)
	{
		ChartViewHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Same zero test and 16-byte scm release as ReleaseGuardBlock; ReleaseSheetGuard repeats it.
	/// </summary>
	internal unsafe static void ReleaseHostGuard(std.gd.__l2._Guard_type* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			scm((void*)(*(long*)_Struct), 16uL);
		}
	}

	internal unsafe static ChartViewHandle* GetHostVal(ChartViewHandle* _Val)
	{
		ChartViewHandle* result = _Val;
		return result;
	}

	internal unsafe static void SetHostProperty(ChartViewHandle* _Func, Core.PropertyID* _Object, void** _Arg1)
	{
		SetHostPropertyById(_Func, _Object, _Arg1);
	}

	internal unsafe static void ReleaseSheetGuard(std.gc.__l2._Guard_type* _Struct)
	{
		if (*(long*)_Struct != 0L)
		{
			scm((void*)(*(long*)_Struct), 16uL);
		}
	}

	/// <summary>
	/// Dereferences both pointers, so neither may be null, then raises through
	/// RaiseCorePropertyChanged.
	/// </summary>
	internal unsafe static void SetHostPropertyById(ChartViewHandle* _Obj, Core.PropertyID* _Arg1, void** _Object)
	{
		RaiseCorePropertyChanged(_Obj, (Core.PropertyID)(*_Arg1), *_Object);
	}

	internal unsafe static ChartViewHandle* GetHostArgRef(ChartViewHandle* _Arg)
	{
		ChartViewHandle* result = _Arg;
		return result;
	}

	internal unsafe static void delete(void* A_0, void* A_1, bu.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, bu.__clr_placement_new_t __unnamed002)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// DestroyCellBuffer, which runs xra, happens on every call; the 16-byte delete happens only
	/// when bit 0 is set.
	/// </summary>
	internal unsafe static void* ReleaseCellBuffer(std.bqh* a, uint A_0)
	{
		DestroyCellBuffer(a);
		if ((A_0 & 1) != 0)
		{
			delete(a, 16uL);
		}
		void* result = a;
		return result;
	}

	internal unsafe static void DestroyCellNode(std.bgl* _Struct)
	{
		xqy((std.caj*)_Struct);
	}

	internal unsafe static void DestroyTextNode(std.bnw* _Struct)
	{
		xqz((std.cai*)_Struct);
	}

	/// <summary>
	/// xqu runs on the target, then xrl receives the source through GetTextArg. AssignCellValue
	/// also begins with xqu but gives xrv a std.bqh.
	/// </summary>
	internal unsafe static std.bnw* AssignTextNode(std.bnw* a, std.bnw* _Right)
	{
		xqu((std.cai*)a);
		xrl((std.cai*)a, (std.cai*)GetTextArg(_Right));
		return a;
	}

	internal unsafe static void DestroyCellBuffer(std.bqh* a)
	{
		xra((std.cah*)a);
	}

	[SpecialName]
	internal unsafe static std.bqh* AssignCellFrom(std.bqh* a, std.bqh* _Other)
	{
		xqv((std.cah*)a);
		xrm((std.cah*)a, _Other);
		return a;
	}

	/// <summary>
	/// Reads the first eight bytes as IAxisViewProperties*. GetCellAxisProperties reaches it by
	/// viewing a std.bqh as std.cah.
	/// </summary>
	internal unsafe static Core.IAxisViewProperties* GetAxisViewProperties(std.cah* a)
	{
		Core.IAxisViewProperties* result = (Core.IAxisViewProperties*)(*(long*)a);
		return result;
	}

	/// <summary>
	/// xqw runs on the target, then xro receives the source through GetLegendArg.
	/// </summary>
	internal unsafe static BhdHandle* AssignLegendNode(BhdHandle* a, BhdHandle* _Right)
	{
		xqw((std.bhr*)a);
		xro((std.bhr*)a, (std.bhr*)GetLegendArg(_Right));
		return a;
	}

	internal unsafe static void DestroyTitleNode(std.azw* _Struct)
	{
		xrc((std.bdc*)_Struct);
	}

	internal unsafe static std.azw* AssignTitleNode(std.azw* a, std.azw* _Right)
	{
		xqx((std.bdc*)a);
		xrq((std.bdc*)a, (std.bdc*)GetTitleArg(_Right));
		return a;
	}

	/// <summary>
	/// Same routing as RaiseCorePropertyChanged, applied to a CawHandle.
	/// </summary>
	internal unsafe static void RaiseSeriesPropertyChanged(CawHandle* a, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)a).onCorePropertyChanged((int)id, eventTranslator);
	}

	internal unsafe static CawHandle* SetSeriesHost(CawHandle* a, ChangeHandle* b)
	{
		AssignGcHandle((ChangeHandle*)a, b);
		return a;
	}

	internal unsafe static std.bnw* AssignCellValue(std.bnw* a, std.bqh* _Other)
	{
		xqu((std.cai*)a);
		xrv((std.cai*)a, _Other);
		return a;
	}

	/// <summary>
	/// uns runs on the target's BhoBase view, then xrw gets the std.bqh source.
	/// </summary>
	internal unsafe static BgxHandle* AssignGridValue(BgxHandle* a, std.bqh* _Other)
	{
		uns((BhoBase*)a);
		xrw((BhoBase*)a, _Other);
		return a;
	}

	internal unsafe static Core.IAxisViewProperties* GetCellAxisProperties(std.bqh* a)
	{
		Core.IAxisViewProperties* result = GetAxisViewProperties((std.cah*)a);
		return result;
	}

	internal unsafe static Common.bbu* GetTitleBase(std.azw* a)
	{
		Common.bbu* result = GetTitleValue((std.bdc*)a);
		return result;
	}

	internal unsafe static std.bnw* GetTextArg(std.bnw* _Arg)
	{
		std.bnw* result = _Arg;
		return result;
	}

	internal unsafe static BhdHandle* GetLegendArg(BhdHandle* _Arg)
	{
		BhdHandle* result = _Arg;
		return result;
	}

	internal unsafe static std.azw* GetTitleArg(std.azw* _Arg)
	{
		std.azw* result = _Arg;
		return result;
	}

	internal unsafe static void DestroySeriesHost(CawHandle* a)
	{
		FreeGcHandle((ChangeHandle*)a);
	}

	/// <summary>
	/// Reads the first eight bytes as Common.bbu*. GetTitleBase reads a std.azw the same way
	/// through its std.bdc view.
	/// </summary>
	internal unsafe static Common.bbu* GetTitleValue(std.bdc* a)
	{
		Common.bbu* result = (Common.bbu*)(*(long*)a);
		return result;
	}

	internal unsafe static CawHandle* GetSeriesArg(CawHandle* _Arg)
	{
		CawHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Same body as AssignSeriesHostFrom.
	/// </summary>
	[SpecialName]
	internal unsafe static CawHandle* AssignSeriesHost(CawHandle* a, CawHandle* A_0)
	{
		AssignGcHandle((ChangeHandle*)a, (ChangeHandle*)A_0);
		return a;
	}

	internal unsafe static CawHandle* AssignSeriesHostFrom(CawHandle* a, CawHandle* A_0)
	{
		AssignGcHandle((ChangeHandle*)a, (ChangeHandle*)A_0);
		return a;
	}

	internal unsafe static CawHandle* GetSeriesValue(CawHandle* _Arg)
	{
		CawHandle* result = _Arg;
		return result;
	}

	/// <summary>
	/// Returns without effect when IsCawValid rejects _Val. Otherwise CawAsSelf's result goes to
	/// xsn, whose return value is reinterpreted as BekNode* for ujg.
	/// </summary>
	internal unsafe static void CopySeriesFrom(BejList* a, CawHandle* _Val)
	{
		if (!IsCawValid(_Val))
		{
			return;
		}
		ujg(a, (BekNode*)xsn(CawAsSelf(_Val)));
	}
}
