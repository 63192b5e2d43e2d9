internal partial class Module1 {
  /// <summary>
  /// Size-aware release entry point, with its body supplied as unmanaged code. Each
  /// DeletingDestructor here calls it with 16 as the byte count when bit 0 of its flags is set.
  /// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each call.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* pointer, ulong size);

  /// <summary>
  /// Unsized overload of the release entry point, taking only the pointer. Like the sized overload,
  /// it is bound to unmanaged code.
  /// </summary>
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
  [System.Security.SuppressUnmanagedCodeSecurity]
  internal static extern unsafe void delete(void* pointer);

  /// <summary>
  /// The host pointer is reinterpreted as a ChangeHandle to reach the listener behind it. The
  /// property id is widened to int and the translator pointer is passed on unchanged. Calls arrive
  /// here through Invoke and then InvokeMember, which unpack the id and translator from pointers.
  /// </summary>
  internal static unsafe void PropertyChanged(bj.__l2.ClnPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  /// <summary>
  /// Stores the given handle into the host through AssignGcHandle. It returns self so calls can be
  /// chained the way an assignment operator is.
  /// </summary>
  internal static unsafe bj.__l2.ClnPropertyHost* AssignHandle(bj.__l2.ClnPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  /// <summary>
  /// nullValue is never read. The answer depends only on whether GetBorderSettingsBase, reading
  /// _Left through its CcsBase view, yields a non-null pointer.
  /// </summary>
  internal static unsafe bool NotEqualsNull(std.BnzHandle* _Left, void* nullValue) {
    return GetBorderSettingsBase((std.CcsBase*)_Left) != null;
  }

  /// <summary>
  /// xaa runs on the target before yui copies from _Other, and both see self through its BreHandle
  /// view. Swapping the two calls would run xaa after the copy instead of before it.
  /// </summary>
  internal static unsafe std.BgtHandle* AssignFrom(std.BgtHandle* self, std.LegendSettingsNative* _Other) {
    xaa((std.BreHandle*)self);
    yui((std.BreHandle*)self, _Other);
    return self;
  }

  /// <summary>
  /// The dendrogram is read through its ChartObjectNative view. The pointer that comes back is
  /// returned without being checked, so it may be null.
  /// </summary>
  internal static unsafe Core.IDendrogramViewProperties* GetDendrogramViewProperties(std.DendrogramNative* self) {
    Core.IDendrogramViewProperties* result = ReadDendrogramViewProperties((std.ChartObjectNative*)self);
    return result;
  }

  /// <summary>
  /// Identity forwarding: the same address comes back, and nothing is copied or moved. The
  /// overloads below for ckv, boi, boa, BnzHandle and DendrogramNative behave the same way.
  /// </summary>
  internal static unsafe std.bqh* Forward(std.bqh* _Arg) {
    std.bqh* result = _Arg;
    return result;
  }

  internal static unsafe std.ckv* Forward(std.ckv* _Arg) {
    std.ckv* result = _Arg;
    return result;
  }

  internal static unsafe std.boi* Forward(std.boi* _Arg) {
    std.boi* result = _Arg;
    return result;
  }

  internal static unsafe std.boa* Forward(std.boa* _Arg) {
    std.boa* result = _Arg;
    return result;
  }

  internal static unsafe std.BnzHandle* Forward(std.BnzHandle* _Arg) {
    std.BnzHandle* result = _Arg;
    return result;
  }

  internal static unsafe std.DendrogramNative* Forward(std.DendrogramNative* _Arg) {
    std.DendrogramNative* result = _Arg;
    return result;
  }

  /// <summary>
  /// Frees the GC handle held in the host, which pairs with AssignHandle and the copy operations
  /// below. Using the host's listener after this call goes through a released handle.
  /// </summary>
  internal static unsafe void ReleaseHandle(bj.__l2.ClnPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  /// <summary>
  /// ytb prepares self through its ckz view before yul receives _Right and _Px. The order matters
  /// because yul runs on an object that ytb has already touched.
  /// </summary>
  internal static unsafe std.ckv* Construct(std.ckv* self, std.boi* _Right, Core.ISymbolLegendViewProperties* _Px) {
    ytb((std.ckz*)self);
    yul((std.ckz*)self, _Right, _Px);
    return self;
  }

  /// <summary>
  /// Returns the host's own address unchanged, so no dereference takes place.
  /// </summary>
  internal static unsafe bj.__l2.ClnPropertyHost* AddressOf(bj.__l2.ClnPropertyHost* _Arg) {
    bj.__l2.ClnPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// Copy assignment shares the other host's handle through AssignGcHandle instead of building a
  /// new listener. Both hosts then reach the same target. SpecialName marks the method as an
  /// operator-style member.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe bj.__l2.ClnPropertyHost* CopyAssign(bj.__l2.ClnPropertyHost* self, bj.__l2.ClnPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  /// <summary>
  /// Same body as CopyAssign: self takes other's handle and is returned for chaining.
  /// </summary>
  internal static unsafe bj.__l2.ClnPropertyHost* CopyFrom(bj.__l2.ClnPropertyHost* self, bj.__l2.ClnPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  /// <summary>
  /// Move only hands back the same pointer. The source keeps its handle, so nothing is cleared on
  /// the moved-from side.
  /// </summary>
  internal static unsafe bj.__l2.ClnPropertyHost* Move(bj.__l2.ClnPropertyHost* _Arg) {
    bj.__l2.ClnPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// IsCallable returns true for every host, so the early return is never taken. The host is
  /// forwarded unchanged and wrapped by yva, and ujg then links the result into the list as a
  /// BekNode.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, bj.__l2.ClnPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)yva(Forward(_Val)));
    return;
  }

  /// <summary>
  /// DeletingDestructor gets flags 0, so bit 0 is clear and it skips delete. Memory is released
  /// here only through ukg, with 16 bytes. For example, with _Dealloc true, yux runs, delete is
  /// skipped, and ukg(self, 16) frees the block once.
  /// </summary>
  internal static unsafe void DeleteThis(std.clw* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  /// <summary>
  /// Returns null for every input. Neither self nor _Where is read.
  /// </summary>
  internal static unsafe std.BekNode* GetNode(std.clw* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// yux tears down the object first. Only bit 0 of flags decides whether the 16-byte block is
  /// freed: flags 1 frees it, while flags 0 or 2 leaves it allocated. self is returned even after
  /// it is freed, so callers that set bit 0 must not dereference the result.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.clw* self, uint flags) {
    yux(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  /// <summary>
  /// Unconditionally true, which makes the guard in Append a no-op for this host type.
  /// </summary>
  internal static unsafe bool IsCallable(bj.__l2.ClnPropertyHost* _Arg) {
    return true;
  }

  internal static unsafe bj.__l2.ClnPropertyHost* Forward(bj.__l2.ClnPropertyHost* _Arg) {
    bj.__l2.ClnPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// The guard's first 8 bytes hold a pointer. Zero means the guard owns nothing. Any other value
  /// is handed to scm with a size of 16, so a guard that has been cleared to zero beforehand
  /// releases nothing.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.gh.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  /// <summary>
  /// Decay returns the pointer as is, because a pointer type has nothing to decay.
  /// </summary>
  internal static unsafe bj.__l2.ClnPropertyHost* Decay(bj.__l2.ClnPropertyHost* _Val) {
    bj.__l2.ClnPropertyHost* result = _Val;
    return result;
  }

  /// <summary>
  /// Passes the id and translator pointers through without reading them. InvokeMember does the
  /// dereferencing.
  /// </summary>
  internal static unsafe void Invoke(bj.__l2.ClnPropertyHost* _Func, Core.PropertyID* id, void** eventTranslator) {
    InvokeMember(_Func, id, eventTranslator);
    return;
  }

  /// <summary>
  /// Same release rule as the other guard type: a non-zero first word is freed as a 16-byte block,
  /// and zero is skipped.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.gg.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  /// <summary>
  /// The id is read as a raw 32-bit int through _Arg1 and turned back into a PropertyID. The
  /// translator is read by dereferencing eventTranslator once. Neither pointer may be null, because
  /// both are read without a check.
  /// </summary>
  internal static unsafe void InvokeMember(bj.__l2.ClnPropertyHost* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
    PropertyChanged(_Obj, (Core.PropertyID)(*(int*)_Arg1), *eventTranslator);
    return;
  }

  /// <summary>
  /// Hands back the raw pointer unchanged.
  /// </summary>
  internal static unsafe bj.__l2.ClnPropertyHost* Unfancy(bj.__l2.ClnPropertyHost* _Arg) {
    bj.__l2.ClnPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// Placement delete releases nothing, because the storage belongs to whoever supplied _Where.
  /// </summary>
  internal static unsafe void PlacementDelete(void* pointer, void* _Where, dr.__clr_placement_new_t tag) {
    return;
  }

  /// <summary>
  /// size is ignored, and the object is placed at _Where. The caller must supply storage at least
  /// that large, because nothing is allocated or checked here.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong size, void* _Where, dr.__clr_placement_new_t tag) {
    void* result = _Where;
    return result;
  }

  /// <summary>
  /// wzv runs on self through its bqy view before ywi copies from _Other. self is returned for
  /// chaining.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe std.ErrorBarNative* CopyAssign(std.ErrorBarNative* self, std.ErrorBarNative* _Other) {
    wzv((std.bqy*)self);
    ywi((std.bqy*)self, _Other);
    return self;
  }

  /// <summary>
  /// Same listener dispatch as the ClnPropertyHost overload, here for CmsPropertyHost: the id is
  /// widened to int and the translator is passed through.
  /// </summary>
  internal static unsafe void PropertyChanged(af.__l2.CmsPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  internal static unsafe af.__l2.CmsPropertyHost* AssignHandle(af.__l2.CmsPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  /// <summary>
  /// unt clears or prepares the BhpBase view of self before ywm copies the error bar into it. The
  /// summary-line and summary-symbol overloads below keep the same unt-first order.
  /// </summary>
  internal static unsafe std.BguHandle* AssignFrom(std.BguHandle* self, std.ErrorBarNative* _Other) {
    unt((std.BhpBase*)self);
    ywm((std.BhpBase*)self, _Other);
    return self;
  }

  /// <summary>
  /// Releases the CmsPropertyHost's GC handle. The host must not dispatch through PropertyChanged
  /// afterwards.
  /// </summary>
  internal static unsafe void ReleaseHandle(af.__l2.CmsPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  /// <summary>
  /// xtr runs on the CboBase view before ywq receives the error bar and the view properties. The
  /// SummaryLine and SummarySymbol overloads of Construct follow the same two-step order.
  /// </summary>
  internal static unsafe std.BgwHandle* Construct(std.BgwHandle* self, std.ErrorBarNative* _Right, Core.IMultilevelExtensionViewProperties* _Px) {
    xtr((std.CboBase*)self);
    ywq((std.CboBase*)self, _Right, _Px);
    return self;
  }

  internal static unsafe af.__l2.CmsPropertyHost* AddressOf(af.__l2.CmsPropertyHost* _Arg) {
    af.__l2.CmsPropertyHost* result = _Arg;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe af.__l2.CmsPropertyHost* CopyAssign(af.__l2.CmsPropertyHost* self, af.__l2.CmsPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe af.__l2.CmsPropertyHost* CopyFrom(af.__l2.CmsPropertyHost* self, af.__l2.CmsPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe af.__l2.CmsPropertyHost* Move(af.__l2.CmsPropertyHost* _Arg) {
    af.__l2.CmsPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// Appends a CmsPropertyHost: the always-true IsCallable check passes, and yxf wraps the
  /// forwarded host for ujg.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, af.__l2.CmsPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)yxf(Forward(_Val)));
    return;
  }

  /// <summary>
  /// Flag 0 keeps DeletingDestructor from freeing, so ukg alone releases the 16 bytes when _Dealloc
  /// is set.
  /// </summary>
  internal static unsafe void DeleteThis(std.cnb* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  internal static unsafe std.BekNode* GetNode(std.cnb* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// yxc runs before the optional free. Bit 0 of flags selects delete(self, 16).
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.cnb* self, uint flags) {
    yxc(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  internal static unsafe bool IsCallable(af.__l2.CmsPropertyHost* _Arg) {
    return true;
  }

  internal static unsafe af.__l2.CmsPropertyHost* Forward(af.__l2.CmsPropertyHost* _Arg) {
    af.__l2.CmsPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// A zero first word means there is nothing to free. Otherwise the stored pointer goes to scm as
  /// a 16-byte block.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.fv.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe af.__l2.CmsPropertyHost* Decay(af.__l2.CmsPropertyHost* _Val) {
    af.__l2.CmsPropertyHost* result = _Val;
    return result;
  }

  internal static unsafe void Invoke(af.__l2.CmsPropertyHost* _Func, Core.PropertyID* id, void** eventTranslator) {
    InvokeMember(_Func, id, eventTranslator);
    return;
  }

  internal static unsafe void ReleaseGuard(std.fu.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  /// <summary>
  /// Unpacks the id and translator from their pointers for the CmsPropertyHost overload of
  /// PropertyChanged.
  /// </summary>
  internal static unsafe void InvokeMember(af.__l2.CmsPropertyHost* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
    PropertyChanged(_Obj, (Core.PropertyID)(*(int*)_Arg1), *eventTranslator);
    return;
  }

  internal static unsafe af.__l2.CmsPropertyHost* Unfancy(af.__l2.CmsPropertyHost* _Arg) {
    af.__l2.CmsPropertyHost* result = _Arg;
    return result;
  }

  internal static unsafe void PlacementDelete(void* pointer, void* _Where, bx.__clr_placement_new_t tag) {
    return;
  }

  /// <summary>
  /// Returns _Where unchanged, without allocating any storage.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong size, void* _Where, bx.__clr_placement_new_t tag) {
    void* result = _Where;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe std.bqc* CopyAssign(std.bqc* self, std.bqc* _Other) {
    xab((std.brf*)self);
    yyi((std.brf*)self, _Other);
    return self;
  }

  /// <summary>
  /// Listener dispatch for CnvPropertyHost, routed through the same ChangeHandle reinterpretation
  /// as the other hosts.
  /// </summary>
  internal static unsafe void PropertyChanged(aj.__l2.CnvPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* AssignHandle(aj.__l2.CnvPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  /// <summary>
  /// Shares the xaa-then-copy order with the LegendSettingsNative overload, here copying a bqc with
  /// yym.
  /// </summary>
  internal static unsafe std.BgtHandle* AssignFrom(std.BgtHandle* self, std.bqc* _Other) {
    xaa((std.BreHandle*)self);
    yym((std.BreHandle*)self, _Other);
    return self;
  }

  internal static unsafe void ReleaseHandle(aj.__l2.CnvPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* AddressOf(aj.__l2.CnvPropertyHost* _Arg) {
    aj.__l2.CnvPropertyHost* result = _Arg;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe aj.__l2.CnvPropertyHost* CopyAssign(aj.__l2.CnvPropertyHost* self, aj.__l2.CnvPropertyHost* other) {
    // Assigns other's GC handle into self, so both hosts refer to one listener target.
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* CopyFrom(aj.__l2.CnvPropertyHost* self, aj.__l2.CnvPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* Move(aj.__l2.CnvPropertyHost* _Arg) {
    aj.__l2.CnvPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// Append for CnvPropertyHost: yzd builds the node from the forwarded host, and ujg links it into
  /// the list.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, aj.__l2.CnvPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)yzd(Forward(_Val)));
    return;
  }

  /// <summary>
  /// DeleteThis never lets DeletingDestructor free memory. Freeing happens only through ukg when
  /// _Dealloc is true.
  /// </summary>
  internal static unsafe void DeleteThis(std.coe* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  internal static unsafe std.BekNode* GetNode(std.coe* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// yza tears down the object, then the 16-byte block is freed only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.coe* self, uint flags) {
    yza(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  internal static unsafe bool IsCallable(aj.__l2.CnvPropertyHost* _Arg) {
    return true;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* Forward(aj.__l2.CnvPropertyHost* _Arg) {
    aj.__l2.CnvPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// Frees the guarded 16-byte block only when the stored word is non-zero.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.gl.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* Decay(aj.__l2.CnvPropertyHost* _Val) {
    aj.__l2.CnvPropertyHost* result = _Val;
    return result;
  }

  internal static unsafe void Invoke(aj.__l2.CnvPropertyHost* _Func, Core.PropertyID* id, void** eventTranslator) {
    InvokeMember(_Func, id, eventTranslator);
    return;
  }

  internal static unsafe void ReleaseGuard(std.gk.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  /// <summary>
  /// Both the id and the translator are read through pointers before being forwarded to
  /// PropertyChanged.
  /// </summary>
  internal static unsafe void InvokeMember(aj.__l2.CnvPropertyHost* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
    PropertyChanged(_Obj, (Core.PropertyID)(*(int*)_Arg1), *eventTranslator);
    return;
  }

  internal static unsafe aj.__l2.CnvPropertyHost* Unfancy(aj.__l2.CnvPropertyHost* _Arg) {
    aj.__l2.CnvPropertyHost* result = _Arg;
    return result;
  }

  internal static unsafe void PlacementDelete(void* pointer, void* _Where, cf.__clr_placement_new_t tag) {
    return;
  }

  internal static unsafe void* PlacementNew(ulong size, void* _Where, cf.__clr_placement_new_t tag) {
    void* result = _Where;
    return result;
  }

  /// <summary>
  /// DestroyTextNode runs before the optional free. As in the other destructors, flags 1 frees 16
  /// bytes and flags 0 does not.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.bnw* self, uint flags) {
    DestroyTextNode(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  /// <summary>
  /// Destruction is delegated to zag through the com view of self.
  /// </summary>
  internal static unsafe void Destroy(std.bnv* self) {
    zag((std.com*)self);
    return;
  }

  /// <summary>
  /// zaf on the com view of self runs before zam copies from _Right. Forward is identity here, so
  /// _Right's own address reaches zam.
  /// </summary>
  internal static unsafe std.bnv* CopyAssign(std.bnv* self, std.bnv* _Right) {
    zaf((std.com*)self);
    zam((std.com*)self, (std.com*)Forward(_Right));
    return self;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe std.bnw* CopyAssign(std.bnw* self, std.bnw* _Other) {
    xqu((std.cai*)self);
    zan((std.cai*)self, _Other);
    return self;
  }

  /// <summary>
  /// The first 8 bytes of self are taken as a pointer and reinterpreted as ILabelsSettings. A zero
  /// slot yields null, and the value is not validated.
  /// </summary>
  internal static unsafe Core.ILabelsSettings* GetLabelsSettings(std.cai* self) {
    Core.ILabelsSettings* result = (Core.ILabelsSettings*)*(long*)self;
    return result;
  }

  /// <summary>
  /// Listener dispatch for CozPropertyHost, with the same int widening of the id.
  /// </summary>
  internal static unsafe void PropertyChanged(aa.__l2.CozPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  internal static unsafe aa.__l2.CozPropertyHost* AssignHandle(aa.__l2.CozPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  /// <summary>
  /// Reuses the zaf-first step of CopyAssign, but zar fills self from a bnw rather than from
  /// another bnv.
  /// </summary>
  internal static unsafe std.bnv* AssignFrom(std.bnv* self, std.bnw* _Other) {
    zaf((std.com*)self);
    zar((std.com*)self, _Other);
    return self;
  }

  internal static unsafe std.bnv* Forward(std.bnv* _Arg) {
    std.bnv* result = _Arg;
    return result;
  }

  /// <summary>
  /// Releases the CozPropertyHost's GC handle, which pairs with AssignHandle and the copy
  /// operations.
  /// </summary>
  internal static unsafe void ReleaseHandle(aa.__l2.CozPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  internal static unsafe aa.__l2.CozPropertyHost* AddressOf(aa.__l2.CozPropertyHost* _Arg) {
    aa.__l2.CozPropertyHost* result = _Arg;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe aa.__l2.CozPropertyHost* CopyAssign(aa.__l2.CozPropertyHost* self, aa.__l2.CozPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe aa.__l2.CozPropertyHost* CopyFrom(aa.__l2.CozPropertyHost* self, aa.__l2.CozPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe aa.__l2.CozPropertyHost* Move(aa.__l2.CozPropertyHost* _Arg) {
    aa.__l2.CozPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// The check always passes, and zbi wraps the forwarded host before ujg adds it to the list.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, aa.__l2.CozPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)zbi(Forward(_Val)));
    return;
  }

  /// <summary>
  /// A zero flag here plus the _Dealloc branch gives exactly one release path, through ukg with 16
  /// bytes.
  /// </summary>
  internal static unsafe void DeleteThis(std.cpi* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  internal static unsafe std.BekNode* GetNode(std.cpi* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// zbf runs unconditionally, and delete follows only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.cpi* self, uint flags) {
    zbf(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  internal static unsafe bool IsCallable(aa.__l2.CozPropertyHost* _Arg) {
    return true;
  }

  internal static unsafe aa.__l2.CozPropertyHost* Forward(aa.__l2.CozPropertyHost* _Arg) {
    aa.__l2.CozPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// The guard is read as a 64-bit word. A non-zero value is released with scm as 16 bytes.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.hx.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe aa.__l2.CozPropertyHost* Decay(aa.__l2.CozPropertyHost* _Val) {
    aa.__l2.CozPropertyHost* result = _Val;
    return result;
  }

  internal static unsafe void Invoke(aa.__l2.CozPropertyHost* _Func, Core.PropertyID* id, void** eventTranslator) {
    InvokeMember(_Func, id, eventTranslator);
    return;
  }

  internal static unsafe void ReleaseGuard(std.hw.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  /// <summary>
  /// Converts the raw int behind _Arg1 back into a PropertyID before dispatching.
  /// </summary>
  internal static unsafe void InvokeMember(aa.__l2.CozPropertyHost* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
    PropertyChanged(_Obj, (Core.PropertyID)(*(int*)_Arg1), *eventTranslator);
    return;
  }

  internal static unsafe aa.__l2.CozPropertyHost* Unfancy(aa.__l2.CozPropertyHost* _Arg) {
    aa.__l2.CozPropertyHost* result = _Arg;
    return result;
  }

  internal static unsafe void PlacementDelete(void* pointer, void* _Where, br.__clr_placement_new_t tag) {
    return;
  }

  /// <summary>
  /// Placement forms return the caller's address, and no memory is obtained here.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong size, void* _Where, br.__clr_placement_new_t tag) {
    void* result = _Where;
    return result;
  }

  /// <summary>
  /// Listener dispatch for CqcPropertyHost through its ChangeHandle view.
  /// </summary>
  internal static unsafe void PropertyChanged(ab.__l2.CqcPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* AssignHandle(ab.__l2.CqcPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  internal static unsafe void ReleaseHandle(ab.__l2.CqcPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* AddressOf(ab.__l2.CqcPropertyHost* _Arg) {
    ab.__l2.CqcPropertyHost* result = _Arg;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe ab.__l2.CqcPropertyHost* CopyAssign(ab.__l2.CqcPropertyHost* self, ab.__l2.CqcPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* CopyFrom(ab.__l2.CqcPropertyHost* self, ab.__l2.CqcPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* Move(ab.__l2.CqcPropertyHost* _Arg) {
    ab.__l2.CqcPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// zdd builds the node from the forwarded CqcPropertyHost, and ujg then links it into the list.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, ab.__l2.CqcPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)zdd(Forward(_Val)));
    return;
  }

  /// <summary>
  /// Teardown runs with flag 0, and the memory goes back through ukg only if _Dealloc is true.
  /// </summary>
  internal static unsafe void DeleteThis(std.cql* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  internal static unsafe std.BekNode* GetNode(std.cql* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// zda tears down the object, and bit 0 of flags decides the 16-byte delete.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.cql* self, uint flags) {
    zda(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  internal static unsafe bool IsCallable(ab.__l2.CqcPropertyHost* _Arg) {
    return true;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* Forward(ab.__l2.CqcPropertyHost* _Arg) {
    ab.__l2.CqcPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// Only a non-zero stored pointer is released, and scm receives it with size 16.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.gr.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* Decay(ab.__l2.CqcPropertyHost* _Val) {
    ab.__l2.CqcPropertyHost* result = _Val;
    return result;
  }

  internal static unsafe void Invoke(ab.__l2.CqcPropertyHost* _Func, Core.PropertyID* id, void** eventTranslator) {
    InvokeMember(_Func, id, eventTranslator);
    return;
  }

  internal static unsafe void ReleaseGuard(std.gq.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe void InvokeMember(ab.__l2.CqcPropertyHost* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
    PropertyChanged(_Obj, (Core.PropertyID)(*(int*)_Arg1), *eventTranslator);
    return;
  }

  internal static unsafe ab.__l2.CqcPropertyHost* Unfancy(ab.__l2.CqcPropertyHost* _Arg) {
    ab.__l2.CqcPropertyHost* result = _Arg;
    return result;
  }

  internal static unsafe void PlacementDelete(void* pointer, void* _Where, bs.__clr_placement_new_t tag) {
    return;
  }

  internal static unsafe void* PlacementNew(ulong size, void* _Where, bs.__clr_placement_new_t tag) {
    void* result = _Where;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe std.SummaryLineNative* CopyAssign(std.SummaryLineNative* self, std.SummaryLineNative* _Other) {
    wzw((std.bqz*)self);
    zej((std.bqz*)self, _Other);
    return self;
  }

  /// <summary>
  /// Listener dispatch for CrgPropertyHost, forwarding the id as int.
  /// </summary>
  internal static unsafe void PropertyChanged(an.__l2.CrgPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  internal static unsafe an.__l2.CrgPropertyHost* AssignHandle(an.__l2.CrgPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  /// <summary>
  /// unt runs before zen fills the BhpBase view from the summary line.
  /// </summary>
  internal static unsafe std.BguHandle* AssignFrom(std.BguHandle* self, std.SummaryLineNative* _Other) {
    unt((std.BhpBase*)self);
    zen((std.BhpBase*)self, _Other);
    return self;
  }

  internal static unsafe void ReleaseHandle(an.__l2.CrgPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  /// <summary>
  /// xtr runs first, then zer receives the summary line and the view properties.
  /// </summary>
  internal static unsafe std.BgwHandle* Construct(std.BgwHandle* self, std.SummaryLineNative* _Right, Core.IMultilevelExtensionViewProperties* _Px) {
    xtr((std.CboBase*)self);
    zer((std.CboBase*)self, _Right, _Px);
    return self;
  }

  internal static unsafe an.__l2.CrgPropertyHost* AddressOf(an.__l2.CrgPropertyHost* _Arg) {
    an.__l2.CrgPropertyHost* result = _Arg;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe an.__l2.CrgPropertyHost* CopyAssign(an.__l2.CrgPropertyHost* self, an.__l2.CrgPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe an.__l2.CrgPropertyHost* CopyFrom(an.__l2.CrgPropertyHost* self, an.__l2.CrgPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe an.__l2.CrgPropertyHost* Move(an.__l2.CrgPropertyHost* _Arg) {
    an.__l2.CrgPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// zfg wraps the forwarded CrgPropertyHost, and ujg adds the result to the list.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, an.__l2.CrgPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)zfg(Forward(_Val)));
    return;
  }

  internal static unsafe void DeleteThis(std.crp* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  internal static unsafe std.BekNode* GetNode(std.crp* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// zfd runs, and the block is deleted only when flags has bit 0 set.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.crp* self, uint flags) {
    zfd(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  internal static unsafe bool IsCallable(an.__l2.CrgPropertyHost* _Arg) {
    return true;
  }

  internal static unsafe an.__l2.CrgPropertyHost* Forward(an.__l2.CrgPropertyHost* _Arg) {
    an.__l2.CrgPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// A zero word means the guard holds nothing, so scm is not called.
  /// </summary>
  internal static unsafe void ReleaseGuard(std.hl.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe an.__l2.CrgPropertyHost* Decay(an.__l2.CrgPropertyHost* _Val) {
    an.__l2.CrgPropertyHost* result = _Val;
    return result;
  }

  internal static unsafe void Invoke(an.__l2.CrgPropertyHost* _Func, Core.PropertyID* id, void** eventTranslator) {
    InvokeMember(_Func, id, eventTranslator);
    return;
  }

  internal static unsafe void ReleaseGuard(std.hk.__l2._Guard_type* guard) {
    if (*(long*)guard != 0L) {
      scm((void*)*(long*)guard, 16ul);
    }
    return;
  }

  internal static unsafe void InvokeMember(an.__l2.CrgPropertyHost* _Obj, Core.PropertyID* _Arg1, void** eventTranslator) {
    PropertyChanged(_Obj, (Core.PropertyID)(*(int*)_Arg1), *eventTranslator);
    return;
  }

  internal static unsafe an.__l2.CrgPropertyHost* Unfancy(an.__l2.CrgPropertyHost* _Arg) {
    an.__l2.CrgPropertyHost* result = _Arg;
    return result;
  }

  internal static unsafe void PlacementDelete(void* pointer, void* _Where, ck.__clr_placement_new_t tag) {
    return;
  }

  internal static unsafe void* PlacementNew(ulong size, void* _Where, ck.__clr_placement_new_t tag) {
    void* result = _Where;
    return result;
  }

  /// <summary>
  /// Destruction of btd is delegated to zgg through its crx view.
  /// </summary>
  internal static unsafe void Destroy(std.btd* self) {
    zgg((std.crx*)self);
    return;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe std.SummarySymbolNative* CopyAssign(std.SummarySymbolNative* self, std.SummarySymbolNative* _Other) {
    wzx((std.bra*)self);
    zgm((std.bra*)self, _Other);
    return self;
  }

  /// <summary>
  /// Listener dispatch for CskPropertyHost through the shared ChangeHandle reinterpretation.
  /// </summary>
  internal static unsafe void PropertyChanged(bm.__l2.CskPropertyHost* self, Core.PropertyID id, void* eventTranslator) {
    GetCoreEventsListener((ChangeHandle*)self).onCorePropertyChanged((int)id, eventTranslator);
    return;
  }

  internal static unsafe bm.__l2.CskPropertyHost* AssignHandle(bm.__l2.CskPropertyHost* self, ChangeHandle* handle) {
    AssignGcHandle((ChangeHandle*)self, handle);
    return self;
  }

  /// <summary>
  /// unt first, then zgq copies the summary symbol into the BhpBase view.
  /// </summary>
  internal static unsafe std.BguHandle* AssignFrom(std.BguHandle* self, std.SummarySymbolNative* _Other) {
    unt((std.BhpBase*)self);
    zgq((std.BhpBase*)self, _Other);
    return self;
  }

  internal static unsafe void ReleaseHandle(bm.__l2.CskPropertyHost* self) {
    FreeGcHandle((ChangeHandle*)self);
    return;
  }

  /// <summary>
  /// xtr prepares the CboBase view, and then zgu receives the summary symbol and the view
  /// properties.
  /// </summary>
  internal static unsafe std.BgwHandle* Construct(std.BgwHandle* self, std.SummarySymbolNative* _Right, Core.IMultilevelExtensionViewProperties* _Px) {
    xtr((std.CboBase*)self);
    zgu((std.CboBase*)self, _Right, _Px);
    return self;
  }

  internal static unsafe bm.__l2.CskPropertyHost* AddressOf(bm.__l2.CskPropertyHost* _Arg) {
    bm.__l2.CskPropertyHost* result = _Arg;
    return result;
  }

  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe bm.__l2.CskPropertyHost* CopyAssign(bm.__l2.CskPropertyHost* self, bm.__l2.CskPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe bm.__l2.CskPropertyHost* CopyFrom(bm.__l2.CskPropertyHost* self, bm.__l2.CskPropertyHost* other) {
    AssignGcHandle((ChangeHandle*)self, (ChangeHandle*)other);
    return self;
  }

  internal static unsafe bm.__l2.CskPropertyHost* Move(bm.__l2.CskPropertyHost* _Arg) {
    bm.__l2.CskPropertyHost* result = _Arg;
    return result;
  }

  /// <summary>
  /// zhj wraps the forwarded CskPropertyHost, and ujg links the node into the list.
  /// </summary>
  internal static unsafe void Append(std.BejList* list, bm.__l2.CskPropertyHost* _Val) {
    if (!IsCallable(_Val)) {
      return;
    }
    ujg(list, (std.BekNode*)zhj(Forward(_Val)));
    return;
  }

  /// <summary>
  /// Flag 0 keeps DeletingDestructor from freeing, so ukg performs the only 16-byte release when
  /// _Dealloc is set.
  /// </summary>
  internal static unsafe void DeleteThis(std.cst* self, bool _Dealloc) {
    DeletingDestructor(self, 0u);
    if (_Dealloc) {
      ukg((void*)self, 16ul);
    }
    return;
  }

  internal static unsafe std.BekNode* GetNode(std.cst* self, void* _Where) {
    std.BekNode* result = null;
    return result;
  }

  /// <summary>
  /// zhg tears down the object, and delete(self, 16) runs only when bit 0 of flags is set.
  /// </summary>
  internal static unsafe void* DeletingDestructor(std.cst* self, uint flags) {
    zhg(self);
    if ((flags & 1u) != 0u) {
      delete((void*)self, 16ul);
    }
    return self;
  }

  /// <summary>
  /// Always true, so Append for CskPropertyHost never returns early.
  /// </summary>
  internal static unsafe bool IsCallable(bm.__l2.CskPropertyHost* _Arg) {
    return true;
  }

  /// <summary>
  /// Identity forwarding for CskPropertyHost: the same address is returned.
  /// </summary>
  internal static unsafe bm.__l2.CskPropertyHost* Forward(bm.__l2.CskPropertyHost* _Arg) {
    bm.__l2.CskPropertyHost* result = _Arg;
    return result;
  }
}
