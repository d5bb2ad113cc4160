/*
 * Low-level helpers for native containers, owning guards, callback objects and connection lists,
 * all handled through raw pointers. Most iterators and handles here are a single 8-byte word read
 * or written through a long*. They store a node or element address, compare by that word, and
 * reach a node's payload 16 bytes past it. Allocation checks a count against a limit, calling oka
 * when it is exceeded, then picks null, @new or okb by byte size. Releasing goes through delete,
 * and the dispose-with-flag methods run their cleanup call before freeing, and free only when bit
 * 0 of the flag is set.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using bec;
using std;
using ak;
using ab;
using ae;
using j;
using ag;

internal partial class Module1
{
	/// <summary>
	/// Frees through Marshal.FreeHGlobal, and _Size plays no part in the release. Callers pass the
	/// object size (72, 24, 48, 32, 192 below), but it is dropped. FreeHGlobal expects memory from
	/// Marshal.AllocHGlobal, so only such pointers may reach here.
	/// </summary>
	internal static unsafe void delete(void* _Ptr, ulong _Size)
	{
		Marshal.FreeHGlobal((IntPtr) _Ptr);
	}

	/// <summary>
	/// Reinterprets the same address; nothing is copied or checked, so the block must already hold
	/// the layout of the target type.
	/// </summary>
	internal static unsafe app* AsAppPointer(OpaqueBlock62* a)
	{
		return (app*) a;
	}

	internal static unsafe void ReleaseAlj(OpaqueBlock62* a)
	{
		pmu(a);
	}

	/// <summary>
	/// Placement-form delete paired with PlacementNew below; it frees nothing, because placement
	/// construction took no storage of its own.
	/// </summary>
	internal static unsafe void delete(void* A_0, void* A_1, ae.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Takes no memory and constructs nothing: the caller's _Where comes back unchanged, so the
	/// object lives in storage the caller already owns. The size and tag arguments only select this
	/// overload among the others.
	/// </summary>
	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ae.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Two handles differ when the 8-byte node addresses they hold differ; node contents are never
	/// compared. The bool is marshalled as one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqual(ale* a, ale* _Right)
	{
		return *(long*) a != *(long*) _Right;
	}

	/// <summary>
	/// Reads the node address from the handle's first 8 bytes and adds 16 to reach the payload. For
	/// example, a node at 0x2000 yields 0x2010. The handle must hold a live node address.
	/// </summary>
	internal static unsafe afh* GetDataPointer(ale* a)
	{
		return (afh*) (*(long*) a + 16L);
	}

	/// <summary>
	/// Copies only the first 8 bytes of a into b, so b then refers to the same node as a; b is
	/// returned.
	/// </summary>
	internal static unsafe ale* CopyHandle(alf* a, ale* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	internal static unsafe void AssignValues(OpaqueBlock63* a, ulong* _Val)
	{
		pnm(a, _Val);
	}

	internal static unsafe void DestroyList(OpaqueBlock63* a)
	{
		pnw(a);
	}

	/// <summary>
	/// Stores the node address in the handle; the list pointer A_1 is not kept, so the handle
	/// carries no link back to its container.
	/// </summary>
	internal static unsafe ale* SetNode(ale* a, ami* A_0, amj* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqual(ale* a, ale* _Right)
	{
		return *(long*) a == *(long*) _Right;
	}

	/// <summary>
	/// Same single-word layout as SetNode: only _Pnode is stored and _Plist is dropped.
	/// </summary>
	internal static unsafe anr* InitNodeIterator(anr* a, ami* _Pnode, amj* _Plist)
	{
		*(long*) a = (long) _Pnode;
		return a;
	}

	internal static unsafe ano* AsNodeBase(OpaqueBlock63* a)
	{
		return (ano*) a;
	}

	internal static unsafe void AssignRange(OpaqueBlock63* a, ulong* _First, ulong* _Last)
	{
	}

	internal static unsafe ulong MaxNodeCount(OpaqueBlock63* a)
	{
		return 2305843009213693951UL;
	}

	internal static unsafe ano* AsAllocBase(apl* a)
	{
		return (ano*) a;
	}

	internal static unsafe ano* AsListBase(OpaqueBlock63* a)
	{
		return (ano*) a;
	}

	internal static unsafe void ResetRange(OpaqueBlock63* a, ulong* _First, ulong* _Last)
	{
	}

	/// <summary>
	/// Count limit for AllocateBuffer. 2305843009213693951 × 8 is 18446744073709551608, which still
	/// fits in a ulong, so the byte size computed there cannot wrap for any count at or below it.
	/// </summary>
	internal static unsafe ulong MaxAllocSize(ano* A_0)
	{
		return 2305843009213693951UL;
	}

	internal static unsafe ulong* AllocateBuffer(ano* a, ulong _Count)
	{
		ulong num;
		if (_Count > MaxAllocSize(a))
		{
			oka();
		}
		num = _Count * 8;
		return (ulong*) ((num < 4096) ? ((num == 0) ? null : @new(num)) : okb(num));
	}

	internal static unsafe ano* AsAllocBaseAlt(apl* a)
	{
		return (ano*) a;
	}

	internal static unsafe amj* ReturnListPointer(amj* _Val)
	{
		return _Val;
	}

	internal static unsafe ulong* ReturnULongPointer(ulong* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong* ReturnPointerValue(ulong* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Copies the 8-byte value at a into _Ptr; the allocator argument is ignored.
	/// </summary>
	internal static unsafe void CopyPointerValue(ano* __unnamed000, ulong* _Ptr, ulong* a)
	{
		*(long*) _Ptr = *(long*) a;
	}

	internal static unsafe ano* ReturnAllocPointer(ano* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the pointer previously held at _Val and stores the 8-byte value at _New_val in its
	/// place. The caller thus gets the old value back to keep or release.
	/// </summary>
	internal static unsafe ulong* ExchangePointer(ulong** _Val, void** _New_val)
	{
		ulong* result = *(ulong**) _Val;
		*(long*) _Val = *(long*) _New_val;
		return result;
	}

	internal static unsafe void DestroyRange(ulong* _First, ulong* _Last, ano* _Al)
	{
	}

	/// <summary>
	/// Same limit and 8-byte multiplier as AllocateBuffer but without allocating: 5 gives 40, and a
	/// count over the limit calls oka before the multiplication.
	/// </summary>
	internal static ulong ByteSizeForCount(ulong _Count)
	{
		if (_Count > 2305843009213693951UL)
		{
			oka();
		}
		return _Count * 8;
	}

	/// <summary>
	/// Reads the address stored at _It; _It itself must not be null.
	/// </summary>
	internal static unsafe ulong* DereferencePointer(ulong** _It)
	{
		return (ulong*) *(long*) _It;
	}

	internal static unsafe ano* ReturnAllocBase(ano* a)
	{
		return a;
	}

	internal static unsafe ano* ReturnAllocArg(ano* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ulong** ReturnPointerPointer(ulong** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void delete(void* A_0, void* A_1, ag.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ag.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Runs shd first, then frees the 72-byte object only when bit 0 of A_0 is set. A_0 = 1 cleans
	/// up and frees, while 0 or 2 only cleans up and leaves the storage to its owner. The returned
	/// address equals a even after freeing, so it must not be dereferenced when bit 0 was set.
	/// </summary>
	internal static unsafe void* DisposeFilter(DBObjectMasterFilterBE* a, uint A_0)
	{
		shd(a);
		if ((A_0 & 1) != 0)
		{
			delete((void*) a, (ulong)72);
		}
		return (void*) a;
	}

	internal static unsafe void ReleaseBod(bod* a)
	{
		FreeBod(a);
	}

	/// <summary>
	/// Reads the head pointer from a's first 8 bytes and passes it, with a viewed as bof, to ppr.
	/// Only afterwards is that 24-byte head freed; the reverse order would hand ppr released
	/// memory. a itself is not freed here.
	/// </summary>
	internal static unsafe void FreeBod(bod* a)
	{
		ppr(AsBofPointer(a), (boj*) *(long*) a);
		delete((void*) *(long*) a, (ulong)24);
	}

	internal static unsafe bof* AsBofPointer(bod* a)
	{
		return (bof*) a;
	}

	internal static unsafe bof* AsBofFromBoh(boh* a)
	{
		return (bof*) a;
	}

	/// <summary>
	/// Frees exactly one 24-byte block; _Al is ignored and there is no count, so only single-node
	/// allocations belong here.
	/// </summary>
	internal static unsafe void DeallocateNodes(bof* _Al, boj* _Ptr)
	{
		delete((void*) _Ptr, (ulong)24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualIterator(bok* a, bok* _Right)
	{
		return *(long*) a != *(long*) _Right;
	}

	/// <summary>
	/// The int payload sits 16 bytes past the node address held in the iterator, the same offset
	/// GetDataPointer uses.
	/// </summary>
	internal static unsafe int* GetIteratorData(bok* a)
	{
		return (int*) (*(long*) a + 16L);
	}

	/// <summary>
	/// Passes the head node from a's first 8 bytes, together with the value pointer, to pql.
	/// </summary>
	internal static unsafe void SetIntValue(bod* a, int* _Val)
	{
		pql(a, (boj*) *(long*) a, _Val);
	}

	internal static unsafe bok* CopyIterator(bod* a, bok* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	internal static unsafe bok* SetIteratorNode(bok* a, boj* A_0, bom* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualIterator(bok* a, bok* _Right)
	{
		return *(long*) a == *(long*) _Right;
	}

	internal static unsafe bon* InitBonNode(bon* a, boj* _Pnode, bom* _Plist)
	{
		*(long*) a = (long) _Pnode;
		return a;
	}

	internal static unsafe boj* AllocateNodes(bof* a, ulong _Count)
	{
		ulong num;
		if (_Count > MaxBofCount(a))
		{
			oka();
		}
		num = _Count * 24;
		return (boj*) ((num < 4096) ? ((num == 0) ? null : @new(num)) : okb(num));
	}

	internal static unsafe void DeallocateNode(bof* _Al, boj* _Ptr)
	{
		delete((void*) _Ptr, (ulong)24);
	}

	internal static unsafe void DestroyNodePointer(boj** _Obj)
	{
	}

	internal static unsafe bom* ReturnBomPointer(bom* _Val)
	{
		return _Val;
	}

	internal static unsafe bof* ReturnBofPointer(bof* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignNodePointer(boj** _Obj, boj** a)
	{
		*(long*) _Obj = *(long*) a;
	}

	/// <summary>
	/// Swaps through a temporary so neither value is lost; if both arguments name the same slot,
	/// the value ends unchanged.
	/// </summary>
	internal static unsafe void SwapNodePointers(boj** _Left, boj** _Right)
	{
		boj* left = (boj*) *(long*) _Left;
		*(long*) _Left = *(long*) _Right;
		*(long*) _Right = (long) left;
	}

	internal static unsafe void ClearBoo(boo* a)
	{
		pqx((bop*) a);
	}

	/// <summary>
	/// Same limit as MaxBofCount, the bound tied to 24-byte nodes in AllocateNodes.
	/// </summary>
	internal static unsafe ulong MaxBodCount(bod* a)
	{
		return 768614336404564650UL;
	}

	internal static unsafe bof* ReturnBofSelf(bof* a)
	{
		return a;
	}

	internal static unsafe bof* AsBofFromBod(bod* a)
	{
		return (bof*) a;
	}

	internal static unsafe ulong MaxBofCount(bof* A_0)
	{
		return 768614336404564650UL;
	}

	internal static unsafe bof* AsBofFromBohAlt(boh* a)
	{
		return (bof*) a;
	}

	internal static unsafe void SwapNodeRefs(boj** _Left, boj** _Right)
	{
		boj* left = (boj*) *(long*) _Left;
		*(long*) _Left = *(long*) _Right;
		*(long*) _Right = (long) left;
	}

	internal static unsafe int* ReturnIntPointer(int* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroying an int takes no work, so nothing is done with _Ptr.
	/// </summary>
	internal static unsafe void DiscardInt(bof* __unnamed000, int* _Ptr)
	{
	}

	internal static unsafe bof* ReturnBofArg(bof* _Arg)
	{
		return _Arg;
	}

	internal static unsafe boj** ReturnNodePointerPointer(boj** _Val)
	{
		return _Val;
	}

	internal static unsafe void* NodeIteratorToVoid(boj** _It)
	{
		return (void*) _It;
	}

	internal static unsafe boj** ReturnNodeArg(boj** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void AssignNodeIterator(boj** _Obj, boj** a)
	{
		*(long*) _Obj = *(long*) a;
	}

	internal static unsafe boj** ReturnNodeLocal(boj** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the int at a into _Ptr; the allocator argument is ignored.
	/// </summary>
	internal static unsafe void AssignIntValue(bof* __unnamed000, int* _Ptr, int* a)
	{
		*_Ptr = *a;
	}

	internal static unsafe boj** ReturnNodeRef(boj** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void delete(void* A_0, void* A_1, ak.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ak.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe sbyte* ReturnCharPointer(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Maps the end-of-file value from GetEofValue (-1) to 0 and returns any other value unchanged:
	/// -1 gives 0 and 65 gives 65. An input of 0 and an input of -1 therefore give the same result.
	/// </summary>
	internal static unsafe int NormalizeMeta(int* _Meta)
	{
		return (*_Meta == GetEofValue()) ? 0 : *_Meta;
	}

	/// <summary>
	/// Flag 1 clear starts from 4, flag 2 clear adds 2, flag 8 adds 8 and flag 4 adds 16; other
	/// input bits are dropped. Traces: 1 gives 2, 2 gives 4, 3 gives 0, and 12 gives 4|2|8|16 = 30.
	/// </summary>
	internal static int BuildOpenMode(int _Mode)
	{
		int num = ((_Mode & 1) != 0) ? 0 : 4;
		if ((_Mode & 2) == 0)
		{
			num |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			num |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			num |= 16;
		}
		return num;
	}

	/// <summary>
	/// Compares the two stored addresses as unsigned values and returns the slot holding the larger
	/// one; on a tie, _Left is returned. The result is one of the arguments, not a copy.
	/// </summary>
	internal static unsafe sbyte** MaxCharPointer(sbyte** _Left, sbyte** _Right)
	{
		return (ulong) *(long*) _Left >= (ulong) *(long*) _Right ? _Left : _Right;
	}

	internal static unsafe aki* ReturnAkiPointer(aki* _Val)
	{
		return _Val;
	}

	internal static unsafe sbyte* ReturnCharValue(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Returns true for any pair, so any two ayo objects are treated as interchangeable.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAlwaysEqual(ayo* _Lhs, ayo* _Rhs)
	{
		return true;
	}

	internal static unsafe ayo* ReturnAyoPointer(ayo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Keeps only the low 8 bits: 65 gives 65, 300 gives 44 and 255 gives -1.
	/// </summary>
	internal static unsafe sbyte ToSByte(int* _Meta)
	{
		return (sbyte) (*_Meta);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIntEqual(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Goes through byte, so negative chars become 128 to 255 (-1 gives 255). No real character can
	/// therefore equal GetEofValue's -1.
	/// </summary>
	internal static unsafe int ToByteValue(sbyte* _Ch)
	{
		return (byte) *_Ch;
	}

	/// <summary>
	/// The end-of-file marker that NormalizeMeta tests against.
	/// </summary>
	internal static int GetEofValue()
	{
		return -1;
	}

	internal static unsafe ayo* ReturnAyoArg(ayo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Compares the signed char values themselves, not the pointers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsCharEqual(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	internal static unsafe void delete(void* A_0, void* A_1, ab.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ab.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	internal static unsafe void delete(void* A_0, void* A_1, ad.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, ad.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Hands the same address, viewed as aiy, to mek.
	/// </summary>
	internal static unsafe void ReleaseAij(aij* a)
	{
		mek((aiy*) a);
	}

	internal static float ToFloatValue(float input)
	{
		return input;
	}

	/// <summary>
	/// Passes the afh value to pto and returns its string.
	/// </summary>
	internal unsafe static string ToStringValue(afh* input)
	{
		return pto(input);
	}

	internal static int ToIntValue(int input)
	{
		return input;
	}

	/// <summary>
	/// Zeroes the first 8 bytes of the target before handing both objects to ptx, so ptx starts
	/// from a zero word rather than whatever the storage held. a is returned for chaining.
	/// </summary>
	internal static unsafe boost.afv* CreateFunctionCopy(boost.afv* a, boost.afv* f)
	{
		*(long*) a = 0L;
		ptx((boost.aqf*) a, (boost.aqf*) f);
		return a;
	}

	/// <summary>
	/// Assignment form: a's existing first word is overwritten with zero before pty runs, so pty
	/// never sees the value it held.
	/// </summary>
	[SpecialName]
	internal static unsafe boost.afv* AssignFunction(boost.afv* a, boost.afv* f)
	{
		*(long*) a = 0L;
		pty((boost.aqf*) a, (boost.aqf*) f);
		return a;
	}

	/// <summary>
	/// Same zero-then-copy sequence as CreateFunctionCopy, applied to the aqf view directly.
	/// </summary>
	internal static unsafe boost.aqf* CreateFunctionBufferCopy(boost.aqf* a, boost.aqf* f)
	{
		*(long*) a = 0L;
		ptx(a, f);
		return a;
	}

	/// <summary>
	/// Same zero-then-assign sequence as AssignFunction, on the aqf view.
	/// </summary>
	[SpecialName]
	internal static unsafe boost.aqf* AssignFunctionBuffer(boost.aqf* a, boost.aqf* f)
	{
		*(long*) a = 0L;
		pty(a, f);
		return a;
	}

	internal static unsafe aij* ReturnAijPointer(aij* _Arg)
	{
		return _Arg;
	}

	internal static unsafe boost.afv* ReturnFunctionPointer(boost.afv* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns null whatever _Where holds; a is not used.
	/// </summary>
	internal static unsafe aoq* NullAllocation(bpa* a, void* _Where)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFunctionEmpty(boost.afv* _Arg)
	{
		return true;
	}

	internal static unsafe boost.afv* ReturnFunctionArg(boost.afv* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Frees the guarded 48-byte node only when the guard's word is non-zero. The word is not
	/// cleared afterwards.
	/// </summary>
	internal static unsafe void ReleaseGuard(std.at.__l2._Guard_type* a)
	{
		long node = *(long*) a;
		if (node != 0)
		{
			delete((void*) node, (ulong)48);
		}
	}

	internal static unsafe boost.afv* ReturnFunctionValue(boost.afv* _Val)
	{
		return _Val;
	}

	internal static unsafe float* ReturnFloatPointer(float* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls pvi with the function object viewed as aqf plus the float and afh arguments, and
	/// returns pvi's int.
	/// </summary>
	internal static unsafe int InvokeFunction(boost.afv* _Func, float* a, afh* b)
	{
		return pvi((boost.aqf*) _Func, a, b);
	}

	/// <summary>
	/// Same rule as ReleaseGuard for the other guard type: zero means nothing to free.
	/// </summary>
	internal static unsafe void ReleaseArGuard(std.ar.__l2._Guard_type* a)
	{
		long node = *(long*) a;
		if (node != 0)
		{
			delete((void*) node, (ulong)48);
		}
	}

	/// <summary>
	/// Forwards the buffers and operation to pva; the tag argument only selects this overload.
	/// </summary>
	internal static unsafe void ManageFunctor(boost.detail.function.function_buffer* in_buffer, boost.detail.function.function_buffer* out_buffer, boost.detail.function.functor_manager_operation_type op, boost.detail.function.function_ptr_tag __unnamed003)
	{
		pva(in_buffer, out_buffer, op);
	}

	internal static unsafe int InvokeFunctionAlt(boost.afv* _Obj, float* _Arg1, afh* a)
	{
		return pvi((boost.aqf*) _Obj, _Arg1, a);
	}

	internal static unsafe boost.afv* ReturnFunctionArgAlt(boost.afv* _Arg)
	{
		return _Arg;
	}

	internal static unsafe aoq* ReturnAoqPointer(aoq* a)
	{
		return a;
	}

	internal static unsafe void delete(void* A_0, void* A_1, j.__clr_placement_new_t A_2)
	{
	}

	internal unsafe static void* PlacementNew(ulong __unnamed000, void* _Where, j.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Runs pxe, then frees the 24-byte object only when bit 0 of A_0 is set; as with
	/// DisposeFilter, the returned address must not be used after a free.
	/// </summary>
	internal static unsafe void* DisposeSignalSlot(OpaqueBlock53* a, uint A_0)
	{
		pxe(a);
		if ((A_0 & 1) != 0)
		{
			delete((void*) a, (ulong)24);
		}
		return (void*) a;
	}

	internal static unsafe void ReleaseAzj(boost.azj* a)
	{
		pxk((boost.azs*) a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualSignal(bpi* a, bpi* _Right)
	{
		return *(long*) a != *(long*) _Right;
	}

	internal static unsafe OpaqueBlock17* GetSignalData(bpi* a)
	{
		return (OpaqueBlock17*) (*(long*) a + 16L);
	}

	/// <summary>
	/// Reads the connection address stored in the iterator's first word.
	/// </summary>
	internal static unsafe boost.signals2.connection* GetConnectionPointer(bpj* a)
	{
		return (boost.signals2.connection*) *(long*) a;
	}

	internal static unsafe boost.signals2.connection* ReturnConnectionPointer(boost.signals2.connection* _Ptr)
	{
		return _Ptr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualTracked(bpk* a, bpk* _Right)
	{
		return *(long*) a != *(long*) _Right;
	}

	/// <summary>
	/// Moves the stored address forward by 192 bytes, the size DisposeMenuItemWithFlag frees for a
	/// MenuItem. Each call thus steps to the next MenuItem in a contiguous run, for example 0x1000
	/// to 0x10C0.
	/// </summary>
	internal static unsafe bpk* AdvanceTracked(bpk* a)
	{
		*(long*) a = *(long*) a + 192L;
		return a;
	}

	internal static unsafe MenuItem* GetMenuItemFromTracked(bpk* a)
	{
		return (MenuItem*) *(long*) a;
	}

	/// <summary>
	/// Copies the container's first word into the iterator, so it starts at the element that word
	/// addresses.
	/// </summary>
	internal static unsafe bpj* CopySignalIterator(OpaqueBlock53* a, bpj* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	/// <summary>
	/// Forwards the connection to pwd for insertion into a.
	/// </summary>
	internal static unsafe void InsertConnection(OpaqueBlock53* a, boost.signals2.connection* _Val)
	{
		pwd(a, _Val);
	}

	internal static unsafe void ReleaseSignal(OpaqueBlock53* a)
	{
		pxe(a);
	}

	internal static unsafe bpl* CopyAjiIterator(aji* a, bpl* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	internal static unsafe void ReleaseAji(aji* a)
	{
		ReleaseAjiList(a);
	}

	internal static unsafe void ReleaseAzs(boost.azs* a)
	{
		pxk(a);
	}

	internal static unsafe bpm* CopyAjlIterator(OpaqueBlock50* a, bpm* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	internal static unsafe void ReleaseAjl(OpaqueBlock50* a)
	{
		pxm(a);
	}

	/// <summary>
	/// Stores only the connection address; the container pointer is dropped, as in the other Init
	/// helpers.
	/// </summary>
	internal static unsafe bpj* InitConnectionIterator(bpj* a, boost.signals2.connection* A_0, _Container_base0* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	internal static unsafe bpl* InitAjiIterator(bpl* a, aoj* A_0, aok* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	internal static unsafe bpm* InitMenuIterator(bpm* a, MenuItem* A_0, _Container_base0* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	internal static unsafe bpi* InitSignalIterator(bpi* a, aoj* A_0, aok* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	internal static unsafe OpaqueBlock17* ReturnAybPointer(OpaqueBlock17* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualSignal(bpi* a, bpi* _Right)
	{
		return *(long*) a == *(long*) _Right;
	}

	internal static unsafe OpaqueBlock17* GetSignalDataAlt(bpi* a)
	{
		return (OpaqueBlock17*) (*(long*) a + 16L);
	}

	/// <summary>
	/// Moves by _Off elements of 16 bytes, the stride AllocateConnections uses: _Off = 3 adds 48
	/// and _Off = -2 subtracts 32. The result is not checked against the container's ends.
	/// </summary>
	internal static unsafe bpj* OffsetConnectionIterator(bpj* a, long _Off)
	{
		*(long*) a = *(long*) a + _Off * 16L;
		return a;
	}

	internal static unsafe boost.signals2.connection* GetTrackedConnection(bph* a)
	{
		return (boost.signals2.connection*) *(long*) a;
	}

	internal static unsafe bph* InitTrackedIterator(bph* a, boost.signals2.connection* _Parg, _Container_base0* _Pvector)
	{
		*(long*) a = (long) _Parg;
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualTracked(bpk* a, bpk* _Right)
	{
		return *(long*) a == *(long*) _Right;
	}

	internal static unsafe bpk* InitTrackedMenu(bpk* a, MenuItem* _Parg, _Container_base0* _Pvector)
	{
		*(long*) a = (long) _Parg;
		return a;
	}

	internal static unsafe bpo* AsSignalBase(OpaqueBlock53* a)
	{
		return (bpo*) a;
	}

	internal static unsafe void ClearSignalRange(OpaqueBlock53* a, boost.signals2.connection* _First, boost.signals2.connection* _Last)
	{
	}

	/// <summary>
	/// Same pattern as FreeBod with a 32-byte head: qao runs on the head read from a's first word,
	/// and only afterwards is the head freed.
	/// </summary>
	internal static unsafe void ReleaseAjiList(aji* a)
	{
		qao((ams*) a, (amj*) *(long*) a);
		delete((void*) *(long*) a, (ulong)32);
	}

	internal static unsafe aoy* AsAjlBase(OpaqueBlock50* a)
	{
		return (aoy*) a;
	}

	/// <summary>
	/// Clears the word so the handle refers to no node.
	/// </summary>
	internal static unsafe agb* ResetAgb(agb* a)
	{
		*(long*) a = 0L;
		return a;
	}

	/// <summary>
	/// Same 16-byte stride as OffsetConnectionIterator.
	/// </summary>
	internal static unsafe bph* OffsetTrackedIterator(bph* a, long _Off)
	{
		*(long*) a = *(long*) a + _Off * 16L;
		return a;
	}

	internal static unsafe void AssignTracked(bpk* a, bpk* _Right)
	{
	}

	internal static unsafe bpo* AsSignalBaseAlt(bpp* a)
	{
		return (bpo*) a;
	}

	internal static unsafe agb* CopyAofIterator(boost.signals2.detail.aof* a, agb* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	/// <summary>
	/// Clears bit 0 of the stored word before treating it as an address, so 0x3001 and 0x3000 both
	/// give 0x3000. The mask must stay before any dereference.
	/// </summary>
	internal static unsafe boost.detail.function.azt* GetFunctionTypePointer(boost.azs* a)
	{
		return (boost.detail.function.azt*) (*(long*) a & -2L);
	}

	internal static unsafe aoy* AsAoyPointer(aqr* a)
	{
		return (aoy*) a;
	}

	internal static unsafe void ClearOffsetTracked(bph* a, long _Off)
	{
	}

	internal static unsafe agb* CopyAqqIterator(aqq* a, agb* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	internal static unsafe agl* ResetAgl(agl* a)
	{
		*(long*) a = 0L;
		return a;
	}

	/// <summary>
	/// Payload 16 bytes past the stored node address, as in GetDataPointer.
	/// </summary>
	internal static unsafe boost.arn* GetAgbData(agb* a)
	{
		return (boost.arn*) (*(long*) a + 16L);
	}

	internal static unsafe boost.arn* GetAgmData(agm* a)
	{
		return (boost.arn*) (*(long*) a + 16L);
	}

	/// <summary>
	/// Zeroes a's first word, then lets pzv fill it from f; a is returned.
	/// </summary>
	[SpecialName]
	internal static unsafe boost.azj* AssignAzj(boost.azj* a, boost.azj* f)
	{
		*(long*) a = 0L;
		pzv((boost.azs*) a, (boost.azs*) f);
		return a;
	}

	/// <summary>
	/// Stores _Where in b; the container a is not read.
	/// </summary>
	internal static unsafe agb* InitAqqIterator(aqq* a, agb* b, are* _Where)
	{
		*(long*) b = (long) _Where;
		return b;
	}

	[SpecialName]
	internal static unsafe boost.azs* AssignAzs(boost.azs* a, boost.azs* f)
	{
		*(long*) a = 0L;
		pzv(a, f);
		return a;
	}

	internal static unsafe void ClearArf(arf* a, are* _Ptr)
	{
	}

	internal static unsafe bpq* ReturnBpqPointer(bpq* _Val)
	{
		return _Val;
	}

	internal static unsafe boost.signals2.connection* ReturnConnectionArg(boost.signals2.connection* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Hands the connection, viewed as aud, to oia; the allocator argument is ignored.
	/// </summary>
	internal static unsafe void DisposeConnection(bpo* __unnamed000, boost.signals2.connection* _Ptr)
	{
		oia((boost.aud*) _Ptr);
	}

	internal static unsafe boost.signals2.connection* ReturnConnectionValue(boost.signals2.connection* _Arg)
	{
		return _Arg;
	}

	internal static unsafe aok* ReturnAokPointer(aok* _Val)
	{
		return _Val;
	}

	internal static unsafe ams* ReturnAmsPointer(ams* _Arg)
	{
		return _Arg;
	}

	internal static unsafe avq* ReturnAvqPointer(avq* _Val)
	{
		return _Val;
	}

	internal static unsafe aoy* ReturnAoyPointer(aoy* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same exchange as ExchangePointer: the previous MenuItem pointer is returned and the new
	/// value is stored.
	/// </summary>
	internal static unsafe MenuItem* ExchangeMenuItem(MenuItem** _Val, void** _New_val)
	{
		MenuItem* result = (MenuItem*) *(long*) _Val;
		*(long*) _Val = *(long*) _New_val;
		return result;
	}

	internal static unsafe OpaqueBlock17* ReturnAybValue(OpaqueBlock17* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Swaps through a temporary; equal slots leave the value unchanged.
	/// </summary>
	internal static unsafe void SwapAojPointers(aoj** _Left, aoj** _Right)
	{
		aoj* left = (aoj*) (*(long*) _Left);
		*(long*) _Left = *(long*) _Right;
		*(long*) _Right = (long) left;
	}

	internal static unsafe void SwapInvocationStates(boost.signals2.detail.amu.invocation_state** _Left, boost.signals2.detail.amu.invocation_state** _Right)
	{
		boost.signals2.detail.amu.invocation_state* left = (boost.signals2.detail.amu.invocation_state*) (*(long*) _Left);
		*(long*) _Left = *(long*) _Right;
		*(long*) _Right = (long) left;
	}

	internal static unsafe void SwapAugPointers(boost.signals2.aug** _Left, boost.signals2.aug** _Right)
	{
		boost.signals2.aug* left = (boost.signals2.aug*) (*(long*) _Left);
		*(long*) _Left = *(long*) _Right;
		*(long*) _Right = (long) left;
	}

	internal static unsafe boost.azj* ResetAzj(boost.azj* a)
	{
		*(long*) a = 0L;
		return a;
	}

	internal static unsafe boost.azs* ResetAzs(boost.azs* a)
	{
		*(long*) a = 0L;
		return a;
	}

	internal static unsafe void ReleaseAuv(auv* a)
	{
		mxf((auw*) a);
	}

	internal static unsafe avn* CopyAglIterator(agl* a, avn* b)
	{
		*(long*) b = *(long*) a;
		return b;
	}

	/// <summary>
	/// An apv counts as empty when its first 8 bytes are zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsApvEmpty(boost.apv* a)
	{
		return *(long*) a == 0;
	}

	/// <summary>
	/// Passes the range and destination to qdq with a viewed as bpo; no end pointer is returned.
	/// MoveSignalRangeResult below returns qdo's pointer instead.
	/// </summary>
	internal static unsafe void MoveSignalRange(OpaqueBlock53* a, boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest)
	{
		qdq(_First, _Last, _Dest, (bpo*) a);
	}

	internal static unsafe boost.signals2.connection* MoveSignalRangeResult(OpaqueBlock53* a, boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest)
	{
		return qdo(_First, _Last, _Dest, (bpo*) a);
	}

	/// <summary>
	/// 1152921504606846975 × 16 is 18446744073709551600, so a count at this limit still fits the
	/// 16-byte size in a ulong.
	/// </summary>
	internal static unsafe ulong MaxSignalCount(OpaqueBlock53* a)
	{
		return 1152921504606846975UL;
	}

	internal static unsafe boost.signals2.connection* AllocateConnections(bpo* a, ulong _Count)
	{
		ulong num;
		if (_Count > MaxConnectionCount(a))
		{
			oka();
		}
		num = _Count * 16;
		return (boost.signals2.connection*) ((num < 4096) ? ((num == 0) ? null : @new(num)) : okb(num));
	}

	internal static unsafe bpo* ReturnBpoPointer(bpo* a)
	{
		return a;
	}

	internal static unsafe ulong MaxAqqCount(aqq* a)
	{
		return 576460752303423487UL;
	}

	internal static unsafe void ReleaseAwc(awc* a)
	{
		mxf((auw*) a);
	}

	internal static unsafe avn* InitAvnNode(avn* a, asl* A_0, asm* A_1)
	{
		*(long*) a = (long) A_0;
		return a;
	}

	internal static unsafe bpo* AsBpoFromBia(OpaqueBlock53* a)
	{
		return (bpo*) a;
	}

	/// <summary>
	/// Same call as MoveSignalRange; the tag only selects the overload.
	/// </summary>
	internal static unsafe void MoveSignalRangeWithTag(OpaqueBlock53* a, boost.signals2.connection* _First, boost.signals2.connection* _Last, boost.signals2.connection* _Dest, ada __unnamed003)
	{
		qdq(_First, _Last, _Dest, (bpo*) a);
	}

	internal static unsafe ulong MaxConnectionCount(bpo* A_0)
	{
		return 1152921504606846975UL;
	}

	internal static unsafe ulong MaxAhaCount(aha* a)
	{
		return 329406144173384850UL;
	}

	internal static unsafe ulong MaxAstCount(ast* A_0)
	{
		return 576460752303423487UL;
	}

	internal static unsafe bpo* AsBpoFromBpp(bpp* a)
	{
		return (bpo*) a;
	}

	internal static unsafe ulong MaxAtaCount(ata* A_0)
	{
		return 329406144173384850UL;
	}

	internal static unsafe void SwapAojPointersAlt(aoj** _Left, aoj** _Right)
	{
		aoj* left = (aoj*) (*(long*) _Left);
		*(long*) _Left = *(long*) _Right;
		*(long*) _Right = (long) left;
	}

	internal static unsafe aoy* ReturnAoyArg(aoy* _Arg)
	{
		return _Arg;
	}

	internal static unsafe MenuItem** ReturnMenuItemPointerPointer(MenuItem** _Arg)
	{
		return _Arg;
	}

	internal static void ReserveNothing()
	{
	}

	internal static void ReleaseNothing()
	{
	}

	internal static unsafe MenuItem* ReturnMenuItemArg(MenuItem* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Runs sik on the item but frees nothing; storage release is left to the caller.
	/// </summary>
	internal static unsafe void DisposeMenuItem(aoy* __unnamed000, MenuItem* _Ptr)
	{
		sik(_Ptr);
	}

	internal static unsafe boost.signals2.detail.amu.invocation_state** ReturnInvocationStatePointer(boost.signals2.detail.amu.invocation_state** _Arg)
	{
		return _Arg;
	}

	internal static unsafe boost.signals2.aug** ReturnAugPointer(boost.signals2.aug** _Arg)
	{
		return _Arg;
	}

	internal static unsafe agb* ReturnAgbArg(agb* _Arg)
	{
		return _Arg;
	}

	internal static unsafe OpaqueBlock07* ReturnArvArg(OpaqueBlock07* _Arg)
	{
		return _Arg;
	}

	internal static unsafe aqc* AsAqcPointer(OpaqueBlock07* _Val)
	{
		return (aqc*) _Val;
	}

	internal static unsafe boost.signals2.connection* DereferenceConnection(boost.signals2.connection** _It)
	{
		return (boost.signals2.connection*) *(long*) _It;
	}

	/// <summary>
	/// Runs sik, then frees 192 bytes only when bit 0 of A_0 is set. This is the same size
	/// AdvanceTracked steps by.
	/// </summary>
	internal static unsafe void* DisposeMenuItemWithFlag(MenuItem* a, uint A_0)
	{
		sik(a);
		if ((A_0 & 1) != 0)
		{
			delete((void*) a, (ulong)192);
		}
		return (void*) a;
	}

	internal static unsafe aqc* AsAqcPointerAlt(OpaqueBlock07* _Val)
	{
		return (aqc*) _Val;
	}

	/// <summary>
	/// Zeroes the first word, then copies from f through qdz.
	/// </summary>
	internal static unsafe boost.afz* CreateAfzCopy(boost.afz* a, boost.afz* f)
	{
		*(long*) a = 0L;
		qdz((boost.aqj*) a, (boost.aqj*) f);
		return a;
	}

	/// <summary>
	/// Zeroes the first word before qea assigns from f, so qea never sees a's old value.
	/// </summary>
	[SpecialName]
	internal static unsafe boost.afz* AssignAfz(boost.afz* a, boost.afz* f)
	{
		*(long*) a = 0L;
		qea((boost.aqj*) a, (boost.aqj*) f);
		return a;
	}

	internal static unsafe boost.aqj* CreateAqjCopy(boost.aqj* a, boost.aqj* f)
	{
		*(long*) a = 0L;
		qdz(a, f);
		return a;
	}

	[SpecialName]
	internal static unsafe boost.aqj* AssignAqj(boost.aqj* a, boost.aqj* f)
	{
		*(long*) a = 0L;
		qea(a, f);
		return a;
	}

	internal static unsafe aoj** ReturnAojPointerPointer(aoj** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a default tag; the argument is not read.
	/// </summary>
	internal static unsafe boost.signals2.detail.value_tag GetValueTag(boost.afz* A_0)
	{
		boost.signals2.detail.value_tag result = default(boost.signals2.detail.value_tag);
		return result;
	}

	internal static unsafe boost.afz* ReturnAfzWithTag(boost.afz* f, boost.signals2.detail.value_tag __unnamed001)
	{
		return f;
	}

	internal static unsafe void VisitTrackedObjects(boost.signals2.detail.tracked_objects_visitor* visitor, boost.afz* t)
	{
	}

	/// <summary>
	/// Returns a unchanged; the second argument only selects this overload.
	/// </summary>
	internal static unsafe boost.detail.sp_any_pointer* ReturnSpAnyFromArn(boost.detail.sp_any_pointer* a, boost.arn* A_0)
	{
		return a;
	}

	internal static unsafe boost.detail.sp_any_pointer* ReturnSpAnyFromAog(boost.detail.sp_any_pointer* a, boost.signals2.detail.aog* A_0)
	{
		return a;
	}

	internal static unsafe boost.detail.sp_any_pointer* ReturnSpAnyFromApv(boost.detail.sp_any_pointer* a, boost.apv* A_0)
	{
		return a;
	}

	// The members of DBObjectMasterFilterBE, MenuItem and aiy are not in this part of the program, so
	// their destructors have nothing to release.
	internal static unsafe void shd(DBObjectMasterFilterBE* a)
	{
	}

	internal static unsafe void sik(MenuItem* a)
	{
	}

	internal static unsafe void mek(aiy* a)
	{
	}
}
