/*
 * Checks Module1's container helpers on structures the tests build by hand: a circular int list,
 * growing ulong and connection vectors, menu item vectors, node guards and other released
 * containers. Each test writes the raw layout directly, calls the helpers and reads words back at
 * fixed offsets. It also checks disposal by flag, where the result must be the same pointer, and
 * the UTF-8 string conversion.
 */
using System.Collections.Generic;
using System.Text;
using boost.signals2;
using Xunit;

public unsafe class ContainerTests
{
	/// <summary>
	/// An int list whose head links to itself, as the program lays it out.
	/// </summary>
	private static void EmptyList(long* list)
	{
		boj* head = Module1.AllocateNodes(null, 1);
		*(long*) head = (long) head;
		*(long*) ((long) head + 8L) = (long) head;
		list[0] = (long) head;
		list[1] = 0;
	}

	internal static int* Block(int use, int weak)
	{
		int* block = (int*) Module1.@new(8);
		block[0] = use;
		block[1] = weak;
		return block;
	}

	[Fact]
	public void IntListAppendsAtTheBackAndWalksInOrder()
	{
		long* list = stackalloc long[2];
		EmptyList(list);
		for (int i = 1; i <= 3; i++)
		{
			Module1.SetIntValue((bod*) list, &i);
		}
		Assert.Equal(3L, list[1]);
		// The head's prev word, at offset 8, points to the last node, whose value at offset 16 is
		// 3, so appends go in at the back.
		Assert.Equal(3, *(int*) (*(long*) (list[0] + 8L) + 16L));
		long end, it;
		Module1.CopyIterator((bod*) list, (bok*) &end);
		Module1.SetIteratorNode((bok*) &it, *(boj**) list[0], null);
		List<int> read = new List<int>();
		while (Module1.IsNotEqualIterator((bok*) &it, (bok*) &end))
		{
			read.Add(*Module1.GetIteratorData((bok*) &it));
			it = *(long*) it;
		}
		Assert.Equal(new[] { 1, 2, 3 }, read);
		Assert.True(Module1.IsEqualIterator((bok*) &it, (bok*) &end));
		Module1.ReleaseBod((bod*) list);
		// Clearing a guard that holds a node and then a guard holding null must both return
		// without error.
		long guard = (long) Module1.AllocateNodes(null, 1);
		Module1.ClearBoo((boo*) &guard);
		guard = 0;
		Module1.ClearBoo((boo*) &guard);
	}

	[Fact]
	public void UlongVectorGrowsPastLargeBuffersAndIsDestroyed()
	{
		long* v = stackalloc long[3];
		// 600 values take 4800 bytes, past the 4096 bytes at which okb serves blocks.
		for (ulong i = 0; i < 600; i++)
		{
			Module1.AssignValues((OpaqueBlock63*) v, &i);
		}
		Assert.Equal(600L * 8, v[1] - v[0]);
		for (ulong i = 0; i < 600; i++)
		{
			Assert.Equal(i, ((ulong*) v[0])[i]);
		}
		Module1.DestroyList((OpaqueBlock63*) v);
		// Destroying the vector frees its buffer and leaves first, last and capacity all zero.
		Assert.Equal(new long[3], new[] { v[0], v[1], v[2] });
	}

	[Fact]
	public void MenuItemVectorIsSteppedAndReleased()
	{
		long* v = stackalloc long[3];
		// 384 bytes hold two menu items of 192 bytes each, the stride pxm steps by, so two
		// advances reach the end.
		v[0] = (long) Module1.@new(384);
		v[1] = v[0] + 384;
		v[2] = v[1];
		long it, end;
		Module1.InitTrackedMenu((bpk*) &it, (bec.MenuItem*) v[0], null);
		Module1.InitTrackedMenu((bpk*) &end, (bec.MenuItem*) v[1], null);
		Module1.AdvanceTracked((bpk*) &it);
		Assert.True(Module1.IsNotEqualTracked((bpk*) &it, (bpk*) &end));
		Module1.AdvanceTracked((bpk*) &it);
		Assert.True(Module1.IsEqualTracked((bpk*) &it, (bpk*) &end));
		Module1.ReleaseAjl((OpaqueBlock50*) v);
		Assert.Equal(new long[3], new[] { v[0], v[1], v[2] });
	}

