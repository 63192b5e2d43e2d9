internal partial class Module1
{
	internal unsafe static void WriteVariableItemJson(nlohmann.json_abi_v3_12_0.ti* j, Core.VariableItem* val)
	{
		nlohmann.json_abi_v3_12_0.ti* ptr = PassJsonPointerAlt(j);
		ReadVariableItemJson((nlohmann.json_abi_v3_12_0.detail.from_json_fn*)efo, ptr, val);
	}
	/// <summary>
	/// Returns _Arg unchanged. The Aaf JSON routines pass their StorageBlock53 pointer through it
	/// before the call that does the work.
	/// </summary>
	internal unsafe static std.StorageBlock53* PassAafPointer(std.StorageBlock53* _Arg)
	{
		var result = _Arg;
		return result;
	}
	/// <summary>
	/// Hands *val to the to-json side. The block pointer passes unchanged through PassAafPointer to
	/// WriteAafToJson, which gives it to SetJsonArray together with j. efl is cast to the
	/// to_json_fn receiver that WriteAafToJson takes as self.
	/// </summary>
	internal unsafe static void WriteAafJson(nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock53* val)
	{
		std.StorageBlock53* ptr = PassAafPointer(val);
		WriteAafToJson((nlohmann.json_abi_v3_12_0.detail.to_json_fn*)efl, j, ptr);
	}
	/// <summary>
	/// Same route as WriteAafJson in the from-json direction. j passes unchanged through
	/// PassJsonPointerAlt, and j and val reach ReadAafFromJson. That routine ends in tjn, with val
	/// passed through ReturnAafPointer on the way.
	/// </summary>
	internal unsafe static void ReadAafJson(nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock53* val)
	{
		nlohmann.json_abi_v3_12_0.ti* ptr = PassJsonPointerAlt(j);
		ReadAafFromJson((nlohmann.json_abi_v3_12_0.detail.from_json_fn*)efo, ptr, val);
	}
	/// <summary>
	/// Same shape as ReadAafJson but for a StorageBlock38 target. The chain ends in tjp through
	/// ReadWzFromJson.
	/// </summary>
	internal unsafe static void ReadWzJson(nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock38* val)
	{
		nlohmann.json_abi_v3_12_0.ti* ptr = PassJsonPointerAlt(j);
		ReadWzFromJson((nlohmann.json_abi_v3_12_0.detail.from_json_fn*)efo, ptr, val);
	}
	/// <summary>
	/// Follows the ReadAafJson pattern. The chain ends in a call to riy through
	/// ReadVariableAssignmentItemFromJson. ReadVariableItemJson, ReadVariableAssignmentStateJson
	/// and ReadVariableAssignmentSelectionFromJson also end in a call named riy.
	/// </summary>
	internal unsafe static void ReadVariableAssignmentItemJson(nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentItem* val)
	{
		nlohmann.json_abi_v3_12_0.ti* ptr = PassJsonPointerAlt(j);
		ReadVariableAssignmentItemFromJson((nlohmann.json_abi_v3_12_0.detail.from_json_fn*)efo, ptr, val);
	}
	/// <summary>
	/// Same pattern again. The selection pointer goes through sme before riy receives it.
	/// </summary>
	internal unsafe static void ReadVariableAssignmentSelectionJson(nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentSelection* val)
	{
		nlohmann.json_abi_v3_12_0.ti* ptr = PassJsonPointerAlt(j);
		ReadVariableAssignmentSelectionFromJson((nlohmann.json_abi_v3_12_0.detail.from_json_fn*)efo, ptr, val);
	}
	/// <summary>
	/// Returns self unchanged. The adp argument does not affect the result.
	/// </summary>
	internal unsafe static std.adn* PassAdnPointer(std.adn* self, std.adp* unused)
	{
		std.adn* result = self;
		return result;
	}
	/// <summary>
	/// Has the same argument shape as AppendFormattedString and adds up three pieces. The first is
	/// rlu(str). The other two come from StringLengthWithOffset, which gives
	/// ComputeStringHash(second, context) plus one. The plus one lines up with the single character
	/// that AppendOffsetString writes through rlx. Example: rlu giving 5 and ComputeStringHash
	/// giving 7 yields 13.
	/// </summary>
	internal unsafe static ulong CombinedStringLength(std.rt* str, sbyte* first, std.rt* second, d.JsonSerializerContext* context)
	{
		var result = rlu(str) + StringLengthWithOffset(*(sbyte*)first, second, context);
		return result;
	}
	internal unsafe static void AppendFormattedString(std.rt* @out, std.rt* arg, sbyte* first, std.rt* second, d.JsonSerializerContext* context)
	{
		rlw(@out, ryb((std.rt*)arg));
		sbyte* value;
		std.rt* arg2;
		d.JsonSerializerContext* ptr = ReturnSerializerContext((d.JsonSerializerContext*)context);
		arg2 = slq((std.rt*)second);
		value = slr((sbyte*)first);
		AppendOffsetString(@out, value, arg2, ptr);
	}
	internal unsafe static void AssignColumn(qz_anls_res_gp_uid_t.col_t* _Obj, qz_anls_res_gp_uid_t.col_t* source)
	{
		tbl((qz_anls_res_gp_uid_t.col_t*)@new(88uL, ToColumnVoidPointer(rzb(_Obj))), ReturnColArg((qz_anls_res_gp_uid_t.col_t*)source));
	}
	internal unsafe static void AssignRow(qz_anls_res_gp_uid_t.row_t* _Obj, qz_anls_res_gp_uid_t.row_t* source)
	{
		tbq((qz_anls_res_gp_uid_t.row_t*)@new(48uL, ToRowVoidPointer(PassRowPointer((qz_anls_res_gp_uid_t.row_t*)_Obj))), ReturnRowArg((qz_anls_res_gp_uid_t.row_t*)source));
	}
	internal unsafe static void AssignReplica(qz_anls_res_gp_uid_t.ReplicaType* _Obj, qz_anls_res_gp_uid_t.ReplicaType* source)
	{
		tbr((qz_anls_res_gp_uid_t.ReplicaType*)@new(48uL, ToReplicaVoidPointer(PassReplicaPointer((qz_anls_res_gp_uid_t.ReplicaType*)_Obj))), ReturnRepArg((qz_anls_res_gp_uid_t.ReplicaType*)source));
	}
	/// <summary>
	/// The 112 bytes here equal the per-element factor that GetMaxElementCount multiplies by.
	/// </summary>
	internal unsafe static void AssignVariable(qz_anls_res_gp_uid_t.var_t* _Obj, qz_anls_res_gp_uid_t.var_t* source)
	{
		tbs((qz_anls_res_gp_uid_t.var_t*)@new(112uL, ToVariableVoidPointer(ryx((qz_anls_res_gp_uid_t.var_t*)_Obj))), ReturnVarArg((qz_anls_res_gp_uid_t.var_t*)source));
	}
	internal unsafe static void AssignModel(qz_anls_res_gp_uid_t.model_t* _Obj, qz_anls_res_gp_uid_t.model_t* source)
	{
		tbu((qz_anls_res_gp_uid_t.model_t*)@new(72uL, ToModelVoidPointer(PassModelPointer((qz_anls_res_gp_uid_t.model_t*)_Obj))), ReturnModelArg((qz_anls_res_gp_uid_t.model_t*)source));
	}
	internal unsafe static void* ToVoidPointer(nlohmann.json_abi_v3_12_0.acp* _It)
	{
		void* result = _It;
		return result;
	}
	/// <summary>
	/// strlen counts bytes up to the terminating zero, and reu() is added on top. Example: "abc"
	/// gives 3 + reu().
	/// </summary>
	internal unsafe static ulong CStringLengthWithReserve(sbyte* cstr)
	{
		var result = strlen(cstr) + reu();
		return result;
	}
	internal unsafe static void AssignFromCStringPointer(std.rt* @out, sbyte** arg)
	{
		rlw(@out, *(long*)slt(arg));
		NoOpString((std.rt*)@out);
	}
	/// <summary>
	/// Sizing partner of ConcatStrings. It returns rlu(str), plus rlu(first) and rlu(second) +
	/// reu() through StringLengthPair. Example: lengths 2, 3 and 4 give 9 + reu().
	/// </summary>
	internal unsafe static ulong ConcatStringLength(std.rt* str, std.rt* first, std.rt* second)
	{
		var result = rlu(str) + StringLengthPair(first, second);
		return result;
	}
	internal unsafe static void ConcatStrings(std.rt* @out, std.rt* arg, std.rt* first, std.rt* second)
	{
		rlw(@out, slq((std.rt*)arg));
		std.rt* arg2;
		arg2 = ryb((std.rt*)second);
		std.rt* arg3 = slq((std.rt*)first);
		AppendStringPair(@out, arg3, arg2);
	}
	/// <summary>
	/// Treats key as a zero-terminated byte string. The JsonKeyRef pointer is cast to sbyte* and
	/// measured with strlen inside CStringLengthWithReserve, so the key's bytes must end with a
	/// zero byte. The result is rlu(str) + strlen + reu().
	/// </summary>
	internal unsafe static ulong StringLengthWithKey(std.rt* str, d.JsonKeyRef* key)
	{
		var result = rlu(str) + CStringLengthWithReserve((sbyte*)key);
		return result;
	}
	internal unsafe static void AppendKeyedString(std.rt* @out, std.rt* arg, d.JsonKeyRef* key)
	{
		rlw(@out, ryb((std.rt*)arg));
		AppendKeyedValue(@out, ReturnJsonKeyRef((d.JsonKeyRef*)key));
	}
	internal unsafe static std.mf* PassMfPointer(std.mf* _Val)
	{
		std.mf* result = _Val;
		return result;
	}
	/// <summary>
	/// Passes flags 0 to DeleteMf. Only rjc runs on _Ptr, and the 40-byte block is not handed to
	/// delete here.
	/// </summary>
	internal unsafe static void DestroyMf(std.adq* allocator, std.mf* _Ptr)
	{
		DeleteMf(_Ptr, 0u);
	}
	internal unsafe static void* ToAcnVoidPointer(nlohmann.json_abi_v3_12_0.acn* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static void* ToAcoVoidPointer(std.StorageBlock55* _It)
	{
		void* result = _It;
		return result;
	}
	/// <summary>
	/// Range copy. _First, _Last and _Dest go to tfv together with the value ahey derives from
	/// self, and tfv's pointer is returned as is. CopyIntRangeAllocated, CopyJsonRange,
	/// CopyAcqRange and CopyByteRange use the same pattern with tfx/ahez, tha/ruz, srp/rqf and
	/// thd/sll.
	/// </summary>
	internal unsafe static std.rt* CopyStringRange(std.StorageBlock62* self, std.rt* _First, std.rt* _Last, std.rt* _Dest)
	{
		std.rt* result = tfv((std.rt*)_First, (std.rt*)_Last, (std.rt*)_Dest, ahey(self));
		return result;
	}
	internal unsafe static int* PassIntPointer(int* _Ptr)
	{
		int* result = _Ptr;
		return result;
	}
	/// <summary>
	/// Dereferences _Val once, so _Val must point at a valid int* slot.
	/// </summary>
	internal unsafe static int* DerefIntPointer(int** _Val)
	{
		int* result = *_Val;
		return result;
	}
	internal unsafe static int* PassIntPointerAgain(int* _Ptr)
	{
		int* result = _Ptr;
		return result;
	}
	/// <summary>
	/// Forwards straight to syo without an allocator value, unlike CopyIntRangeAllocated.
	/// </summary>
	internal unsafe static int* CopyIntRange(int* _First, int* _Last, int* _Dest)
	{
		int* result = syo(_First, _Last, _Dest);
		return result;
	}
	internal unsafe static int* CopyIntRangeAllocated(std.StorageBlock53* self, int* _First, int* _Last, int* _Dest)
	{
		int* result = tfx((int*)_First, (int*)_Last, (int*)_Dest, ahez(self));
		return result;
	}
	/// <summary>
	/// The hash passes through three layers. self is reinterpreted as aor and then as aot,
	/// GetVariableTypeKeyHash calls GetVariableTypeValueHash, and that calls
	/// HashVariableType(_Keyval). The result depends only on _Keyval.
	/// </summary>
	internal unsafe static ulong GetVariableTypeHash(std.NativeBlob4Bytes54* self, Core.VariableAssignmentParameters.Variable.var_type_value_t* _Keyval)
	{
		var result = GetVariableTypeKeyHash((std.aot*)ToAorPointer((std.agx*)self), _Keyval);
		return result;
	}
	internal unsafe static std.mf* PassMfPointerAlt(std.mf* _Arg)
	{
		std.mf* result = _Arg;
		return result;
	}
	/// <summary>
	/// Reinterprets the mf pointer as a var_type_value_t pointer at the same address. The caller
	/// must know the block really holds that value type.
	/// </summary>
	internal unsafe static Core.VariableAssignmentParameters.Variable.var_type_value_t* ToVariableTypeValuePointer(std.mf* _Val)
	{
		Core.VariableAssignmentParameters.Variable.var_type_value_t* result = (Core.VariableAssignmentParameters.Variable.var_type_value_t*)_Val;
		return result;
	}
	internal unsafe static void AddNodeRange(std.adt* allocator, std.afn* _Ptr, std.afn* source)
	{
		tbw((std.afn*)@new(96uL, ToAfnVoidPointer(_Ptr)), PassAfnPointer((std.afn*)source));
	}
	/// <summary>
	/// Swaps and returns the old value. It stores *_New_val into *_Val and returns what *_Val held
	/// before, leaving *_New_val as it was. Example: with *_Val holding A and *_New_val holding B,
	/// afterwards *_Val is B and the return value is A.
	/// </summary>
	internal unsafe static std.afh* ExchangeAfhPointer(std.afh** _Val, std.afh** _New_val)
	{
		std.afh* result;
		// The old value has to be read before the store on the next line, or it would be
		// overwritten and lost.
		std.afh* arg = *_Val;
		*_Val = *_New_val;
		result = arg;
		return result;
	}
	internal unsafe static void AssignAfhPointer(std.afh** _Obj, std.afh** source)
	{
		*(long*)@new(8uL, ToAfhVoidPointer(PassAfhPointerPointer(_Obj))) = *(long*)PassAfhPointerPointerThird(source);
	}
	internal unsafe static std.nf* PassNfPointer(std.nf* _Arg)
	{
		std.nf* result = _Arg;
		return result;
	}
	internal unsafe static std.nh* PassNhPointer(std.nh* _Arg)
	{
		std.nh* result = _Arg;
		return result;
	}
	internal unsafe static std.nd* PassNdPointer(std.nd* _Arg)
	{
		std.nd* result = _Arg;
		return result;
	}
	internal unsafe static std.aeh* PassAehPointer(std.aeh* _Val)
	{
		std.aeh* result = _Val;
		return result;
	}
	/// <summary>
	/// Passes flags 0, so DeleteAeh runs tca but does not give its 48 bytes to delete.
	/// </summary>
	internal unsafe static void DestroyAeh(std.afm* allocator, std.aeh* _Ptr)
	{
		DeleteAeh(_Ptr, 0u);
	}
	internal unsafe static std.nm* PassNmPointer(std.nm* _Arg)
	{
		std.nm* result = _Arg;
		return result;
	}
	internal unsafe static std.afh** PassAfhPointerPointer(std.afh** _Val)
	{
		std.afh** result = _Val;
		return result;
	}
	internal unsafe static void* ToAfhVoidPointer(std.afh** _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static std.afh** PassAfhPointerPointerAlt(std.afh** _Arg)
	{
		std.afh** result = _Arg;
		return result;
	}
	internal unsafe static std.acq* PassAcqPointer(std.acq* _Arg)
	{
		std.acq* result = _Arg;
		return result;
	}
	internal unsafe static qz_anls_res_gp_uid_t.var_t.variable_val_t* PassVariableValuePointer(qz_anls_res_gp_uid_t.var_t.variable_val_t* _Ptr)
	{
		qz_anls_res_gp_uid_t.var_t.variable_val_t* result = _Ptr;
		return result;
	}
	/// <summary>
	/// Passes flags 0, so DeleteVariableValue runs tcb and the 120-byte block is not freed here.
	/// </summary>
	internal unsafe static void DestroyVariableValue(std.ajo* allocator, qz_anls_res_gp_uid_t.var_t.variable_val_t* _Ptr)
	{
		DeleteVariableValue(_Ptr, 0u);
	}
	/// <summary>
	/// Same swap as ExchangeAfhPointer, except the new value arrives as void** and is cast to the
	/// target pointer type before it is stored. ExchangeAenPointer and ExchangeAfdPointer repeat
	/// this for aen and afd.
	/// </summary>
	internal unsafe static std.StorageBlock57* ExchangeAekPointer(std.StorageBlock57** _Val, void** _New_val)
	{
		std.StorageBlock57* result;
		std.StorageBlock57* arg = *_Val;
		*_Val = (std.StorageBlock57*)*_New_val;
		result = arg;
		return result;
	}
	internal unsafe static std.aen* ExchangeAenPointer(std.aen** _Val, void** _New_val)
	{
		std.aen* result;
		std.aen* arg = *_Val;
		*_Val = (std.aen*)*_New_val;
		result = arg;
		return result;
	}
	internal unsafe static std.afd* ExchangeAfdPointer(std.afd** _Val, void** _New_val)
	{
		std.afd* result;
		std.afd* arg = *_Val;
		*_Val = (std.afd*)*_New_val;
		result = arg;
		return result;
	}
	/// <summary>
	/// Same eight-byte slot copy as AssignAfhPointer, for afd pointers. _Obj goes through
	/// ReturnNodePointerSlot and NodePointerToVoid, and source through ReturnAfdPointerPointer.
	/// </summary>
	internal unsafe static void AssignAfdPointer(std.afd** _Obj, std.afd** source)
	{
		*(long*)@new(8uL, NodePointerToVoid(ReturnNodePointerSlot(_Obj))) = *(long*)ReturnAfdPointerPointer(source);
	}
	internal unsafe static std.afe* PassAfePointer(std.afe* _Val)
	{
		std.afe* result = _Val;
		return result;
	}
	/// <summary>
	/// Calls ReturnAfkPointer with _Val1 and lets siz initialise self viewed as ahc. It then
	/// returns self so the call can be used as an expression. The other Construct*WithValue
	/// routines below follow this order with their own helper pairs.
	/// </summary>
	internal unsafe static std.afo* ConstructAfoWithValue(std.afo* self, std._One_then_variadic_args_t tag, std.afk* _Val1)
	{
		ReturnAfkPointer(_Val1);
		siz((std.ahc*)self);
		return self;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ti* CopyJsonRange(std.StorageBlock55* self, nlohmann.json_abi_v3_12_0.ti* _First, nlohmann.json_abi_v3_12_0.ti* _Last, nlohmann.json_abi_v3_12_0.ti* _Dest)
	{
		nlohmann.json_abi_v3_12_0.ti* result = tha(_First, _Last, _Dest, ruz(self));
		return result;
	}
	internal unsafe static std.aey* ConstructAeyWithValue(std.aey* self, std._One_then_variadic_args_t tag, std.adw* _Val1)
	{
		ReturnAdwPointer(_Val1);
		tdg((std.agv*)self);
		return self;
	}
	internal unsafe static std.acq* CopyAcqRange(std.StorageBlock66* self, std.acq* _First, std.acq* _Last, std.acq* _Dest)
	{
		std.acq* result = srp(_First, _Last, _Dest, rqf(self));
		return result;
	}
	internal unsafe static std.aez* ConstructAezWithValue(std.aez* self, std._One_then_variadic_args_t tag, std.adx* _Val1)
	{
		ReturnAdxArg(_Val1);
		sjm((std.aij*)self);
		return self;
	}
	internal unsafe static std.ajy* ConstructAjyWithValue(std.ajy* self, std._One_then_variadic_args_t tag, std.ajp* _Val1)
	{
		ReturnAjpPointer(_Val1);
		tdk((std.aou*)self);
		return self;
	}
	internal unsafe static byte* CopyByteRange(std.StorageBlock75* self, byte* _First, byte* _Last, byte* _Dest)
	{
		byte* result = thd(_First, _Last, _Dest, sll(self));
		return result;
	}
	internal unsafe static std.afb* ConstructAfbWithValue(std.afb* self, std._One_then_variadic_args_t tag, std.aeb* _Val1)
	{
		ReturnAebPointer(_Val1);
		tdm((std.IntBase*)self);
		return self;
	}
	/// <summary>
	/// Default variant. It sends self through PassAebPointer and then runs the same tdm on self as
	/// IntBase that ConstructAfbWithValue runs. The aey and ajy defaults mirror this with tdg and
	/// tdk.
	/// </summary>
	internal unsafe static std.afb* ConstructAfbDefault(std.afb* self, std._Zero_then_variadic_args_t tag)
	{
		PassAebPointer((std.aeb*)self);
		tdm((std.IntBase*)self);
		return self;
	}
	/// <summary>
	/// MarshalAs U1 makes the bool cross the interop boundary as a single byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool VariableTypeValuesEqual(std.NativeBlob4Bytes54* self, Core.VariableAssignmentParameters.Variable.var_type_value_t* _Keyval1, Core.VariableAssignmentParameters.Variable.var_type_value_t* _Keyval2)
	{
		// Returns the negation of VariableTypeValueEquals, so the result is true only when the two
		// leading ints differ. Example: keys starting with 4 and 4 give false, while 4 and 7 give
		// true.
		return !VariableTypeValueEquals(ToAosPointer((std.akl*)self), _Keyval1, _Keyval2);
	}
	/// <summary>
	/// Turns an element count into a byte count at 112 bytes each. Counts above the constant first
	/// reach rco(). If rco returns, the multiplication still runs. Example: 3 elements give 336.
	/// </summary>
	internal static ulong GetMaxElementCount(ulong _Count)
	{
		if (_Count > 164703072086692425uL)
		{
			rco();
		}
		ulong result = _Count * 112uL;
		return result;
	}
	/// <summary>
	/// Stores *value into the first four bytes of self through ConstructAigFromFloat. tagArg is
	/// dereferenced and passed by value, so it must point at a valid tag.
	/// </summary>
	internal unsafe static std.aie* ConstructAieWithFloat(std.aie* self, std._Zero_then_variadic_args_t tag, std._Zero_then_variadic_args_t* tagArg, float* value)
	{
		float* ptr = ReturnFloatPointer(value);
		ConstructAigFromFloat((std.aig*)self, *ReturnZeroTagArg((std._Zero_then_variadic_args_t*)tagArg), ptr);
		return self;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ti* PassJsonPointer(nlohmann.json_abi_v3_12_0.ti* _Arg)
	{
		nlohmann.json_abi_v3_12_0.ti* result = _Arg;
		return result;
	}
	/// <summary>
	/// Forwards the move to AdvanceIteratorOffset with the int offset.
	/// </summary>
	internal unsafe static void AdvanceMq(std.mq* _Where, int _Off)
	{
		AdvanceIteratorOffset(_Where, _Off);
	}
	/// <summary>
	/// The int offset widens to long for OffsetNg. OffsetNg moves an oq view of the iterator by 16
	/// bytes per step.
	/// </summary>
	internal unsafe static void AdvanceNg(std.ng* _Where, int _Off)
	{
		OffsetNg(_Where, _Off);
	}
	internal unsafe static std.aey* ConstructAeyDefault(std.aey* self, std._Zero_then_variadic_args_t tag)
	{
		PassAdwPointer((std.adw*)self);
		tdg((std.agv*)self);
		return self;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.zd* PassZdPointer(nlohmann.json_abi_v3_12_0.zd* _Arg)
	{
		nlohmann.json_abi_v3_12_0.zd* result = _Arg;
		return result;
	}
	internal unsafe static std.ajy* ConstructAjyDefault(std.ajy* self, std._Zero_then_variadic_args_t tag)
	{
		PassAjpPointer((std.ajp*)self);
		tdk((std.aou*)self);
		return self;
	}
	/// <summary>
	/// self is passed to PassAdtPointer along with _Val1 after ReturnAmhArgument, and tdc then
	/// initialises self viewed as afi.
	/// </summary>
	internal unsafe static std.aew* ConstructAewWithValue(std.aew* self, std._One_then_variadic_args_t tag, std.amh* _Val1)
	{
		PassAdtPointer((std.adt*)self, ReturnAmhArgument((std.amh*)_Val1));
		tdc((std.afi*)self);
		return self;
	}
	/// <summary>
	/// Calls rrs with the eight-byte value stored at the start of self, the object and a count of
	/// 1. AssignAnzPointer is what writes that stored value. The Aoa, Aob and Aoc pairs below use
	/// rro, rrq and rti the same way.
	/// </summary>
	internal unsafe static void DestroyAnzObject(nlohmann.json_abi_v3_12_0.eo.__l2.anz* self, nlohmann.json_abi_v3_12_0.acn* obj)
	{
		rrs(*(long*)self, obj, 1uL);
	}
	/// <summary>
	/// Writes the pointer's address into the first eight bytes of self, where the matching Destroy
	/// routine reads it back. Returns self.
	/// </summary>
	internal unsafe static nlohmann.json_abi_v3_12_0.eo.__l2.anz* AssignAnzPointer(nlohmann.json_abi_v3_12_0.eo.__l2.anz* self, std.aep* pointer)
	{
		*(long*)self = (long)pointer;
		return self;
	}
	internal unsafe static void DestroyAoaObject(nlohmann.json_abi_v3_12_0.aoa* self, std.StorageBlock57* obj)
	{
		rro(*(long*)self, obj, 1uL);
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.aoa* AssignAoaPointer(nlohmann.json_abi_v3_12_0.aoa* self, std.aej* pointer)
	{
		*(long*)self = (long)pointer;
		return self;
	}
	internal unsafe static void DestroyAobObject(nlohmann.json_abi_v3_12_0.aob* self, std.aen* obj)
	{
		rrq(*(long*)self, obj, 1uL);
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.aob* AssignAobPointer(nlohmann.json_abi_v3_12_0.aob* self, std.aem* pointer)
	{
		*(long*)self = (long)pointer;
		return self;
	}
	internal unsafe static void DestroyAocObject(nlohmann.json_abi_v3_12_0.ej.__l2.aoc* self, std.rt* obj)
	{
		rti(*(long*)self, obj, 1uL);
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ej.__l2.aoc* AssignAocPointer(nlohmann.json_abi_v3_12_0.ej.__l2.aoc* self, std.adx* pointer)
	{
		*(long*)self = (long)pointer;
		return self;
	}
	/// <summary>
	/// Assignment steps down four layers, reinterpreting both pointers at each step: uc to uy, uy
	/// to vf, vf to vl, and vl to vn for tde. Each layer returns its own self.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.uc* AssignUc(std.uc* self, std.uc* source)
	{
		AssignUy((std.uy*)self, (std.uy*)source);
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.uy* AssignUy(std.uy* self, std.uy* source)
	{
		AssignVf((std.vf*)self, (std.vf*)source);
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.vf* AssignVf(std.vf* self, std.vf* source)
	{
		AssignVl((std.vl*)self, (std.vl*)source);
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static std.vl* AssignVl(std.vl* self, std.vl* source)
	{
		tde((std.vn*)self, (std.vn*)source);
		return self;
	}
	/// <summary>
	/// rjc always runs first. Bit 0 of flags then decides whether delete also releases the 40
	/// bytes: flags 1 tears down and frees, flags 0 only tears down. The pointer is returned even
	/// after a free, so callers must not dereference it when bit 0 was set.
	/// </summary>
	internal unsafe static void* DeleteMf(std.mf* self, uint flags)
	{
		rjc(self);
		if ((flags & 1) != 0)
		{
			delete(self, 40uL);
		}
		void* result = self;
		return result;
	}
	/// <summary>
	/// Same pattern with tca and 48 bytes.
	/// </summary>
	internal unsafe static void* DeleteAeh(std.aeh* self, uint flags)
	{
		tca(self);
		if ((flags & 1) != 0)
		{
			delete(self, 48uL);
		}
		void* result = self;
		return result;
	}
	/// <summary>
	/// Same pattern with tcb and 120 bytes. The 120 matches the per-element size that
	/// AllocateVariableValues asks for through ScaleCountBy120.
	/// </summary>
	internal unsafe static void* DeleteVariableValue(qz_anls_res_gp_uid_t.var_t.variable_val_t* self, uint flags)
	{
		tcb(self);
		if ((flags & 1) != 0)
		{
			delete(self, 120uL);
		}
		void* result = self;
		return result;
	}
	/// <summary>
	/// Calls roc only when the stored eight-byte value is nonzero, so a zero slot is left alone.
	/// ReleaseAox follows the same rule with sku.
	/// </summary>
	internal unsafe static void ReleaseAoe(std.NativeBlob8Bytes11* self)
	{
		if (*(long*)self != 0)
		{
			roc(*(long*)self);
		}
	}
	internal unsafe static std.aor* ToAorPointer(std.agx* self)
	{
		std.aor* result = (std.aor*)self;
		return result;
	}
	internal unsafe static std.aos* ToAosPointer(std.akl* self)
	{
		std.aos* result = (std.aos*)self;
		return result;
	}
	/// <summary>
	/// self is not read here. The result is GetVariableTypeValueHash(_Keyval).
	/// </summary>
	internal unsafe static ulong GetVariableTypeKeyHash(std.aot* self, Core.VariableAssignmentParameters.Variable.var_type_value_t* _Keyval)
	{
		var result = GetVariableTypeValueHash(_Keyval);
		return result;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool VariableTypeValueEquals(std.aos* self, Core.VariableAssignmentParameters.Variable.var_type_value_t* _Left, Core.VariableAssignmentParameters.Variable.var_type_value_t* _Right)
	{
		// Compares only the first four bytes of each value as ints. Any later bytes of
		// var_type_value_t have no effect on the result.
		return *(int*)_Left == *(int*)_Right;
	}
	internal unsafe static std.ng* OffsetNg(std.ng* self, long _Off)
	{
		OffsetOq((std.oq*)self, _Off);
		std.ng* result = self;
		return result;
	}
	internal unsafe static std.adw* PassAdwPointer(std.adw* self)
	{
		std.adw* result = (std.adw*)self;
		return result;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal unsafe static bool IsJsonTypeThree(nlohmann.json_abi_v3_12_0.ti* self)
	{
		// Reads only the first byte of the JSON value and returns true when it equals 3.
		return *(byte*)self == 3u;
	}
	internal unsafe static void DeallocateAff(std.afm* _Al, std.NativeBlob80Bytes31* _Ptr, ulong _Count)
	{
		// Passes scm the pointer and _Count * 80 bytes. Example: 4 elements give 320.
		// DeallocateAffRange computes the same size.
		scm(_Ptr, _Count * 80uL);
	}
	internal unsafe static std.ajp* PassAjpPointer(std.ajp* self)
	{
		return self;
	}
	internal unsafe static std.aeb* PassAebPointer(std.aeb* self)
	{
		return self;
	}
	internal unsafe static uint* AllocateUintArray(std.aec* self, ulong _Count)
	{
		// The byte size comes from ComputeSize4(_Count) and is passed to sdq. The returned memory
		// is used as a uint array.
		uint* result = (uint*)sdq(ComputeSize4(_Count));
		return result;
	}
	internal unsafe static void ReleaseAox(std.NativeBlob8Bytes05* self)
	{
		if (*(long*)self != 0)
		{
			sku(*(long*)self);
		}
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ej.__l2.aoc* ToAocPointer(std.aoy* self)
	{
		nlohmann.json_abi_v3_12_0.ej.__l2.aoc* result = (nlohmann.json_abi_v3_12_0.ej.__l2.aoc*)self;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.aob* ToAobPointer(std.aoz* self)
	{
		nlohmann.json_abi_v3_12_0.aob* result = (nlohmann.json_abi_v3_12_0.aob*)self;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.aoa* ToAoaPointer(std.apa* self)
	{
		nlohmann.json_abi_v3_12_0.aoa* result = (nlohmann.json_abi_v3_12_0.aoa*)self;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.eo.__l2.anz* ToAnzPointer(std.apb* self)
	{
		nlohmann.json_abi_v3_12_0.eo.__l2.anz* result = (nlohmann.json_abi_v3_12_0.eo.__l2.anz*)self;
		return result;
	}
	internal unsafe static ulong GetVariableTypeValueHash(Core.VariableAssignmentParameters.Variable.var_type_value_t* _Keyval)
	{
		var result = HashVariableType(_Keyval);
		return result;
	}
	internal unsafe static std.ajo* ToAjoPointer(std.StorageBlock59* self)
	{
		std.ajo* result = CastToAjoPointer((std.ajx*)self);
		return result;
	}
	internal unsafe static std.ajo* PassAjoPointer(std.ajo* self, std.ajo* _Al)
	{
		std.ajo* result = self;
		return result;
	}
	internal unsafe static std.oq* OffsetOq(std.oq* self, long _Off)
	{
		// NoOpOffsetOq has an empty body. The stored address then moves 16 bytes per step, and a
		// negative _Off moves it back. Example: _Off of -2 moves it back 32 bytes.
		NoOpOffsetOq(self, _Off);
		*(long*)self += 16 * _Off;
		return self;
	}
	internal unsafe static std.ajo* CastToAjoPointer(std.ajx* self)
	{
		std.ajo* result = (std.ajo*)self;
		return result;
	}
	internal unsafe static qz_anls_res_gp_uid_t.var_t.variable_val_t* AllocateVariableValues(std.ajo* self, ulong _Count)
	{
		// The size comes from ScaleCountBy120(_Count), and sdq's result is cast to variable_val_t.
		qz_anls_res_gp_uid_t.var_t.variable_val_t* result = (qz_anls_res_gp_uid_t.var_t.variable_val_t*)sdq(ScaleCountBy120(_Count));
		return result;
	}
	internal unsafe static void NoOpOffsetOq(std.oq* self, long _Off)
	{
	}
	internal unsafe static void DeallocateAffRange(std.afm* self, std.NativeBlob80Bytes31* _Ptr, ulong _Count)
	{
		scm(_Ptr, _Count * 80uL);
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ti* PassJsonPointerAlt(nlohmann.json_abi_v3_12_0.ti* _Arg)
	{
		nlohmann.json_abi_v3_12_0.ti* result = _Arg;
		return result;
	}
	internal unsafe static std.rt* PassStringPointer(std.rt* _Arg)
	{
		std.rt* result = _Arg;
		return result;
	}
	internal unsafe static void ReadStringJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, std.rt* val)
	{
		// val passes unchanged through PassStringPointer, and tjc receives j and the string.
		std.rt* arg = PassStringPointer((std.rt*)val);
		tjc(j, (std.rt*)arg);
	}
	internal unsafe static void ReadVariableAssignmentStateJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentState* val)
	{
		// Hands j and val, after ReturnVariableAssignmentStatePointer, to riy.
		riy(j, ReturnVariableAssignmentStatePointer((Core.VariableAssignmentState*)val));
	}
	internal unsafe static void WriteIntJson(nlohmann.json_abi_v3_12_0.detail.to_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, int* val)
	{
		// Reads the int through ReturnIntAlias and passes the value itself, not the pointer, to
		// SetJsonInt.
		SetJsonInt(j, *(int*)ReturnIntAlias((int*)val));
	}
	internal unsafe static void ReadIntJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, int* val)
	{
		// The target goes through ReturnIntPointer2, and tjh receives j and it.
		int* arg = ReturnIntPointer2(val);
		tjh(j, arg);
	}
	internal unsafe static void ReadZbJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock62* val)
	{
		tjj(j, ReturnZbPointer((std.StorageBlock62*)val));
	}
	internal unsafe static void ReadVariableItemJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, Core.VariableItem* val)
	{
		riy(j, ReturnVariableItemPointer((Core.VariableItem*)val));
	}
	internal unsafe static void WriteAafToJson(nlohmann.json_abi_v3_12_0.detail.to_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock53* val)
	{
		std.StorageBlock53* ptr = PassAafPointer(val);
		// The block pointer passes through PassAafPointer unchanged, and SetJsonArray receives j
		// and it.
		SetJsonArray(j, ptr);
	}
	internal unsafe static void ReadAafFromJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock53* val)
	{
		tjn(j, ReturnAafPointer((std.StorageBlock53*)val));
	}
	internal unsafe static void ReadWzFromJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, std.StorageBlock38* val)
	{
		tjp(j, ReturnWzPointer((std.StorageBlock38*)val));
	}
	internal unsafe static void ReadVariableAssignmentItemFromJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentItem* val)
	{
		riy(j, ReturnVariableAssignmentItemPointer((Core.VariableAssignmentItem*)val));
	}
	internal unsafe static void ReadVariableAssignmentSelectionFromJson(nlohmann.json_abi_v3_12_0.detail.from_json_fn* self, nlohmann.json_abi_v3_12_0.ti* j, Core.VariableAssignmentSelection* val)
	{
		riy(j, sme((Core.VariableAssignmentSelection*)val));
	}
	internal unsafe static std.aig* ConstructAigFromFloat(std.aig* self, std._Zero_then_variadic_args_t tag, float* value)
	{
		*(float*)self = *(float*)ReturnFloatPointer((float*)value);
		return self;
	}
	internal unsafe static std.adt* PassAdtPointer(std.adt* self, std.amh* unused)
	{
		std.adt* result = self;
		return result;
	}
	internal unsafe static ulong StringLengthWithOffset(sbyte first, std.rt* second, d.JsonSerializerContext* context)
	{
		// The result is ComputeStringHash(second, context) plus one. Example: 6 gives 7.
		var result = ComputeStringHash(second, context) + 1uL;
		return result;
	}
	internal unsafe static void AppendOffsetString(std.rt* @out, sbyte* arg, std.rt* second, d.JsonSerializerContext* context)
	{
		// Appends the single character that slr(arg) points at via rlx, then AppendFormattedKc
		// adds second with the context. The character comes before second.
		rlx(@out, *(sbyte*)slr(arg));
		std.rt* arg2;
		d.JsonSerializerContext* ptr = ReturnSerializerContext((d.JsonSerializerContext*)context);
		arg2 = slq((std.rt*)second);
		AppendFormattedKc(@out, arg2, ptr);
	}
	internal unsafe static ulong StringLengthPlusReserve(std.rt* str)
	{
		// rlu(str) plus reu(). StringLengthPair uses this for its second string.
		var result = rlu(str) + reu();
		return result;
	}
	internal unsafe static void* ToColumnVoidPointer(qz_anls_res_gp_uid_t.col_t* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static qz_anls_res_gp_uid_t.row_t* PassRowPointer(qz_anls_res_gp_uid_t.row_t* _Val)
	{
		qz_anls_res_gp_uid_t.row_t* result = _Val;
		return result;
	}
	internal unsafe static void* ToRowVoidPointer(qz_anls_res_gp_uid_t.row_t* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static qz_anls_res_gp_uid_t.ReplicaType* PassReplicaPointer(qz_anls_res_gp_uid_t.ReplicaType* _Val)
	{
		qz_anls_res_gp_uid_t.ReplicaType* result = _Val;
		return result;
	}
	internal unsafe static void* ToReplicaVoidPointer(qz_anls_res_gp_uid_t.ReplicaType* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static void* ToVariableVoidPointer(qz_anls_res_gp_uid_t.var_t* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static qz_anls_res_gp_uid_t.model_t* PassModelPointer(qz_anls_res_gp_uid_t.model_t* _Val)
	{
		qz_anls_res_gp_uid_t.model_t* result = _Val;
		return result;
	}
	internal unsafe static void* ToModelVoidPointer(qz_anls_res_gp_uid_t.model_t* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.agm* PassAgmPointer(nlohmann.json_abi_v3_12_0.agm* _Arg)
	{
		nlohmann.json_abi_v3_12_0.agm* result = _Arg;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.acp** PassAcpPointerPointer(nlohmann.json_abi_v3_12_0.acp** _Arg)
	{
		nlohmann.json_abi_v3_12_0.acp** result = _Arg;
		return result;
	}
	/// <summary>
	/// Has an empty body. AssignFromCStringPointer and AppendKeyedValue call it after rlw, and it
	/// has no effect there.
	/// </summary>
	internal unsafe static void NoOpString(std.rt* unused)
	{
	}
	internal unsafe static ulong StringLengthPair(std.rt* str, std.rt* second)
	{
		// Adds rlu(str) to StringLengthPlusReserve(second), so reu() is counted once for the pair.
		var result = rlu(str) + StringLengthPlusReserve(second);
		return result;
	}
	internal unsafe static void AppendStringPair(std.rt* @out, std.rt* arg, std.rt* second)
	{
		// rlw receives slq(arg) first, and only then does WriteEscapedString add ryb(second).
		rlw(@out, slq((std.rt*)arg));
		WriteEscapedString(@out, ryb((std.rt*)second));
	}
	internal unsafe static void AppendKeyedValue(std.rt* @out, d.JsonKeyRef* arg)
	{
		// The JsonKeyRef's own address, after ReturnJsonKeyRef, is cast to sbyte* and given to
		// rlw. The key's bytes are therefore read as the string source.
		rlw(@out, (sbyte*)ReturnJsonKeyRef((d.JsonKeyRef*)arg));
		NoOpString((std.rt*)@out);
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.en.__l2.agq* PassAgqPointer(nlohmann.json_abi_v3_12_0.en.__l2.agq* _Arg)
	{
		nlohmann.json_abi_v3_12_0.en.__l2.agq* result = _Arg;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.acn** PassAcnPointerPointer(nlohmann.json_abi_v3_12_0.acn** _Arg)
	{
		nlohmann.json_abi_v3_12_0.acn** result = _Arg;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.agr* PassAgrPointer(nlohmann.json_abi_v3_12_0.agr* _Arg)
	{
		nlohmann.json_abi_v3_12_0.agr* result = _Arg;
		return result;
	}
	internal unsafe static std.StorageBlock55** PassAcoPointerPointer(std.StorageBlock55** _Arg)
	{
		std.StorageBlock55** result = _Arg;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ags* PassAgsPointer(nlohmann.json_abi_v3_12_0.ags* _Arg)
	{
		nlohmann.json_abi_v3_12_0.ags* result = _Arg;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ei.__l2.agt* PassAgtPointer(nlohmann.json_abi_v3_12_0.ei.__l2.agt* _Arg)
	{
		nlohmann.json_abi_v3_12_0.ei.__l2.agt* result = _Arg;
		return result;
	}
	internal unsafe static std.rt** PassStringPointerPointer(std.rt** _Arg)
	{
		std.rt** result = _Arg;
		return result;
	}
	internal unsafe static void AdvanceStringPointer(std.rt** _Where, long _Off)
	{
		*(long*)_Where += 32 * _Off;
	}
	internal unsafe static void AdvanceIntPointer(int** _Where, long _Off)
	{
		*(long*)_Where += 4 * _Off;
	}
	internal unsafe static int* DerefIntPointerAlt(int** _It)
	{
		int* result = *_It;
		return result;
	}
	internal unsafe static std.als* PassAlsPointer(std.als* _Arg)
	{
		std.als* result = _Arg;
		return result;
	}
	internal unsafe static void ConstructMfCopy(std.adq* allocator, std.mf* _Ptr, std.mf* source)
	{
		// Same in-place copy pattern as the Assign* routines, with 40 bytes and tia. The 40
		// matches the size DeleteMf frees.
		tia((std.mf*)@new(40uL, ReturnMfVoidPointer(_Ptr)), PassMfPointerAlt((std.mf*)source));
	}
	internal unsafe static void* ToAfnVoidPointer(std.afn* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static std.afn* PassAfnPointer(std.afn* _Arg)
	{
		std.afn* result = _Arg;
		return result;
	}
	internal unsafe static std.afh** PassAfhPointerPointerThird(std.afh** _Arg)
	{
		std.afh** result = _Arg;
		return result;
	}
	internal unsafe static void AssignAfhFromPointer(std.afh** _Obj, std.afh** source)
	{
		*(long*)@new(8uL, ToAfhVoidPointer(PassAfhPointerPointer(_Obj))) = *(long*)ReturnAfhPointerPointer(source);
	}
	internal unsafe static std.nd* PassNdPointerAlt(std.nd* _Val)
	{
		std.nd* result = _Val;
		return result;
	}
	internal unsafe static void* ToNdVoidPointer(std.nd* _It)
	{
		void* result = _It;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.agz* PassAgzPointer(nlohmann.json_abi_v3_12_0.agz* _Arg)
	{
		nlohmann.json_abi_v3_12_0.agz* result = _Arg;
		return result;
	}
	internal unsafe static nlohmann.json_abi_v3_12_0.ef.__l2.aha* PassAhaPointer(nlohmann.json_abi_v3_12_0.ef.__l2.aha* _Arg)
	{
		nlohmann.json_abi_v3_12_0.ef.__l2.aha* result = _Arg;
		return result;
	}
}
