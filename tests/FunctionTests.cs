/*
 * Checks connection vectors and function objects through Module1, using hand-built layouts whose
 * word 0 is a vtable. The manager vtable points at pva. A target with bit 0 set on its vtable is
 * copied as plain bytes, and one with bit 0 clear is cloned, moved and destroyed through the
 * manager. The tests also call targets and release strong and weak references on 8-byte count
 * blocks.
 */
using System;
using boost;
using boost.detail.function;
using boost.signals2;
using Xunit;

public unsafe class FunctionTests
{
	/// <summary>
	/// With x = 2.5 and a byte count of 3, the target returns 5 + 3 = 8, which is what both calls
	/// below expect.
	/// </summary>
	private static int Target(float x, afh* s)
	{
		return (int) (x * 2) + (int) *(long*) ((long) s + 8L);
	}

	/// <summary>
	/// A vtable whose manager is the one ManageFunctor hands function-pointer targets to.
	/// </summary>
	private static long* ManagerVtable()
	{
		long* vtable = (long*) Module1.@new(8);
		*vtable = (long) (delegate*<function_buffer*, function_buffer*, functor_manager_operation_type, void>) &Module1.pva;
		return vtable;
	}

	[Fact]
	public void ConnectionVectorCountsWeakReferences()
	{
		int* block = ContainerTests.Block(1, 1);
		long* connection = stackalloc long[2] { 42, (long) block };
		long* v = stackalloc long[3];
		for (int i = 0; i < 3; i++)
		{
			Module1.InsertConnection((OpaqueBlock53*) v, (connection*) connection);
		}
		// The first weak reference plus one per copy: 1 + 3 = 4.
		Assert.Equal(4, block[1]);
		// Three connections of 16 bytes each make 48 bytes.
		Assert.Equal(48L, v[1] - v[0]);
		long it;
		Module1.CopySignalIterator((OpaqueBlock53*) v, (bpj*) &it);
		// Offset 2 lands on the third connection, 2 × 16 = 32 bytes past first.
		Module1.OffsetConnectionIterator((bpj*) &it, 2);
		long* last = (long*) Module1.GetConnectionPointer((bpj*) &it);
		Assert.True(last == (long*) (v[0] + 32L) && last[0] == 42 && last[1] == (long) block);
		Module1.ReleaseSignal((OpaqueBlock53*) v);
		Assert.Equal(1, block[1]);
		Assert.Equal(new long[3], new[] { v[0], v[1], v[2] });
		Module1.ReleaseAuv((auv*) &block);
	}

	[Fact]
	public void PlainTargetIsCopiedAsBytes()
	{
		long* vtable = ManagerVtable();
		// Setting bit 0 makes the copy plain bytes. GetFunctionTypePointer must still give back
		// the vtable with the bit masked off.
		long* f = stackalloc long[4] { (long) vtable | 1L, 7, 8, 9 };
		// Word 0 starts at −1, so the assert shows the copy wrote over it.
		long* a = stackalloc long[4] { -1, 0, 0, 0 };
		Module1.CreateFunctionCopy((afv*) a, (afv*) f);
		Assert.Equal(new[] { f[0], 7L, 8L, 9L }, new[] { a[0], a[1], a[2], a[3] });
		Assert.True(Module1.GetFunctionTypePointer((azs*) a) == vtable);
		long* b = stackalloc long[4];
		Module1.AssignAzs((azs*) b, (azs*) a);
		Module1.AssignAfz((afz*) a, (afz*) b);
		Assert.Equal(new[] { f[0], 7L, 9L, 0L }, new[] { a[0], a[1], a[3], b[0] });
		Module1.ReleaseAzj((azj*) a);
		// Releasing a plain target zeroes only word 0 and leaves the buffer untouched.
		Assert.Equal(new[] { 0L, 7L }, new[] { a[0], a[1] });
		Module1.delete(vtable, 8);
	}

	[Fact]
	public void ManagedTargetIsClonedMovedAndDestroyed()
	{
		long* vtable = ManagerVtable();
		long target = (long) (delegate*<float, afh*, int>) &Target;
		long* f = stackalloc long[4] { (long) vtable, target, 0, 0 };
		long* a = stackalloc long[4];
		long* b = stackalloc long[4];
		Module1.AssignFunction((afv*) a, (afv*) f);
		// A move through pva zeroes the source buffer's first word as well as f's vtable word.
		Assert.Equal(new[] { (long) vtable, target, 0L, 0L }, new[] { a[0], a[1], f[0], f[1] });
		Module1.CreateFunctionBufferCopy((aqf*) b, (aqf*) a);
		Assert.Equal(new[] { (long) vtable, target, target }, new[] { b[0], b[1], a[1] });
		Module1.CreateAqjCopy((aqj*) f, (aqj*) b);
		Module1.AssignAqj((aqj*) f, (aqj*) a);
		Assert.Equal(new[] { (long) vtable, target, 0L, 0L }, new[] { f[0], f[1], a[0], a[1] });
		Module1.ReleaseAzs((azs*) b);
		Assert.Equal(new[] { 0L, 0L }, new[] { b[0], b[1] });
		Module1.delete(vtable, 8);
	}

	[Fact]
	public void InvokeCallsTheTargetAndThrowsWhenEmpty()
	{
		long* vtable = ManagerVtable();
		long* f = stackalloc long[4] { (long) vtable, (long) (delegate*<float, afh*, int>) &Target, 0, 0 };
		long* text = stackalloc long[2] { 0, 3 };
		float* x = stackalloc float[1] { 2.5f };
		Assert.Equal(8, Module1.InvokeFunction((afv*) f, x, (afh*) text));
		Assert.Equal(8, Module1.InvokeFunctionAlt((afv*) f, x, (afh*) text));
		f[0] = 0;
		Assert.Throws<InvalidOperationException>(() => Module1.InvokeFunction((afv*) f, x, (afh*) text));
		Module1.delete(vtable, 8);
	}

	[Fact]
	public void ReferencesAreReleased()
	{
		int* block = ContainerTests.Block(2, 2);
		// Dropping one of two strong references leaves the counts at {1, 2}. The next release
		// drops both counts by one, to {0, 1}.
		Module1.ReleaseAuv((auv*) &block);
		Assert.Equal(new[] { 1, 2 }, new[] { block[0], block[1] });
		Module1.ReleaseAwc((awc*) &block);
		Assert.Equal(new[] { 0, 1 }, new[] { block[0], block[1] });
		long* connection = stackalloc long[2] { 42, (long) block };
		Module1.DisposeConnection(null, (connection*) connection);
		long none = 0;
		// A null count block must be ignored.
		Module1.ReleaseAuv((auv*) &none);
	}
}