	[Fact]
	public void FlaggedDisposalTearsDownAlwaysAndFreesOnlyWithBitZero()
	{
		int* block = Block(1, 1);
		long* connection = stackalloc long[2] { 42, (long) block };
		long* onStack = stackalloc long[3];
		Module1.InsertConnection((OpaqueBlock53*) onStack, (connection*) connection);
		// Flag 2 has bit 0 clear, so the stack vector is torn down but not freed. The copy's weak
		// reference is returned, bringing the weak count back to 1, and word 0 is zeroed.
		Assert.True(Module1.DisposeSignalSlot((OpaqueBlock53*) onStack, 2) == onStack);
		Assert.Equal(1, block[1]);
		Assert.Equal(0L, onStack[0]);
		long* onHeap = (long*) Module1.@new(24);
		onHeap[0] = onHeap[1] = onHeap[2] = 0;
		Module1.InsertConnection((OpaqueBlock53*) onHeap, (connection*) connection);
		Assert.True(Module1.DisposeSignalSlot((OpaqueBlock53*) onHeap, 1) == onHeap);
		Assert.Equal(1, block[1]);
		// Nine words are 72 bytes, the same size as the filter taken from @new.
		long* filter = stackalloc long[9];
		Assert.True(Module1.DisposeFilter((bec.DBObjectMasterFilterBE*) filter, 0) == filter);
		void* heapFilter = Module1.@new(72);
		Assert.True(Module1.DisposeFilter((bec.DBObjectMasterFilterBE*) heapFilter, 3) == heapFilter);
		long* item = stackalloc long[24];
		Assert.True(Module1.DisposeMenuItemWithFlag((bec.MenuItem*) item, 0) == item);
		void* heapItem = Module1.@new(192);
		Assert.True(Module1.DisposeMenuItemWithFlag((bec.MenuItem*) heapItem, 1) == heapItem);
		Module1.delete(block, 8);
	}

	[Fact]
	public void StringConvertsFromUtf8()
	{
		byte[] bytes = Encoding.UTF8.GetBytes("héllo wörld");
		fixed (byte* p = bytes)
		{
			long* text = stackalloc long[2] { (long) p, bytes.Length };
			Assert.Equal("héllo wörld", Module1.ToStringValue((afh*) text));
		}
	}

	[Fact]
	public void GuardsFreeTheirNodeOrNothing()
	{
		// Each guard owns a 48-byte node. A zeroed guard must free nothing.
		long guard = (long) Module1.@new(48);
		Module1.ReleaseGuard((std.at.__l2._Guard_type*) &guard);
		guard = (long) Module1.@new(48);
		Module1.ReleaseArGuard((std.ar.__l2._Guard_type*) &guard);
		guard = 0;
		Module1.ReleaseGuard((std.at.__l2._Guard_type*) &guard);
		Module1.ReleaseArGuard((std.ar.__l2._Guard_type*) &guard);
	}

	[Fact]
	public void OtherContainersAreReleased()
	{
		long* v = stackalloc long[3];
		v[0] = (long) Module1.@new(40);
		// The vector holds 24 bytes in use within a 40-byte capacity.
		v[1] = v[0] + 24;
		v[2] = v[0] + 40;
		Module1.ReleaseAlj((OpaqueBlock62*) v);
		Assert.Equal(new long[3], new[] { v[0], v[1], v[2] });
		// The head and its one node link to each other both ways, and the list's second word
		// counts that node. Nodes are 32 bytes, as in qao.
		long* head = (long*) Module1.@new(32);
		long* node = (long*) Module1.@new(32);
		head[0] = head[1] = (long) node;
		node[0] = node[1] = (long) head;
		long* list = stackalloc long[2] { (long) head, 1 };
		Module1.ReleaseAji((aji*) list);
		Module1.ReleaseAij((aij*) list);
	}
}
