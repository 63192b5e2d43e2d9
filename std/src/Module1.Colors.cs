/*
 * Thin static helpers that link native chart objects to managed change listeners and handle raw
 * native storage. Six element families (ChartElement, CzkElement, DanElement, DbqElement,
 * DctElement, DdwElement) share one pattern. Bind, Assign and Copy pass the element and a handle
 * to AssignGcHandle, and Release frees that handle. A Ref → Direct → NotifyCorePropertyChanged
 * chain dereferences the property id and translator, then hands them to the listener found through
 * the element's handle. Delete*Block helpers run a teardown routine and free the fixed-size
 * storage only when bit 0 of flags is set. The Forward*, Return* and PlacementNew helpers return
 * their argument unchanged.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

unsafe partial class Module1
{
	/// <summary>
	/// Sized native delete; p1 is the byte count of the block being freed, which the helpers below
	/// pass as 40 or 16.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void delete(void* p0, ulong p1);

	/// <summary>
	/// Overload that takes only the pointer, with no size.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal static extern void delete(void* p0);

	/// <summary>
	/// The element is read as a ChangeHandle to look up its listener, so the handle set by
	/// BindChartElement or AssignChartElement decides where the event goes. The enum id reaches the
	/// listener as a plain int.
	/// </summary>
	internal static void NotifyCorePropertyChanged(ChartElement* element, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)element).onCorePropertyChanged((int)id, eventTranslator);
	}

	/// <summary>
	/// Stores the handle through AssignGcHandle and returns the same element, so the call can be
	/// used as an expression.
	/// </summary>
	internal static ChartElement* BindChartElement(ChartElement* element, ChangeHandle* handle)
	{
		AssignGcHandle((ChangeHandle*)element, handle);
		return element;
	}

	internal static void ConstructIntAt(std.aeb* allocator, int* _Ptr, int* value)
	{
		*(int*)@new(4ul, ReturnIntVoidPointer(_Ptr)) = *ReturnIntAlias(value);
	}

	internal static std.bih* PassThroughBlock(std.bih* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchange: stores the new value and returns the old one. Example: if *_Val holds A and
	/// *_New_val holds B, *_Val then holds B and A is returned. The new value is read through
	/// void** and cast, with no type check.
	/// </summary>
	internal static Common.PZColor* ExchangeColorPointer(Common.PZColor** _Val, void** _New_val)
	{
		Common.PZColor* previous = *_Val;
		*_Val = (Common.PZColor*)*_New_val;
		return previous;
	}

	/// <summary>
	/// Each of end, last and first is read as a raw 64-bit value, and the three are passed to ztz
	/// in first, last, end order. _Val1 only goes through ForwardBlock and that result is
	/// discarded; the tag only selects this overload.
	/// </summary>
	internal static std.bim* InitializeColorRange(std.bim* pair, std._One_then_variadic_args_t tag, std.bih* _Val1, Common.PZColor** first, Common.PZColor** last, Common.PZColor** end)
	{
		ForwardBlock(_Val1);
		long endPointer = *(long*)ForwardColorPointer(end);
		long lastPointer = *(long*)ForwardColorPointer(last);
		long firstPointer = *(long*)ForwardColorPointer(first);
		ztz((std.biq*)pair, firstPointer, lastPointer, endPointer);
		return pair;
	}

	internal static void DestroyColorRange(Common.PZColor* _First, Common.PZColor* _Last, std.bih* _Al)
	{
	}

	/// <summary>
	/// Counterpart to BindChartElement: frees the GC handle held in the element's change-handle
	/// slot.
	/// </summary>
	internal static void ReleaseChartElement(ChartElement* element)
	{
		FreeGcHandle((ChangeHandle*)element);
	}

	internal static std.bih* ForwardBlock(std.bih* _Arg)
	{
		return _Arg;
	}

	internal static Common.PZColor** ForwardColorPointer(Common.PZColor** _Arg)
	{
		return _Arg;
	}

	internal static std.cyj* ForwardBuffer(std.cyj* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Tears the buffer down without freeing it. Passing flags 0 leaves bit 0 clear, so
	/// DeleteBuffer only resets it. The allocator is not read.
	/// </summary>
	internal static void DestroyBuffer(std.cyi* allocator, std.cyj* _Ptr)
	{
		DeleteBuffer(_Ptr, 0);
	}

	/// <summary>
	/// Delete-with-flags convention: the buffer is always reset, and bit 0 of flags also returns
	/// its 40-byte storage. Example: flags 1 resets and frees; flags 0 or 2 only resets. The
	/// pointer is returned either way and must not be dereferenced after a freeing call.
	/// </summary>
	internal static void* DeleteBuffer(std.cyj* buffer, uint flags)
	{
		// The reset has to come before delete, because the memory can't be touched once it is
		// freed.
		ResetBuffer(buffer);
		if ((flags & 1) != 0)
			delete(buffer, 40ul);
		return buffer;
	}

	internal static void ResetBuffer(std.cyj* buffer)
	{
		rlq((StringBuffer*)buffer);
	}

	internal static ChartElement* ForwardChartElement(ChartElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Assignment-operator form. Its body matches CopyChartElement: both elements go to
	/// AssignGcHandle, and target is returned for chaining.
	/// </summary>
	[SpecialName]
	internal static ChartElement* AssignChartElement(ChartElement* target, ChartElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static ChartElement* CopyChartElement(ChartElement* target, ChartElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static ChartElement* ForwardChartElementRef(ChartElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// IsChartElementValid always returns true, so the empty branch is never taken. Every call
	/// builds a node with zuy and hands it to ujg together with the list.
	/// </summary>
	internal static void AddChartElementIfValid(BejList* list, ChartElement* _Val)
	{
		if (!IsChartElementValid(_Val))
		{
		}
		else
		{
			ujg(list, (BekNode*)zuy(ReturnChartElement(_Val)));
		}
	}

	/// <summary>
	/// Two-phase disposal: DeleteNodeBlock runs with flags 0, so it only tears down the contents.
	/// ukg then releases the 16 bytes only if _Dealloc is true. Teardown must come first, because
	/// the block is gone once it is released.
	/// </summary>
	internal static void DisposeNodeBlock(std.czb* node, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteNodeBlock(node, 0);
		if (_Dealloc == true)
			ukg(node, 16ul);
	}

	internal static BekNode* NullNodeAt(std.czb* node, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// Follows DeleteBuffer's flags rule, but for a 16-byte block: zuv always runs, and delete runs
	/// only when bit 0 is set.
	/// </summary>
	internal static void* DeleteNodeBlock(std.czb* node, uint flags)
	{
		zuv(node);
		if ((flags & 1) != 0)
			delete(node, 16ul);
		return node;
	}

	/// <summary>
	/// Always true; the argument is not inspected, even when null.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsChartElementValid(ChartElement* _Arg)
	{
		return true;
	}

	internal static ChartElement* ReturnChartElement(ChartElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The guard's first 8 bytes hold a pointer. Zero means there is nothing to release; otherwise
	/// scm receives the pointer with size 16.
	/// </summary>
	internal static void ReleaseGuardOne(std.fn.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static ChartElement* ForwardChartElementValue(ChartElement* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes the pointers unchanged to NotifyCorePropertyChangedDirect, which does the
	/// dereferencing.
	/// </summary>
	internal static void NotifyCorePropertyChangedRef(ChartElement* _Func, Core.PropertyID* id, void** eventTranslator)
	{
		NotifyCorePropertyChangedDirect(_Func, id, eventTranslator);
	}

	/// <summary>
	/// Same null-checked release as ReleaseGuardOne, for the std.fm guard type.
	/// </summary>
	internal static void ReleaseGuardTwo2(std.fm.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	/// <summary>
	/// Both id and eventTranslator are dereferenced here, so they must point at valid storage when
	/// this is called.
	/// </summary>
	internal static void NotifyCorePropertyChangedDirect(ChartElement* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
	{
		NotifyCorePropertyChanged(_Obj, *_Arg1, *eventTranslator);
	}

	internal static ChartElement* ForwardChartElementArg(ChartElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Placement delete paired with PlacementNew for the same tag type. The storage came from the
	/// caller, so nothing is released.
	/// </summary>
	internal static void delete(void* pointer, void* place, di.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement new: nothing is allocated, the given address is returned as the object's location,
	/// and size is ignored.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, di.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// ysw always runs; the 16-byte delete runs only when flags bit 0 is set. The pointer is
	/// returned in both cases.
	/// </summary>
	internal static void* DeleteBoaBlock(std.boa* block, uint flags)
	{
		ysw(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// Two steps on the same target in a fixed order: ytd runs on target first, then zvv takes
	/// target and _Other. Target is returned for chaining.
	/// </summary>
	[SpecialName]
	internal static std.boa* AssignBoa(std.boa* target, std.boa* _Other)
	{
		ytd((std.cla*)target);
		zvv((std.cla*)target, _Other);
		return target;
	}

	/// <summary>
	/// Reads the holder's first pointer-sized field as the IFillSettings pointer. If that field is
	/// zero the result is null; there is no check.
	/// </summary>
	internal static Core.IFillSettings* ReturnFillSettings(std.cla* holder)
	{
		Core.IFillSettings* settings = *(Core.IFillSettings**)holder;
		return settings;
	}

	/// <summary>
	/// Same listener lookup and int conversion as NotifyCorePropertyChanged, applied to a
	/// CzkElement.
	/// </summary>
	internal static void NotifyCorePropertyChangedCzk(CzkElement* element, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)element).onCorePropertyChanged((int)id, eventTranslator);
	}

	/// <summary>
	/// Attaches the handle to the element; ReleaseCzkElement frees it again.
	/// </summary>
	internal static CzkElement* BindCzkElement(CzkElement* element, ChangeHandle* handle)
	{
		AssignGcHandle((ChangeHandle*)element, handle);
		return element;
	}

	internal static void ReleaseCzkElement(CzkElement* element)
	{
		FreeGcHandle((ChangeHandle*)element);
	}

	internal static CzkElement* ForwardCzkElement(CzkElement* _Arg)
	{
		return _Arg;
	}

	[SpecialName]
	internal static CzkElement* AssignCzkElement(CzkElement* target, CzkElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	/// <summary>
	/// Body matches AssignCzkElement: AssignGcHandle receives both elements, and target is
	/// returned.
	/// </summary>
	internal static CzkElement* CopyCzkElement(CzkElement* target, CzkElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static CzkElement* ForwardCzkElementRef(CzkElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Since IsCzkElementValid returns true, the node built by zwp is always passed to ujg with the
	/// list.
	/// </summary>
	internal static void AddCzkElementIfValid(BejList* list, CzkElement* _Val)
	{
		if (!IsCzkElementValid(_Val))
		{
		}
		else
		{
			ujg(list, (BekNode*)zwp(ReturnCzkElement(_Val)));
		}
	}

	/// <summary>
	/// Runs DeleteCztBlock with flags 0 so it only tears down, then frees through ukg only when
	/// _Dealloc is true.
	/// </summary>
	internal static void DisposeCztBlock(std.czt* node, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteCztBlock(node, 0);
		if (_Dealloc == true)
			ukg(node, 16ul);
	}

	internal static BekNode* NullCztAt(std.czt* node, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// zwm always runs; the 16-byte delete runs only when bit 0 of flags is set.
	/// </summary>
	internal static void* DeleteCztBlock(std.czt* node, uint flags)
	{
		zwm(node);
		if ((flags & 1) != 0)
			delete(node, 16ul);
		return node;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsCzkElementValid(CzkElement* _Arg)
	{
		return true;
	}

	internal static CzkElement* ReturnCzkElement(CzkElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The null check skips scm when the guard's stored pointer is zero.
	/// </summary>
	internal static void ReleaseGuardThree(std.gn.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static CzkElement* ForwardCzkElementValue(CzkElement* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The id and translator are dereferenced one step later, in
	/// NotifyCorePropertyChangedCzkDirect.
	/// </summary>
	internal static void NotifyCorePropertyChangedCzkRef(CzkElement* _Func, Core.PropertyID* id, void** eventTranslator)
	{
		NotifyCorePropertyChangedCzkDirect(_Func, id, eventTranslator);
	}

	internal static void ReleaseGuardFour(std.gm.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static void NotifyCorePropertyChangedCzkDirect(CzkElement* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
	{
		NotifyCorePropertyChangedCzk(_Obj, *_Arg1, *eventTranslator);
	}

	internal static CzkElement* ForwardCzkElementArg(CzkElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Placement delete for this tag type; it releases nothing, matching the PlacementNew below
	/// that allocates nothing.
	/// </summary>
	internal static void delete(void* pointer, void* place, cg.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, cg.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// zac tears the block down, then the 16-byte free happens only when bit 0 of flags is set.
	/// </summary>
	internal static void* DeleteBnvBlock(std.bnv* block, uint flags)
	{
		zac(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// ClearBnu always runs; delete runs only when bit 0 is set, and the pointer is returned either
	/// way.
	/// </summary>
	internal static void* DeleteBnuBlock(std.bnu* block, uint flags)
	{
		ClearBnu(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// zlw runs on target before zxu receives target and _Other; the call order is fixed.
	/// </summary>
	[SpecialName]
	internal static std.bnu* AssignBnu(std.bnu* target, std.bnu* _Other)
	{
		zlw((std.cus*)target);
		zxu((std.cus*)target, _Other);
		return target;
	}

	/// <summary>
	/// The holder's first field is reinterpreted as the IFontPropertiesOwner pointer; a zero field
	/// gives null.
	/// </summary>
	internal static Core.IFontPropertiesOwner* ReturnFontPropertiesOwner(std.cus* holder)
	{
		Core.IFontPropertiesOwner* owner = *(Core.IFontPropertiesOwner**)holder;
		return owner;
	}

	/// <summary>
	/// zaf on target first, then zxv with _Other, both through the std.com view of target.
	/// </summary>
	[SpecialName]
	internal static std.bnv* AssignBnv(std.bnv* target, std.bnv* _Other)
	{
		zaf((std.com*)target);
		zxv((std.com*)target, _Other);
		return target;
	}

	/// <summary>
	/// Reads the IFontSettings pointer stored in the holder's first field.
	/// </summary>
	internal static Core.IFontSettings* ReturnFontSettings(std.com* holder)
	{
		Core.IFontSettings* settings = *(Core.IFontSettings**)holder;
		return settings;
	}

	/// <summary>
	/// DanElement version of the listener lookup; the property id is passed as an int.
	/// </summary>
	internal static void NotifyCorePropertyChangedDan(DanElement* element, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)element).onCorePropertyChanged((int)id, eventTranslator);
	}

	/// <summary>
	/// Stores the handle in the element; ReleaseDanElement frees it.
	/// </summary>
	internal static DanElement* BindDanElement(DanElement* element, ChangeHandle* handle)
	{
		AssignGcHandle((ChangeHandle*)element, handle);
		return element;
	}

	internal static void ReleaseDanElement(DanElement* element)
	{
		FreeGcHandle((ChangeHandle*)element);
	}

	internal static DanElement* ForwardDanElement(DanElement* _Arg)
	{
		return _Arg;
	}

	[SpecialName]
	internal static DanElement* AssignDanElement(DanElement* target, DanElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	/// <summary>
	/// Body matches AssignDanElement; AssignGcHandle receives both elements.
	/// </summary>
	internal static DanElement* CopyDanElement(DanElement* target, DanElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static DanElement* ForwardDanElementRef(DanElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// IsDanElementValid always returns true, so zyq's node always reaches ujg.
	/// </summary>
	internal static void AddDanElementIfValid(BejList* list, DanElement* _Val)
	{
		if (!IsDanElementValid(_Val))
		{
		}
		else
		{
			ujg(list, (BekNode*)zyq(ReturnDanElement(_Val)));
		}
	}

	/// <summary>
	/// Flags 0 makes DeleteDawBlock tear down only; ukg frees the 16 bytes only when _Dealloc is
	/// set.
	/// </summary>
	internal static void DisposeDawBlock(std.daw* node, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteDawBlock(node, 0);
		if (_Dealloc == true)
			ukg(node, 16ul);
	}

	internal static BekNode* NullDawAt(std.daw* node, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// zyn always runs; the 16-byte delete is conditional on bit 0 of flags.
	/// </summary>
	internal static void* DeleteDawBlock(std.daw* node, uint flags)
	{
		zyn(node);
		if ((flags & 1) != 0)
			delete(node, 16ul);
		return node;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDanElementValid(DanElement* _Arg)
	{
		return true;
	}

	internal static DanElement* ReturnDanElement(DanElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A non-null stored pointer is released through scm with size 16; a zero one is left alone.
	/// </summary>
	internal static void ReleaseGuardFive(std.hd.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static DanElement* ForwardDanElementValue(DanElement* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Dereferencing of the id and translator happens in NotifyDanElementDirect.
	/// </summary>
	internal static void NotifyDanElementRef(DanElement* _Func, Core.PropertyID* id, void** eventTranslator)
	{
		NotifyDanElementDirect(_Func, id, eventTranslator);
	}

	internal static void ReleaseGuardSix(std.hc.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	/// <summary>
	/// Reads both pointers and forwards the values to NotifyCorePropertyChangedDan.
	/// </summary>
	internal static void NotifyDanElementDirect(DanElement* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
	{
		NotifyCorePropertyChangedDan(_Obj, *_Arg1, *eventTranslator);
	}

	internal static DanElement* ForwardDanElementArg(DanElement* _Arg)
	{
		return _Arg;
	}

	internal static void delete(void* pointer, void* place, dl.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns _Where unchanged; size is ignored.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, dl.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// DbqElement version of the listener lookup through the element's change handle.
	/// </summary>
	internal static void NotifyCorePropertyChangedDbq(DbqElement* element, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)element).onCorePropertyChanged((int)id, eventTranslator);
	}

	/// <summary>
	/// Stores the handle; ReleaseDbqElement is the matching release.
	/// </summary>
	internal static DbqElement* BindDbqElement(DbqElement* element, ChangeHandle* handle)
	{
		AssignGcHandle((ChangeHandle*)element, handle);
		return element;
	}

	internal static void ReleaseDbqElement(DbqElement* element)
	{
		FreeGcHandle((ChangeHandle*)element);
	}

	internal static DbqElement* ForwardDbqElement(DbqElement* _Arg)
	{
		return _Arg;
	}

	[SpecialName]
	internal static DbqElement* AssignDbqElement(DbqElement* target, DbqElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	/// <summary>
	/// Same effect as AssignDbqElement: AssignGcHandle receives both elements, and target is
	/// returned.
	/// </summary>
	internal static DbqElement* CopyDbqElement(DbqElement* target, DbqElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static DbqElement* ForwardDbqElementRef(DbqElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The validity check always passes, so aaaj's node always reaches ujg.
	/// </summary>
	internal static void AddDbqElementIfValid(BejList* list, DbqElement* _Val)
	{
		if (!IsDbqElementValid(_Val))
		{
		}
		else
		{
			ujg(list, (BekNode*)aaaj(ReturnDbqElement(_Val)));
		}
	}

	/// <summary>
	/// Tear down first with flags 0, then free with ukg only when _Dealloc is true.
	/// </summary>
	internal static void DisposeDbzBlock(std.dbz* node, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteDbzBlock(node, 0);
		if (_Dealloc == true)
			ukg(node, 16ul);
	}

	internal static BekNode* NullDbzAt(std.dbz* node, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// aaag always runs; the delete runs only for flags with bit 0 set.
	/// </summary>
	internal static void* DeleteDbzBlock(std.dbz* node, uint flags)
	{
		aaag(node);
		if ((flags & 1) != 0)
			delete(node, 16ul);
		return node;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDbqElementValid(DbqElement* _Arg)
	{
		return true;
	}

	internal static DbqElement* ReturnDbqElement(DbqElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// scm is called only when the guard's first 8 bytes are nonzero.
	/// </summary>
	internal static void ReleaseGuardSeven(std.gx.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static DbqElement* ForwardDbqElementValue(DbqElement* _Val)
	{
		return _Val;
	}

	internal static void NotifyDbqElementRef(DbqElement* _Func, Core.PropertyID* id, void** eventTranslator)
	{
		NotifyDbqElementDirect(_Func, id, eventTranslator);
	}

	internal static void ReleaseGuardEight(std.gw.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	/// <summary>
	/// Dereferences the id and translator before calling NotifyCorePropertyChangedDbq.
	/// </summary>
	internal static void NotifyDbqElementDirect(DbqElement* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
	{
		NotifyCorePropertyChangedDbq(_Obj, *_Arg1, *eventTranslator);
	}

	internal static DbqElement* ForwardDbqElementArg(DbqElement* _Arg)
	{
		return _Arg;
	}

	internal static void delete(void* pointer, void* place, cr.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Placement new for this tag type: the given address is the result, and size is unused.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, cr.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// DestroyBnx always runs; the 16-byte block is freed only when flags bit 0 is set.
	/// </summary>
	internal static void* DeleteBnxBlock(std.bnx* block, uint flags)
	{
		DestroyBnx(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// wtt on target first, then aabo with _Other, both through the std.bon view of target.
	/// </summary>
	[SpecialName]
	internal static std.bnx* AssignBnx2(std.bnx* target, std.bnx* _Other)
	{
		wtt((std.bon*)target);
		aabo((std.bon*)target, _Other);
		return target;
	}

	/// <summary>
	/// The holder's first field is reinterpreted as the IGradientLegendViewProperties pointer.
	/// </summary>
	internal static Core.IGradientLegendViewProperties* ReturnGradientLegendViewProperties(std.bon* holder)
	{
		Core.IGradientLegendViewProperties* properties = *(Core.IGradientLegendViewProperties**)holder;
		return properties;
	}

	/// <summary>
	/// Reinterprets the 8 bytes at source as a double with no conversion, so source must point at a
	/// stored double.
	/// </summary>
	internal static double ReadDoubleAt(Common.bch* source)
	{
		double value = *(double*)source;
		return value;
	}

	/// <summary>
	/// DctElement version of the listener lookup; the id is passed on as an int.
	/// </summary>
	internal static void NotifyCorePropertyChangedDct(DctElement* element, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)element).onCorePropertyChanged((int)id, eventTranslator);
	}

	internal static DctElement* BindDctElement(DctElement* element, ChangeHandle* handle)
	{
		AssignGcHandle((ChangeHandle*)element, handle);
		return element;
	}

	internal static void ReleaseDctElement(DctElement* element)
	{
		FreeGcHandle((ChangeHandle*)element);
	}

	internal static DctElement* ForwardDctElement(DctElement* _Arg)
	{
		return _Arg;
	}

	[SpecialName]
	internal static DctElement* AssignDctElement(DctElement* target, DctElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	/// <summary>
	/// Body matches AssignDctElement; AssignGcHandle receives both elements.
	/// </summary>
	internal static DctElement* CopyDctElement(DctElement* target, DctElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static DctElement* ForwardDctElementRef(DctElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Always valid, so the node from aaci is always handed to ujg.
	/// </summary>
	internal static void AddDctElementIfValid(BejList* list, DctElement* _Val)
	{
		if (!IsDctElementValid(_Val))
		{
		}
		else
		{
			ujg(list, (BekNode*)aaci(ReturnDctElement(_Val)));
		}
	}

	/// <summary>
	/// DeleteDdcBlock with flags 0 only tears down; ukg frees the 16 bytes when _Dealloc is true.
	/// </summary>
	internal static void DisposeDdcBlock(std.ddc* node, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteDdcBlock(node, 0);
		if (_Dealloc == true)
			ukg(node, 16ul);
	}

	internal static BekNode* NullDdcAt(std.ddc* node, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// aacf always runs; delete runs only with bit 0 of flags set.
	/// </summary>
	internal static void* DeleteDdcBlock(std.ddc* node, uint flags)
	{
		aacf(node);
		if ((flags & 1) != 0)
			delete(node, 16ul);
		return node;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDctElementValid(DctElement* _Arg)
	{
		return true;
	}

	internal static DctElement* ReturnDctElement(DctElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A zero stored pointer skips the scm release.
	/// </summary>
	internal static void ReleaseGuardNine(std.hp.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static DctElement* ForwardDctElementValue(DctElement* _Val)
	{
		return _Val;
	}

	internal static void NotifyDctElementRef(DctElement* _Func, Core.PropertyID* id, void** eventTranslator)
	{
		NotifyDctElementDirect(_Func, id, eventTranslator);
	}

	internal static void ReleaseGuardTen(std.ho.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	/// <summary>
	/// Reads the id and translator values and forwards them to NotifyCorePropertyChangedDct.
	/// </summary>
	internal static void NotifyDctElementDirect(DctElement* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
	{
		NotifyCorePropertyChangedDct(_Obj, *_Arg1, *eventTranslator);
	}

	internal static DctElement* ForwardDctElementArg(DctElement* _Arg)
	{
		return _Arg;
	}

	internal static void delete(void* pointer, void* place, bv.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns the caller's address; nothing is allocated.
	/// </summary>
	internal static void* PlacementNew(ulong size, void* _Where, bv.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// xac runs on target before aadn receives target and _Other, both through the std.brg view.
	/// </summary>
	[SpecialName]
	internal static std.bqb* AssignBqb2(std.bqb* target, std.bqb* _Other)
	{
		xac((std.brg*)target);
		aadn((std.brg*)target, _Other);
		return target;
	}

	/// <summary>
	/// DdwElement version of the listener lookup through the change handle.
	/// </summary>
	internal static void NotifyCorePropertyChangedDdw(DdwElement* element, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)element).onCorePropertyChanged((int)id, eventTranslator);
	}

	internal static DdwElement* BindDdwElement(DdwElement* element, ChangeHandle* handle)
	{
		AssignGcHandle((ChangeHandle*)element, handle);
		return element;
	}

	/// <summary>
	/// Assigns a std.bqb into a BgtHandle, so the source type differs from the target type. Target
	/// is viewed as BreHandle; xaa runs first, then aadr with _Other.
	/// </summary>
	internal static BgtHandle* AssignBgt(BgtHandle* target, std.bqb* _Other)
	{
		xaa((BreHandle*)target);
		aadr((BreHandle*)target, _Other);
		return target;
	}

	/// <summary>
	/// Delegates to ReadLinesFigureViewProperties through the std.brg view, rather than reading the
	/// first field directly as ReturnFillSettings does.
	/// </summary>
	internal static Core.ILinesFigureViewProperties* ReturnLinesFigureViewProperties(std.bqb* holder)
	{
		Core.ILinesFigureViewProperties* properties = ReadLinesFigureViewProperties((std.brg*)holder);
		return properties;
	}

	/// <summary>
	/// Delegates to GetColormapViewProperties after viewing the holder as std.chi.
	/// </summary>
	internal static Core.IColormapViewProperties* ReturnColormapViewProperties(std.bgq* holder)
	{
		Core.IColormapViewProperties* properties = GetColormapViewProperties((std.chi*)holder);
		return properties;
	}

	internal static void ReleaseDdwElement(DdwElement* element)
	{
		FreeGcHandle((ChangeHandle*)element);
	}

	internal static DdwElement* ForwardDdwElement(DdwElement* _Arg)
	{
		return _Arg;
	}

	[SpecialName]
	internal static DdwElement* AssignDdwElement(DdwElement* target, DdwElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	/// <summary>
	/// Body matches AssignDdwElement; both elements go to AssignGcHandle.
	/// </summary>
	internal static DdwElement* CopyDdwElement(DdwElement* target, DdwElement* source)
	{
		AssignGcHandle((ChangeHandle*)target, (ChangeHandle*)source);
		return target;
	}

	internal static DdwElement* ForwardDdwElementRef(DdwElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// IsDdwElementValid returns true, so the node from aaei always reaches ujg.
	/// </summary>
	internal static void AddDdwElementIfValid(BejList* list, DdwElement* _Val)
	{
		if (!IsDdwElementValid(_Val))
		{
		}
		else
		{
			ujg(list, (BekNode*)aaei(ReturnDdwElement(_Val)));
		}
	}

	/// <summary>
	/// Flags 0 tears down only; ukg releases the 16 bytes only when _Dealloc is set.
	/// </summary>
	internal static void DisposeDefBlock(std.def* node, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DeleteDefBlock(node, 0);
		if (_Dealloc == true)
			ukg(node, 16ul);
	}

	internal static BekNode* NullDefAt(std.def* node, void* _Where)
	{
		BekNode* result = null;
		return result;
	}

	/// <summary>
	/// aaef always runs; the 16-byte delete depends on bit 0 of flags.
	/// </summary>
	internal static void* DeleteDefBlock(std.def* node, uint flags)
	{
		aaef(node);
		if ((flags & 1) != 0)
			delete(node, 16ul);
		return node;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDdwElementValid(DdwElement* _Arg)
	{
		return true;
	}

	internal static DdwElement* ReturnDdwElement(DdwElement* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The stored pointer is released through scm only when it is non-null.
	/// </summary>
	internal static void ReleaseGuardEleven(std.ib.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	internal static DdwElement* ForwardDdwElementValue(DdwElement* _Val)
	{
		return _Val;
	}

	internal static void NotifyDdwElementRef(DdwElement* _Func, Core.PropertyID* id, void** eventTranslator)
	{
		NotifyDdwElementDirect(_Func, id, eventTranslator);
	}

	internal static void ReleaseGuardTwelve(std.ia.__l2._Guard_type* guard)
	{
		void* pointer = (void*)*(long*)guard;
		if (pointer != null)
			scm(pointer, 16ul);
	}

	/// <summary>
	/// Forwards the dereferenced id and translator to NotifyCorePropertyChangedDdw.
	/// </summary>
	internal static void NotifyDdwElementDirect(DdwElement* _Obj, Core.PropertyID* _Arg1, void** eventTranslator)
	{
		NotifyCorePropertyChangedDdw(_Obj, *_Arg1, *eventTranslator);
	}

	internal static DdwElement* ForwardDdwElementArg(DdwElement* _Arg)
	{
		return _Arg;
	}

	internal static void delete(void* pointer, void* place, ds.__clr_placement_new_t tag)
	{
	}

	internal static void* PlacementNew(ulong size, void* _Where, ds.__clr_placement_new_t tag)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// DestroyPanelData always runs; the 16-byte free happens only when bit 0 of flags is set.
	/// </summary>
	internal static void* DeleteBudBlock(std.bud* block, uint flags)
	{
		DestroyPanelData(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// ReleaseCad runs before any free; bit 0 of flags decides whether delete follows.
	/// </summary>
	internal static void* DeleteCadBlock(std.cad* block, uint flags)
	{
		ReleaseCad(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// Same order for std.cac: ReleaseCac first, then a conditional 16-byte delete.
	/// </summary>
	internal static void* DeleteCacBlock(std.cac* block, uint flags)
	{
		ReleaseCac(block);
		if ((flags & 1) != 0)
			delete(block, 16ul);
		return block;
	}

	/// <summary>
	/// True exactly when GetSymbolViewProperties returns a non-null pointer for the handle viewed
	/// as std.dex.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasDexValue(BqaHandle* handle)
	{
		bool result = GetSymbolViewProperties((std.dex*)handle) != null;
		return result;
	}

	internal static void ResetDex(BqaHandle* handle)
	{
		aagl((std.dex*)handle);
	}

	/// <summary>
	/// Move assignment: aagh runs on target first, then aail receives the source passed through
	/// ForwardBqa. AssignBqa differs only by calling aaim with _Other directly.
	/// </summary>
	internal static BqaHandle* MoveAssignBqa(BqaHandle* target, BqaHandle* _Right)
	{
		aagh((std.dex*)target);
		aail((std.dex*)target, (std.dex*)ForwardBqa(_Right));
		return target;
	}

	[SpecialName]
	internal static BqaHandle* AssignBqa(BqaHandle* target, BqaHandle* _Other)
	{
		aagh((std.dex*)target);
		aaim((std.dex*)target, _Other);
		return target;
	}

	/// <summary>
	/// Views the block as std.deq for aagn; DeleteCacBlock calls this before any free.
	/// </summary>
	internal static void ReleaseCac(std.cac* block)
	{
		aagn((std.deq*)block);
	}

	/// <summary>
	/// Reads the holder's first field as a der pointer.
	/// </summary>
	internal static der* ReturnDer(std.deq* holder)
	{
		der* result = *(der**)holder;
		return result;
	}

	internal static void ReleaseCad(std.cad* block)
	{
		aago((std.des*)block);
	}

	/// <summary>
	/// Reads the holder's first field as a det pointer.
	/// </summary>
	internal static det* ReturnDet(std.des* holder)
	{
		det* result = *(det**)holder;
		return result;
	}

	/// <summary>
	/// True exactly when GetBvtTarget returns non-null for the handle viewed as std.bvy.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasBvyValue(std.bvf* handle)
	{
		bool result = GetBvtTarget((std.bvy*)handle) != null;
		return result;
	}

	internal static void ResetBvf(std.bvf* handle)
	{
		aagp((std.bvy*)handle);
	}

	/// <summary>
	/// aafw runs on target, then aaio receives the source through ForwardBvf; the order is fixed.
	/// </summary>
	internal static std.bvf* MoveAssignBvf(std.bvf* target, std.bvf* _Right)
	{
		aafw((std.bvy*)target);
		aaio((std.bvy*)target, (std.bvy*)ForwardBvf(_Right));
		return target;
	}

	/// <summary>
	/// Runs only the first step of MoveAssignBvf (aafw on target); empty is not read, and target is
	/// returned.
	/// </summary>
	internal static std.bvf* ClearBvf(std.bvf* target, void* empty)
	{
		aafw((std.bvy*)target);
		return target;
	}

	/// <summary>
	/// True exactly when GetBuxTarget returns non-null for the handle viewed as std.dey.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasDeyValue(std.dev* handle)
	{
		bool result = GetBuxTarget((std.dey*)handle) != null;
		return result;
	}

	internal static void ResetDev(std.dev* handle)
	{
		aags((std.dey*)handle);
	}

	/// <summary>
	/// aagi runs on target first, then aaiq receives the source passed through ForwardDev.
	/// </summary>
	internal static std.dev* MoveAssignDev(std.dev* target, std.dev* _Right)
	{
		aagi((std.dey*)target);
		aaiq((std.dey*)target, (std.dey*)ForwardDev(_Right));
		return target;
	}

	internal static void ResetAzx(RunContainerHandle* container)
	{
		aagu((RunContainerBase*)container);
	}

	/// <summary>
	/// Same two-step move for run containers: aagj on target, then aais with the source passed
	/// through ForwardAzx.
	/// </summary>
	internal static RunContainerHandle* MoveAssignAzx(RunContainerHandle* target, RunContainerHandle* _Right)
	{
		aagj((RunContainerBase*)target);
		aais((RunContainerBase*)target, (RunContainerBase*)ForwardAzx(_Right));
		return target;
	}
}
