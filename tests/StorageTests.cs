/*
 * Checks Module1's buffer allocators, the size guards that throw before a count × size multiply
 * can wrap, character traits, open mode bits, pointer exchange and swap. Buffers are freed through
 * delete with the byte size that ByteSizeForCount gives.
 */
using System;
using Xunit;

public unsafe class StorageTests
{
	[Fact]
	public void AllocatorsGiveWritableMemoryAndNullForZero()
	{
		ulong* small = Module1.AllocateBuffer(null, 3);
		ulong* large = Module1.AllocateBuffer(null, 1000);
		small[2] = 7;
		large[999] = 9;
		Assert.Equal(7UL, small[2]);
		Assert.Equal(9UL, large[999]);
		Module1.delete(small, Module1.ByteSizeForCount(3));
		Module1.delete(large, Module1.ByteSizeForCount(1000));
		// A zero count gives null instead of a block.
		Assert.True(Module1.AllocateBuffer(null, 0) == null);
		Assert.True(Module1.AllocateNodes(null, 0) == null);
		Assert.True(Module1.AllocateConnections(null, 0) == null);
	}

	[Fact]
	public void GuardsThrowBeforeTheMultiplyWraps()
	{
		// One past each maximum count throws OutOfMemoryException.
		Assert.Throws<OutOfMemoryException>(() => Module1.AllocateBuffer(null, Module1.MaxNodeCount(null) + 1));
		Assert.Throws<OutOfMemoryException>(() => Module1.AllocateNodes(null, Module1.MaxBodCount(null) + 1));
		Assert.Throws<OutOfMemoryException>(() => Module1.AllocateConnections(null, Module1.MaxSignalCount(null) + 1));
		Assert.Throws<OutOfMemoryException>(() => Module1.ByteSizeForCount(Module1.MaxAllocSize(null) + 1));
		// Three elements take 3 × 8 = 24 bytes.
		Assert.Equal(24UL, Module1.ByteSizeForCount(3));
	}

	[Fact]
	public void CharacterTraits()
	{
		int eof = Module1.GetEofValue();
		int seven = 7;
		int big = 300;
		sbyte high = -1;
		sbyte other = 1;
		// NormalizeMeta maps eof to 0 and keeps other values, such as 7.
		Assert.Equal(0, Module1.NormalizeMeta(&eof));
		Assert.Equal(7, Module1.NormalizeMeta(&seven));
		Assert.Equal(255, Module1.ToByteValue(&high));
		Assert.NotEqual(eof, Module1.ToByteValue(&high));
		// 300 keeps only its low byte: 300 − 256 = 44.
		Assert.Equal((sbyte) 44, Module1.ToSByte(&big));
		Assert.True(Module1.IsCharEqual(&high, &high));
		Assert.False(Module1.IsCharEqual(&high, &other));
		Assert.False(Module1.IsIntEqual(&eof, &seven));
		sbyte* left = (sbyte*) 16;
		sbyte* right = (sbyte*) 16;
		// Equal pointers give the left one. The top-bit value compares as greater, so the
		// comparison is unsigned.
		Assert.True(Module1.MaxCharPointer(&left, &right) == &left);
		right = (sbyte*) unchecked((long) 0x8000000000000000UL);
		Assert.True(Module1.MaxCharPointer(&left, &right) == &right);
	}

	[Fact]
	public void OpenModeMapsEachBit()
	{
		Assert.Equal(6, Module1.BuildOpenMode(0));
		Assert.Equal(2, Module1.BuildOpenMode(1));
		Assert.Equal(4, Module1.BuildOpenMode(2));
		Assert.Equal(20, Module1.BuildOpenMode(6));
		Assert.Equal(14, Module1.BuildOpenMode(8));
	}

	[Fact]
	public void ExchangeAndSwap()
	{
		ulong* held = (ulong*) 8;
		void* next = (void*) 24;
		// The exchange returns the old pointer and stores the new one in its place.
		Assert.True(Module1.ExchangePointer(&held, &next) == (ulong*) 8);
		Assert.True(held == (ulong*) 24);
		bec.MenuItem* item = (bec.MenuItem*) 192;
		Assert.True(Module1.ExchangeMenuItem(&item, &next) == (bec.MenuItem*) 192);
		Assert.True(item == (bec.MenuItem*) 24);
		boj* left = (boj*) 1;
		boj* right = (boj*) 2;
		Module1.SwapNodePointers(&left, &right);
		Assert.True(left == (boj*) 2 && right == (boj*) 1);
	}
}
