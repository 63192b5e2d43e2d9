/*
 * Thin wrappers over native memory bridge typed handles to their raw layouts and to managed
 * listener objects. Most methods reinterpret a pointer as another layout and pass it on, or read
 * the first 8 bytes of a holder as the pointer it stores. Assignment helpers clear the target
 * before filling it. A group of methods keeps managed listeners alive through GCHandles stored as
 * 64-bit integers in native slots. Allocate with AllocHandle or CopyHandle, read with
 * GetListenerFromHandle, and release with FreeHandle. Listener vectors get begin iterators, range
 * moves and a 1.5x capacity growth rule.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Common;
using Core;

internal partial class Module1
{
	internal static unsafe void DestroyVectorHandle(std.dew* a)
	{
		// Destruction goes to aagv on the dfb view of the same memory; the pointer a itself is
		// left as it was.
		aagv((std.dfb*)a);
	}

	/// <summary>
	/// Destruction goes to aagx on the dfa view of the same memory.
	/// </summary>
	internal static unsafe void DestroyListHandle(std.dek* a)
	{
		aagx((std.dfa*)a);
	}

	/// <summary>
	/// Two steps: aagk first releases what a holds, then aaiu fills a from _Right. So a must
	/// already be a constructed handle. The same pointer comes back for chaining.
	/// </summary>
	internal static unsafe std.dek* AssignListHandle(std.dek* a, std.dek* _Right)
	{
		aagk((std.dfa*)a);
		aaiu((std.dfa*)a, (std.dfa*)ForwardListNode(_Right));
		return a;
	}

	/// <summary>
	/// Same release-then-fill order as AssignListenerHandle. xkd empties a, then aaiv copies from
	/// _Other, which is passed in its own bud type.
	/// </summary>
	[SpecialName]
	internal static unsafe std.bud* AssignMapHandle(std.bud* a, std.bud* _Other)
	{
		xkd((std.bva*)a);
		aaiv((std.bva*)a, _Other);
		return a;
	}

	/// <summary>
	/// The first 8 bytes of the holder are read as the stored interface pointer. A stored null
	/// comes back as null, and a itself must point at readable memory.
	/// </summary>
	internal static unsafe Core.IGraphSheetViewProperties* GetGraphSheetViewProperties(std.bva* a)
	{
		Core.IGraphSheetViewProperties* result = (Core.IGraphSheetViewProperties*)*(long*)a;
		return result;
	}

	/// <summary>
	/// True when GetSourceObject finds a non-null object behind the reference. GetUnderlyingObject
	/// returns that same pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasUnderlyingObject(TransformRef* a)
	{
		return GetSourceObject((std.bcl*)a) != null;
	}

	/// <summary>
	/// Same first-word read as GetGraphSheetViewProperties, for the dex holder layout.
	/// </summary>
	internal static unsafe Core.ISymbolViewProperties* GetSymbolViewProperties(std.dex* a)
	{
		Core.ISymbolViewProperties* result = (Core.ISymbolViewProperties*)*(long*)a;
		return result;
	}

	/// <summary>
	/// First-word read again. This and the next three getters differ only in the holder and target
	/// types.
	/// </summary>
	internal static unsafe Common.bvt* GetBvtTarget(std.bvy* a)
	{
		Common.bvt* result = (Common.bvt*)*(long*)a;
		return result;
	}

	internal static unsafe Common.buv* GetBuvTarget(std.bvh* a)
	{
		Common.buv* result = (Common.buv*)*(long*)a;
		return result;
	}

	internal static unsafe Common.bux* GetBuxTarget(std.dey* a)
	{
		Common.bux* result = (Common.bux*)*(long*)a;
		return result;
	}

	internal static unsafe Common.bur* GetBurTarget(std.bvn* a)
	{
		Common.bur* result = (Common.bur*)*(long*)a;
		return result;
	}

	/// <summary>
	/// First-word read of the bhr holder. GetTitleSettingsFromBhd reaches this by viewing a
	/// BhdHandle as bhr.
	/// </summary>
	internal static unsafe Core.ITitleSettings* GetTitleSettings(std.bhr* a)
	{
		Core.ITitleSettings* result = (Core.ITitleSettings*)*(long*)a;
		return result;
	}

	/// <summary>
	/// Builds a begin iterator in b. The container's first word is taken as the pointer to its
	/// first listener. InitListenerIterator then stores that pointer and binds the container. The
	/// caller owns b's storage.
	/// </summary>
	internal static unsafe std.buj* MakeListenerBegin(StorageBlock44* a, std.buj* b)
	{
		std.bxp* container = (std.bxp*)a;
		std.bxp* forwarded = ForwardBxp(container);
		long first = *(long*)container;
		InitListenerIterator(b, (Common.bvq.TListener*)first, (std._Container_base0*)forwarded);
		return b;
	}

	/// <summary>
	/// Twin of MakeListenerBegin for bvs listeners, going through InitListenerIteratorB and then
	/// InitListenerIteratorC.
	/// </summary>
	internal static unsafe std.bum* MakeListenerBeginB(StorageBlock45* a, std.bum* b)
	{
		std.bxq* container = (std.bxq*)a;
		std.bxq* forwarded = ForwardBxq(container);
		long first = *(long*)container;
		InitListenerIteratorB(b, (Common.bvs.TListener*)first, (std._Container_base0*)forwarded);
		return b;
	}

	internal static unsafe std.buj* InitListenerIterator(std.buj* a, Common.bvq.TListener* A_0, std._Container_base0* A_1)
	{
		InitListenerIteratorD((std.buh*)a, A_0, A_1);
		return a;
	}

	internal static unsafe std.bum* InitListenerIteratorB(std.bum* a, Common.bvs.TListener* A_0, std._Container_base0* A_1)
	{
		InitListenerIteratorC((std.buk*)a, A_0, A_1);
		return a;
	}

	/// <summary>
	/// Writes the element pointer into the iterator's first word, then passes the same iterator and
	/// the container to rcv. The pointer a is returned.
	/// </summary>
	internal static unsafe std.buk* InitListenerIteratorC(std.buk* a, Common.bvs.TListener* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		rcv((std._Iterator_base0*)a, (void*)_Pvector);
		return a;
	}

	/// <summary>
	/// Same two steps as InitListenerIteratorC for the bvq listener iterator layout.
	/// </summary>
	internal static unsafe std.buh* InitListenerIteratorD(std.buh* a, Common.bvq.TListener* _Parg, std._Container_base0* _Pvector)
	{
		*(long*)a = (long)_Parg;
		rcv((std._Iterator_base0*)a, (void*)_Pvector);
		return a;
	}

	/// <summary>
	/// Empty body: the range is not read or released, so calling this has no effect.
	/// NoOpListenerRangeB is the same for StorageBlock45.
	/// </summary>
	internal static unsafe void NoOpListenerRange(StorageBlock44* a, Common.bvq.TListener* A_0, Common.bvq.TListener* A_1)
	{
	}

	internal static unsafe void NoOpListenerRangeB(StorageBlock45* a, Common.bvs.TListener* A_0, Common.bvs.TListener* A_1)
	{
	}

	internal static unsafe Common.Object* GetUnderlyingObject(TransformRef* a)
	{
		Common.Object* result = GetSourceObject((std.bcl*)a);
		return result;
	}

	/// <summary>
	/// Looks up the managed events listener kept behind the handle. It passes the property id cast
	/// to int, and the translator pointer unchanged.
	/// </summary>
	internal static unsafe void NotifyPropertyChanged(Interop2.__l2.dfo* a, Core.PropertyID id, void* eventTranslator)
	{
		GetCoreEventsListener((ChangeHandle*)a).onCorePropertyChanged((int)id, eventTranslator);
	}

	/// <summary>
	/// The handle held in a is replaced through AssignGcHandle with one built from b. Then a is
	/// returned.
	/// </summary>
	internal static unsafe Interop2.__l2.dfo* AssignEventHandle(Interop2.__l2.dfo* a, ChangeHandle* b)
	{
		AssignGcHandle((ChangeHandle*)a, b);
		return a;
	}

	internal static unsafe Core.ITitleSettings* GetTitleSettingsFromBhd(BhdHandle* a)
	{
		Core.ITitleSettings* result = GetTitleSettings((std.bhr*)a);
		return result;
	}

	/// <summary>
	/// The list handle is viewed as dfa, and its first word is read as the but pointer through
	/// GetButFromDfa.
	/// </summary>
	internal static unsafe Common.but* GetButFromListNode(std.dek* a)
	{
		Common.but* result = GetButFromDfa((std.dfa*)a);
		return result;
	}

	/// <summary>
	/// a is treated as a GCHandle slot and receives a fresh handle to b's target through
	/// CopyHandle. The two slots can then be freed independently.
	/// </summary>
	internal static unsafe Internal2.dfp* InitListenerHandle(Internal2.dfp* a, dfq* b)
	{
		CopyHandle((dfq*)a, b);
		return a;
	}

	/// <summary>
	/// Clear-then-fill order: aagj empties the run container, then aalt fills it from _Right viewed
	/// as dfb.
	/// </summary>
	internal static unsafe RunContainerHandle* AssignSequence(RunContainerHandle* a, std.dew* _Right)
	{
		aagj((RunContainerBase*)a);
		aalt((RunContainerBase*)a, (std.dfb*)ForwardDew(_Right));
		return a;
	}

	internal static unsafe Common.bux* GetBuxFromDev(std.dev* a)
	{
		Common.bux* result = GetBuxTarget((std.dey*)a);
		return result;
	}

	/// <summary>
	/// Same slot copy as InitListenerHandle, for the Internal.dfr handle type.
	/// </summary>
	internal static unsafe Internal.dfr* InitHandle(Internal.dfr* a, dfq* b)
	{
		CopyHandle((dfq*)a, b);
		return a;
	}

	internal static unsafe Common.bvt* GetBvtFromBvf(std.bvf* a)
	{
		Common.bvt* result = GetBvtTarget((std.bvy*)a);
		return result;
	}

	/// <summary>
	/// Identity test: true only when both sides yield the same axis view properties pointer. Two
	/// distinct objects with equal contents compare unequal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreSameObject(std.bqh* _Left, std.bqh* _Right)
	{
		return (nint)GetAxisViewProperties((std.cah*)_Left) == (nint)GetAxisViewProperties((std.cah*)_Right);
	}

	internal static unsafe Core.ISymbolViewProperties* GetSymbolViewFromBqa(BqaHandle* a)
	{
		Core.ISymbolViewProperties* result = GetSymbolViewProperties((std.dex*)a);
		return result;
	}

	/// <summary>
	/// Identity pass-through. This and the other Forward* helpers return their argument unchanged,
	/// so a call through them does no work.
	/// </summary>
	internal static unsafe BqaHandle* ForwardBqa(BqaHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bvf* ForwardBvf(std.bvf* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dev* ForwardDev(std.dev* _Arg)
	{
		return _Arg;
	}

	internal static unsafe RunContainerHandle* ForwardAzx(RunContainerHandle* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dek* ForwardListNode(std.dek* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Common.bur* GetBurFromBvc(std.bvc* a)
	{
		Common.bur* result = GetBurTarget((std.bvn*)a);
		return result;
	}

	internal static unsafe Common.buv* GetBuvFromBvd(std.bvd* a)
	{
		Common.buv* result = GetBuvTarget((std.bvh*)a);
		return result;
	}

	internal static unsafe std.bvd* ForwardBvd(std.bvd* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bvc* ForwardBvc(std.bvc* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This and ReadListenerCopy both resolve the iterator through GetListenerPtrB and give the
	/// same pointer.
	/// </summary>
	internal static unsafe Common.bvq.TListener* ReadListener(std.buj* _It)
	{
		return GetListenerPtrB(_It);
	}

	internal static unsafe Common.bvq.TListener* ReadListenerCopy(std.buj* _It)
	{
		return GetListenerPtrB(_It);
	}

	/// <summary>
	/// The result is what IsBckEmpty reports for the listener memory viewed as StorageBlock77.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ListenerIsValid(Common.ed.__l2.bui* a, Common.bvq.TListener* listener)
	{
		return IsBckEmpty((StorageBlock77*)listener);
	}

	/// <summary>
	/// Same resolution as ReadListener, for the bvs iterator through GetListenerPtr.
	/// </summary>
	internal static unsafe Common.bvs.TListener* ReadListenerB(std.bum* _It)
	{
		return GetListenerPtr(_It);
	}

	internal static unsafe Common.bvs.TListener* ReadListenerBCopy(std.bum* _It)
	{
		return GetListenerPtr(_It);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ListenerBIsValid(Common.ec.__l2.bul* a, Common.bvs.TListener* listener)
	{
		return IsBckEmpty((StorageBlock77*)listener);
	}

	internal static unsafe std.bxp* ForwardBxp(std.bxp* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bxq* ForwardBxq(std.bxq* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The GCHandle held behind the event handle is freed through FreeGcHandle.
	/// </summary>
	internal static unsafe void ReleaseEventHandle(Interop2.__l2.dfo* a)
	{
		FreeGcHandle((ChangeHandle*)a);
	}

	/// <summary>
	/// Frees this slot's GCHandle and zeroes the slot. CopyHandle gives each slot its own handle,
	/// so other slots for the same listener stay usable.
	/// </summary>
	internal static unsafe void ReleaseListenerHandle(Internal2.dfp* a)
	{
		FreeHandle((dfq*)a);
	}

	/// <summary>
	/// A new GCHandle for A_0's target is written into a. Whatever handle a held before is
	/// overwritten by this call, not freed.
	/// </summary>
	[SpecialName]
	internal static unsafe Internal2.dfp* AssignListenerHandleOp(Internal2.dfp* a, Internal2.dfp* A_0)
	{
		CopyHandle((dfq*)a, (dfq*)A_0);
		return a;
	}

	internal static unsafe void ReleaseDfsNode(std.dfs* a)
	{
		ReleaseNodeB((std.dgf*)a);
	}

	/// <summary>
	/// Same release as ReleaseListenerHandle, for the Internal.dfr slot.
	/// </summary>
	internal static unsafe void ReleaseHandleB(Internal.dfr* a)
	{
		FreeHandle((dfq*)a);
	}

	/// <summary>
	/// Same copy as AssignListenerHandleOp: a gets its own new handle to A_0's target.
	/// </summary>
	[SpecialName]
	internal static unsafe Internal.dfr* AssignHandleOp(Internal.dfr* a, Internal.dfr* A_0)
	{
		CopyHandle((dfq*)a, (dfq*)A_0);
		return a;
	}

	/// <summary>
	/// Reinterprets the node as dge and releases it through ReleaseNode, which calls aaku.
	/// </summary>
	internal static unsafe void ReleaseDftNode(std.dft* a)
	{
		ReleaseNode((std.dge*)a);
	}

	internal static unsafe Internal2.dfp* AssignListenerPtr(Internal2.dfp* a, Internal2.dfp* A_0)
	{
		CopyHandle((dfq*)a, (dfq*)A_0);
		return a;
	}

	internal static unsafe Internal.dfr* AssignHandlePtr(Internal.dfr* a, Internal.dfr* A_0)
	{
		CopyHandle((dfq*)a, (dfq*)A_0);
		return a;
	}

	internal static unsafe void ReleaseNode(std.dge* a)
	{
		aaku(a);
	}

	internal static unsafe void ReleaseNodeB(std.dgf* a)
	{
		aakx(a);
	}

	/// <summary>
	/// The slot's first word holds a GCHandle stored as an integer. It is turned back into a
	/// handle, and the target is cast to the listener interface. That cast throws
	/// InvalidCastException if the target has another type. The slot must hold a live handle.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe ICoreCollectionEventsListener GetListenerFromHandle(dfq* a)
	{
		IntPtr pointer = new IntPtr(*(long*)a);
		GCHandle handle = (GCHandle)pointer;
		return (ICoreCollectionEventsListener)handle.Target;
	}

	/// <summary>
	/// Freeing the GCHandle lets the listener be collected. The slot is then set to 0 so it no
	/// longer carries the freed value. The slot must hold a live handle on entry.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeHandle(dfq* a)
	{
		IntPtr pointer = new IntPtr(*(long*)a);
		GCHandle handle = (GCHandle)pointer;
		handle.Free();
		*(long*)a = 0L;
	}

	/// <summary>
	/// A new normal GCHandle to the same target is allocated instead of copying the integer, so a
	/// and r each own a handle. For example, after copying r into a, freeing r leaves a's target
	/// reachable. Here r must hold a live handle.
	/// </summary>
	[SpecialName]
	internal static unsafe dfq* CopyHandle(dfq* a, dfq* r)
	{
		IntPtr source = new IntPtr(*(long*)r);
		GCHandle sourceHandle = (GCHandle)source;
		IntPtr copy = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
		*(long*)a = (long)copy.ToPointer();
		return a;
	}

	/// <summary>
	/// The GCHandle keeps t reachable until FreeHandle runs on this slot. It is stored as a 64-bit
	/// integer in the slot's first word, overwriting any earlier value.
	/// </summary>
	internal static unsafe dfq* AllocHandle(dfq* a, ICoreCollectionEventsListener t)
	{
		IntPtr pointer = (IntPtr)GCHandle.Alloc((object)t);
		*(long*)a = (long)pointer.ToPointer();
		return a;
	}

	/// <summary>
	/// The iterator's first word is the current listener. That pointer is passed through GetRootPtr
	/// to get the one handed back.
	/// </summary>
	internal static unsafe Common.bvs.TListener* GetListenerPtr(std.bum* a)
	{
		Common.bvs.TListener* result = GetRootPtr((Common.bvs.TListener*)*(long*)a);
		return result;
	}

	/// <summary>
	/// Same as GetListenerPtr, for the bvq iterator, through the bvq GetListenerPtr overload.
	/// </summary>
	internal static unsafe Common.bvq.TListener* GetListenerPtrB(std.buj* a)
	{
		Common.bvq.TListener* result = GetListenerPtr((Common.bvq.TListener*)*(long*)a);
		return result;
	}

	/// <summary>
	/// Skips all work when a and _Right are the same object. Otherwise xmu clears a before aakz
	/// copies _Right. Without the check, clearing a would also empty the source, because it is the
	/// same object.
	/// </summary>
	internal static unsafe std.bww* AssignMap(std.bww* a, std.bww* _Right)
	{
		if ((nint)a != (nint)ForwardMap(_Right))
		{
			xmu((std.bwc*)a);
			aakz((std.bwc*)a, (std.bwc*)ForwardMapB(_Right));
		}
		return a;
	}

	/// <summary>
	/// Same self-check and clear-then-copy order as AssignMap, using xmv and aala on the set
	/// layout.
	/// </summary>
	internal static unsafe std.bwy* AssignSet(std.bwy* a, std.bwy* _Right)
	{
		if ((nint)a != (nint)ForwardSet(_Right))
		{
			xmv((std.bwd*)a);
			aala((std.bwd*)a, (std.bwd*)ForwardSetB(_Right));
		}
		return a;
	}

	/// <summary>
	/// The first 8 bytes of the dfa holder are read as the but pointer.
	/// </summary>
	internal static unsafe Common.but* GetButFromDfa(std.dfa* a)
	{
		Common.but* result = (Common.but*)*(long*)a;
		return result;
	}

	/// <summary>
	/// A node counts as head when aalc returns the node itself. IsEmptyNode instead tests for null,
	/// so a self-linked node is head but not empty.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsHeadNode(std.dge* a)
	{
		return (nint)aalc(a) == (nint)a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyNode(std.dge* a)
	{
		return aalc(a) == null;
	}

	/// <summary>
	/// Stores 0 through aalb. AssignNodeIfValid uses the same setter with a real pointer.
	/// </summary>
	internal static unsafe std.dge* ClearNode(std.dge* a)
	{
		aalb(a, 0L);
		return a;
	}

	/// <summary>
	/// Same head test as IsHeadNode, using aalj on the dgf node layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsHeadNodeB(std.dgf* a)
	{
		return (nint)aalj(a) == (nint)a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyNodeB(std.dgf* a)
	{
		return aalj(a) == null;
	}

	/// <summary>
	/// Stores 0 through aali. AssignIfValid uses the same setter with a real pointer.
	/// </summary>
	internal static unsafe std.dgf* ClearNodeB(std.dgf* a)
	{
		aali(a, 0L);
		return a;
	}

	internal static unsafe std.dew* ForwardDew(std.dew* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void NoOpIteratorRange(std.buj* _First, std.buj* _Last)
	{
	}

	internal static unsafe Common.ed.__l2.bui* AssignIteratorValue(Common.ed.__l2.bui* a, Common.ed.__l2.bui _Val)
	{
		return a;
	}

	internal static unsafe Common.bvq.TListener* DerefListenerPtr(Common.bvq.TListener** _It)
	{
		return *_It;
	}

	internal static unsafe Common.bvq.TListener* ForwardListener(Common.bvq.TListener* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The listener pointer that _UIt points at becomes the iterator's stored position through
	/// InitListenerIterB.
	/// </summary>
	internal static unsafe void InitFromIteratorPtr(std.buj* _It, Common.bvq.TListener** _UIt)
	{
		InitListenerIterB((std.buh*)_It, *ForwardListenerPtr(_UIt));
	}

	internal static unsafe void NoOpIteratorRangeB(std.bum* _First, std.bum* _Last)
	{
	}

	internal static unsafe Common.ec.__l2.bul* AssignIteratorValueB(Common.ec.__l2.bul* a, Common.ec.__l2.bul _Val)
	{
		return a;
	}

	internal static unsafe Common.bvs.TListener* DerefListenerPtrB(Common.bvs.TListener** _It)
	{
		return *_It;
	}

	internal static unsafe Common.bvs.TListener* ForwardListenerB(Common.bvs.TListener* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same as InitFromIteratorPtr for bvs iterators, through InitListenerIter.
	/// </summary>
	internal static unsafe void InitFromIteratorPtrB(std.bum* _It, Common.bvs.TListener** _UIt)
	{
		InitListenerIter((std.buk*)_It, *ForwardListenerPtrB(_UIt));
	}

	internal static unsafe std.bww* ForwardMap(std.bww* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bww* ForwardMapB(std.bww* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bwy* ForwardSet(std.bwy* _Val)
	{
		return _Val;
	}

	internal static unsafe std.bwy* ForwardSetB(std.bwy* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// aagh resets the symbol view holder. ResetSymbolViewWith performs this same step before
	/// storing a new value.
	/// </summary>
	internal static unsafe BqaHandle* ResetSymbolView(BqaHandle* a)
	{
		aagh((std.dex*)a);
		return a;
	}

	/// <summary>
	/// xaa resets the figure view holder, seen as BreHandle.
	/// </summary>
	internal static unsafe BgtHandle* ResetFigureView(BgtHandle* a)
	{
		xaa((BreHandle*)a);
		return a;
	}

	/// <summary>
	/// Writes the raw pointer into the first word and returns a. Nothing held before is released.
	/// </summary>
	internal static unsafe std.dgo* SetDetPointer(std.dgo* a, det* _Ptr_)
	{
		*(long*)a = (long)_Ptr_;
		return a;
	}

	internal static unsafe std.dgq* SetDerPointer(std.dgq* a, der* _Ptr_)
	{
		*(long*)a = (long)_Ptr_;
		return a;
	}

	/// <summary>
	/// The listener pointer is written unchanged as the iterator's position. InitListenerIterB does
	/// the same for bvq.
	/// </summary>
	internal static unsafe void InitListenerIter(std.buk* a, Common.bvs.TListener* _It)
	{
		*(long*)a = (long)ForwardListenerRaw(_It);
	}

	internal static unsafe void InitListenerIterB(std.buh* a, Common.bvq.TListener* _It)
	{
		*(long*)a = (long)ForwardListenerRawB(_It);
	}

	/// <summary>
	/// Delegates to aanf with the container and value unchanged.
	/// </summary>
	internal static unsafe void AssignListenerTree(StorageBlock44* a, Common.bvq.TListener* _Val)
	{
		aanf(a, _Val);
	}

	internal static unsafe void AssignListenerTreeB(StorageBlock45* a, Common.bvs.TListener* _Val)
	{
		aani(a, _Val);
	}

	/// <summary>
	/// Delegates to NoOpRefCount on the _Ref_count_base view of the same memory.
	/// </summary>
	internal static unsafe void ReleaseRefCount(std.dgn* a)
	{
		NoOpRefCount((std._Ref_count_base*)a);
	}

	internal static unsafe void ReleaseRefCountB(std.dgp* a)
	{
		NoOpRefCount((std._Ref_count_base*)a);
	}

	/// <summary>
	/// Calls ResetBindingHead on the bwc view of the map and returns a. ResetSet does the same with
	/// ResetRootHead.
	/// </summary>
	internal static unsafe std.bww* ResetMap(std.bww* a)
	{
		ResetBindingHead((std.bwc*)a);
		return a;
	}

	internal static unsafe std.bwy* ResetSet(std.bwy* a)
	{
		ResetRootHead((std.bwd*)a);
		return a;
	}

	internal static unsafe Interop2.__l2.dfo* ForwardEventHandle(Interop2.__l2.dfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Internal2.dfp* ForwardListenerHandle(Internal2.dfp* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// IsValidListener returns true for every argument, so the handle always goes through aaqn. The
	/// result is then stored in the node by aali.
	/// </summary>
	internal static unsafe void AssignIfValid(std.dgf* a, Internal2.dfp* _Val)
	{
		if (IsValidListener(_Val))
		{
			aali(a, (std.dgk*)aaqn(ForwardListenerHandleB(_Val)));
		}
	}

	internal static unsafe Internal.dfr* ForwardHandleB(Internal.dfr* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// IsValidHandle likewise returns true for every argument, so aaqt's result is always stored
	/// through aalb.
	/// </summary>
	internal static unsafe void AssignNodeIfValid(std.dge* a, Internal.dfr* _Val)
	{
		if (IsValidHandle(_Val))
		{
			aalb(a, (std.dgj*)aaqt(ForwardHandleD(_Val)));
		}
	}

	/// <summary>
	/// Clears with aagh first, then aaqx stores the kept reference from _Right together with _Px.
	/// ResetSymbolView is the first step alone.
	/// </summary>
	internal static unsafe BqaHandle* ResetSymbolViewWith(BqaHandle* a, TransformRef* _Right, Core.ISymbolViewProperties* _Px)
	{
		aagh((std.dex*)a);
		aaqx((std.dex*)a, KeepBbpValue(_Right), _Px);
		return a;
	}

	/// <summary>
	/// Same clear-then-store pair as ResetSymbolViewWith: xaa, then aaqy on the figure view holder.
	/// </summary>
	internal static unsafe BgtHandle* ResetFigureViewWith(BgtHandle* a, TransformRef* _Right, Core.IFigureSettingsViewProperties* _Px)
	{
		xaa((BreHandle*)a);
		aaqy((BreHandle*)a, KeepBbpValue(_Right), _Px);
		return a;
	}

	internal static unsafe void NoOpListenerPtrRange(Common.bvq.TListener** _First, Common.bvq.TListener** _Last)
	{
	}

	/// <summary>
	/// Copies one listener pointer: the 8-byte value at _UIt is written to _It. CopyListenerPtrB
	/// does the same for bvs.
	/// </summary>
	internal static unsafe void CopyListenerPtr(Common.bvq.TListener** _It, Common.bvq.TListener** _UIt)
	{
		*(long*)_It = *(long*)ForwardListenerPtr(_UIt);
	}

	internal static unsafe Common.bvq.TListener** ForwardListenerPtr(Common.bvq.TListener** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void NoOpListenerPtrRangeB(Common.bvs.TListener** _First, Common.bvs.TListener** _Last)
	{
	}

	internal static unsafe void CopyListenerPtrB(Common.bvs.TListener** _It, Common.bvs.TListener** _UIt)
	{
		*(long*)_It = *(long*)ForwardListenerPtrB(_UIt);
	}

	internal static unsafe Common.bvs.TListener** ForwardListenerPtrB(Common.bvs.TListener** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The arguments are forwarded unchanged, in reverse order, to ConstructFunctionD. That method
	/// adds the one-then-variadic tag and builds the object through aaro.
	/// </summary>
	internal static unsafe std.dgu* ConstructFunction(std.dgu* a, d.del* _Func, det** b, std.bew* c, std.bex* e)
	{
		std.bex* exact = ForwardTidExact(e);
		std.bew* tid = ForwardTid(c);
		det** values = ForwardDetPtr(b);
		d.del* func = ForwardFunc(_Func);
		ConstructFunctionD(a, func, values, tid, exact);
		return a;
	}

	/// <summary>
	/// Same forwarding as ConstructFunction, for the der and dem types, going to
	/// ConstructFunctionC.
	/// </summary>
	internal static unsafe std.dgv* ConstructFunctionB(std.dgv* a, d.dem* _Func, der** b, std.bew* c, std.bex* e)
	{
		std.bex* exact = ForwardTidExact(e);
		std.bew* tid = ForwardTid(c);
		der** values = ForwardDerPtr(b);
		d.dem* func = ForwardFuncB(_Func);
		ConstructFunctionC(a, func, values, tid, exact);
		return a;
	}

	internal static unsafe Common.bvs.TListener* ForwardListenerRaw(Common.bvs.TListener* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe Common.bvq.TListener* ForwardListenerRawB(Common.bvq.TListener* _Ptr)
	{
		return _Ptr;
	}

	internal static unsafe Common.bvq.TListener* ForwardListenerRawC(Common.bvq.TListener* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void InsertListener(std.bxa* allocator, Common.bvq.TListener* _Ptr, Common.bvq.TListener* a)
	{
		xoo((Common.bvq.TListener*)@new(88ul, GetListenerBase(_Ptr)), ForwardListenerRawC(a));
	}

	internal static unsafe Common.bvs.TListener* ForwardListenerRawD(Common.bvs.TListener* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same 88-byte placement as InsertListener, at GetRootBase(_Ptr), with xop for bvs listeners.
	/// </summary>
	internal static unsafe void InsertListenerB(std.bxd* allocator, Common.bvs.TListener* _Ptr, Common.bvs.TListener* a)
	{
		xop((Common.bvs.TListener*)@new(88ul, GetRootBase(_Ptr)), ForwardListenerRawD(a));
	}

	/// <summary>
	/// Assignment goes entirely to ahlq on the dgw views of both objects.
	/// </summary>
	internal static unsafe std.dgu* AssignFunction(std.dgu* a, std.dgu* A_0)
	{
		ahlq((std.dgw*)a, (std.dgw*)A_0);
		return a;
	}

	internal static unsafe std.dgv* AssignFunctionB(std.dgv* a, std.dgv* A_0)
	{
		ahlt((std.dgy*)a, (std.dgy*)A_0);
		return a;
	}

	/// <summary>
	/// DestroyHolderC gets flag 0, so it destroys the contents without freeing. The 16-byte block
	/// is released here by ukg only when _Dealloc is true.
	/// </summary>
	internal static unsafe void DestroyHolder(std.dha* a, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DestroyHolderC(a, 0u);
		if (_Dealloc)
		{
			ukg((void*)a, 16ul);
		}
	}

	/// <summary>
	/// Returns null whatever _Where holds.
	/// </summary>
	internal static unsafe std.dgj* GetNullHolder(std.dha* a, void* _Where)
	{
		return null;
	}

	internal static unsafe void DestroyHolderB(std.dhb* a, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
	{
		DestroyHolderD(a, 0u);
		if (_Dealloc)
		{
			ukg((void*)a, 16ul);
		}
	}

	internal static unsafe std.dgk* GetNullHolderB(std.dhb* a, void* _Where)
	{
		return null;
	}

	/// <summary>
	/// The default-constructed one-then-variadic tag selects the aarn overload. The forwarded
	/// arguments follow it in their declared order.
	/// </summary>
	internal static unsafe std.dgv* ConstructFunctionC(std.dgv* a, d.dem* _Func, der** b, std.bew* c, std.bex* e)
	{
		std.bex* exact = ForwardTidExact(e);
		std.bew* tid = ForwardTid(c);
		der** values = ForwardDerPtr(b);
		d.dem* func = ForwardFuncB(_Func);
		std._One_then_variadic_args_t tag = default(std._One_then_variadic_args_t);
		aarn((std.dgy*)a, tag, func, values, tid, exact);
		return a;
	}

	internal static unsafe std.dgu* ConstructFunctionD(std.dgu* a, d.del* _Func, det** b, std.bew* c, std.bex* e)
	{
		std.bex* exact = ForwardTidExact(e);
		std.bew* tid = ForwardTid(c);
		det** values = ForwardDetPtr(b);
		d.del* func = ForwardFunc(_Func);
		std._One_then_variadic_args_t tag = default(std._One_then_variadic_args_t);
		aaro((std.dgw*)a, tag, func, values, tid, exact);
		return a;
	}

	/// <summary>
	/// Copies through aaqa on the bwc views. Unlike AssignMap, there is no self-check and no
	/// clearing step here.
	/// </summary>
	internal static unsafe void CopyMap(std.bww* a, std.bww* _Right)
	{
		aaqa((std.bwc*)a, (std.bwc*)_Right);
	}

	internal static unsafe void CopySet(std.bwy* a, std.bwy* _Right)
	{
		aaqb((std.bwd*)a, (std.bwd*)_Right);
	}

	/// <summary>
	/// Growth rule: 1.5x the capacity, at least _Newsize, capped at maxSize. The test compares
	/// capacity with maxSize minus half the capacity, so the addition is done only when it fits.
	/// For example, capacity 10 with _Newsize 12 gives 15, and with _Newsize 20 gives 20. With
	/// maxSize 100 and capacity 70, 70 &gt; 65, so the result is 100.
	/// </summary>
	internal static unsafe ulong GrowListenerCapacity(StorageBlock44* a, ulong _Newsize)
	{
		ulong result;
		ulong capacity = aaqd(a);
		ulong maxSize = aapp(a);
		if (capacity > maxSize - capacity / 2ul)
		{
			result = maxSize;
		}
		else
		{
			ulong grown = capacity + capacity / 2ul;
			result = grown < _Newsize ? _Newsize : grown;
		}
		return result;
	}

	/// <summary>
	/// Moves the listeners in [_First, _Last) to _Dest through aarp, with the container start as an
	/// extra argument, and returns aarp's result.
	/// </summary>
	internal static unsafe Common.bvq.TListener* MoveListenerRange(StorageBlock44* a, Common.bvq.TListener* _First, Common.bvq.TListener* _Last, Common.bvq.TListener* _Dest)
	{
		return aarp(_First, _Last, _Dest, AsListenerStart(a));
	}

	/// <summary>
	/// Same growth rule as GrowListenerCapacity, with aaqg for the capacity and aapv for the cap.
	/// </summary>
	internal static unsafe ulong GrowListenerCapacityB(StorageBlock45* a, ulong _Newsize)
	{
		ulong result;
		ulong capacity = aaqg(a);
		ulong maxSize = aapv(a);
		if (capacity > maxSize - capacity / 2ul)
		{
			result = maxSize;
		}
		else
		{
			ulong grown = capacity + capacity / 2ul;
			result = grown < _Newsize ? _Newsize : grown;
		}
		return result;
	}

	internal static unsafe Common.bvs.TListener* MoveListenerRangeB(StorageBlock45* a, Common.bvs.TListener* _First, Common.bvs.TListener* _Last, Common.bvs.TListener* _Dest)
	{
		return aarq(_First, _Last, _Dest, AsRootStart(a));
	}

	/// <summary>
	/// aapy destroys the contents. Only bit 0 of A_0 decides the 16-byte delete: flags 1 or 3
	/// delete, 0 or 2 do not. The pointer a is returned either way.
	/// </summary>
	internal static unsafe void* DestroyHolderC(std.dha* a, uint A_0)
	{
		aapy(a);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)a, 16ul);
		}
		return (void*)a;
	}

	internal static unsafe void* DestroyHolderD(std.dhb* a, uint A_0)
	{
		aapz(a);
		if ((A_0 & 1u) != 0u)
		{
			delete((void*)a, 16ul);
		}
		return (void*)a;
	}

	/// <summary>
	/// Same move as MoveListenerRange, with aarp's result dropped. The tag argument does not change
	/// what runs.
	/// </summary>
	internal static unsafe void MoveListenerRangeNoReturn(StorageBlock44* a, Common.bvq.TListener* _First, Common.bvq.TListener* _Last, Common.bvq.TListener* _Dest, std.nn tag)
	{
		aarp(_First, _Last, _Dest, AsListenerStart(a));
	}

	/// <summary>
	/// Returns a fixed maximum count that does not depend on the allocator. GetMaxSizeB returns the
	/// same value.
	/// </summary>
	internal static unsafe ulong GetMaxSize(std.bxa* allocator)
	{
		return 209622091746699450ul;
	}

	internal static unsafe void MoveListenerRangeNoReturnB(StorageBlock45* a, Common.bvs.TListener* _First, Common.bvs.TListener* _Last, Common.bvs.TListener* _Dest, std.nn tag)
	{
		aarq(_First, _Last, _Dest, AsRootStart(a));
	}

	internal static unsafe ulong GetMaxSizeB(std.bxd* allocator)
	{
		return 209622091746699450ul;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidListener(Internal2.dfp* _Arg)
	{
		return true;
	}

	internal static unsafe Internal2.dfp* ForwardListenerHandleB(Internal2.dfp* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// A zero first word means nothing is held, so the release is skipped. Otherwise scm frees the
	/// pointed block with size 16.
	/// </summary>
	internal static unsafe void ReleaseGuard(std.hj.__l2._Guard_type* a)
	{
		if (*(long*)a != 0L)
		{
			scm(*(long*)a, 16ul);
		}
	}

	/// <summary>
	/// aamq clears a first, then aasd sets it from _Right together with _Px.
	/// </summary>
	internal static unsafe std.cac* AssignWithDer(std.cac* a, std.cac* _Right, der* _Px)
	{
		aamq((std.deq*)a);
		aasd((std.deq*)a, _Right, _Px);
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidHandle(Internal.dfr* _Arg)
	{
		return true;
	}

	internal static unsafe Internal.dfr* ForwardHandleD(Internal.dfr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ReleaseGuardB(std.fl.__l2._Guard_type* a)
	{
		if (*(long*)a != 0L)
		{
			scm(*(long*)a, 16ul);
		}
	}

	/// <summary>
	/// Same clear-then-set pair as AssignWithDer: aamr, then aasf on the des layout.
	/// </summary>
	internal static unsafe std.cad* AssignWithDet(std.cad* a, std.cad* _Right, det* _Px)
	{
		aamr((std.des*)a);
		aasf((std.des*)a, _Right, _Px);
		return a;
	}

	internal static unsafe d.del* ForwardFunc(d.del* _Arg)
	{
		return _Arg;
	}

	internal static unsafe det** ForwardDetPtr(det** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dgu* ForwardFunction(std.dgu* _Arg)
	{
		return _Arg;
	}

	internal static unsafe d.dem* ForwardFuncB(d.dem* _Arg)
	{
		return _Arg;
	}

	internal static unsafe der** ForwardDerPtr(der** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.dgv* ForwardFunctionB(std.dgv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Internal.dfr* ForwardHandleC(Internal.dfr* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The handle, holder and argument pointer are passed unchanged to aasg.
	/// </summary>
	internal static unsafe void AssignAndCallHandle(Internal.dfr* _Func, std.bvd* a, void** b)
	{
		aasg(_Func, a, b);
	}

	internal static unsafe void ReleaseGuardC(std.fk.__l2._Guard_type* a)
	{
		if (*(long*)a != 0L)
		{
			scm(*(long*)a, 16ul);
		}
	}

	internal static unsafe Internal2.dfp* ForwardListenerHandleC(Internal2.dfp* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The handle, holder and argument pointer are passed unchanged to aasj.
	/// </summary>
	internal static unsafe void AssignAndCallListener(Internal2.dfp* _Func, std.bvc* a, void** b)
	{
		aasj(_Func, a, b);
	}

	internal static unsafe void ReleaseGuardD(std.hi.__l2._Guard_type* a)
	{
		if (*(long*)a != 0L)
		{
			scm(*(long*)a, 16ul);
		}
	}

	internal static unsafe std.bwc* ForwardBwc(std.bwc* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.bwd* ForwardBwd(std.bwd* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// This and AssignEventHandleRef both replace a's handle with one built from A_0 through
	/// AssignGcHandle.
	/// </summary>
	[SpecialName]
	internal static unsafe Interop2.__l2.dfo* AssignEventHandleOp(Interop2.__l2.dfo* a, Interop2.__l2.dfo* A_0)
	{
		AssignGcHandle((ChangeHandle*)a, (ChangeHandle*)A_0);
		return a;
	}

	internal static unsafe Interop2.__l2.dfo* AssignEventHandleRef(Interop2.__l2.dfo* a, Interop2.__l2.dfo* A_0)
	{
		AssignGcHandle((ChangeHandle*)a, (ChangeHandle*)A_0);
		return a;
	}

	/// <summary>
	/// uav clears a before aatg fills it from _Other viewed as deq.
	/// </summary>
	internal static unsafe StorageBlock77* AssignFromCac(StorageBlock77* a, std.cac* _Other)
	{
		uav((std.bcl*)a);
		aatg((std.bcl*)a, (std.deq*)_Other);
		return a;
	}

	/// <summary>
	/// Same order as AssignFromCac: uav, then aath from the des view of _Other.
	/// </summary>
	internal static unsafe StorageBlock77* AssignFromCad(StorageBlock77* a, std.cad* _Other)
	{
		uav((std.bcl*)a);
		aath((std.bcl*)a, (std.des*)_Other);
		return a;
	}

	/// <summary>
	/// The exact-args tag selects the aati overload that takes no function pointer, only the values
	/// and the two type-id arguments.
	/// </summary>
	internal static unsafe std.dgz* ConstructFunctionE(std.dgz* a, der** _This_arg, std.bew* b, std.bex* c)
	{
		std.bex* exact = ForwardTidExact(c);
		std.bew* tid = ForwardTid(b);
		der** values = ForwardDerPtr(_This_arg);
		std._Exact_args_t tag = default(std._Exact_args_t);
		aati(a, tag, values, tid, exact);
		return a;
	}
}
