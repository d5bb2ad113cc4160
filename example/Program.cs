/*
 * Builds three structures by hand in stack memory and passes them to Module1: a circular list of
 * int, a three-word vector of ulong and a four-word function object. For each one it prints what
 * Module1 reports and then releases the structure. Last, it prints the open mode that Module1
 * builds for 6.
 */
using System;
using System.Text;
using boost;
using boost.detail.function;

// Plays the program's part: lays out a list of int, a vector of ulong and a function object in
// memory, runs Module1's helpers on them and prints what came back.
internal static unsafe class Example
{
	/// <summary>
	/// Adds weight × 10, truncated, to the byte count in the second word of name. With weight 1.5
	/// and the UTF-8 name "Zoë", which is 4 bytes, the result is 15 + 4 = 19.
	/// </summary>
	private static int Score(float weight, afh* name)
	{
		return (int) (weight * 10) + (int) *(long*) ((long) name + 8L);
	}

	private static void Main()
	{
		long* list = stackalloc long[2];
		boj* head = Module1.AllocateNodes(null, 1);
		*(long*) head = (long) head;
		*(long*) ((long) head + 8L) = (long) head;
		list[0] = (long) head;
		foreach (int value in new[] { 4, 8, 15 })
		{
			int item = value;
			Module1.SetIntValue((bod*) list, &item);
		}
		// A walk starts at the head's next word, which is the first node. Each step follows that
		// node's next word until the walk reaches the head again.
		long it = *(long*) head, end;
		Module1.CopyIterator((bod*) list, (bok*) &end);
		Console.Write("list of int (" + list[1] + "):");
		for (; Module1.IsNotEqualIterator((bok*) &it, (bok*) &end); it = *(long*) it)
		{
			Console.Write(" " + *Module1.GetIteratorData((bok*) &it));
		}
		Console.WriteLine();
		Module1.ReleaseBod((bod*) list);

		// The vector is three words: first, last and end of capacity. stackalloc zeroes them, so
		// the vector starts empty with no buffer.
		long* vector = stackalloc long[3];
		for (ulong i = 1; i <= 1000; i++)
		{
			ulong square = i * i;
			Module1.AssignValues((OpaqueBlock63*) vector, &square);
		}
		// The count is (last − first) / 8, and the last value sits 8 bytes before last: 1000
		// values, last 1000000.
		Console.WriteLine("vector of ulong: " + (vector[1] - vector[0]) / 8 + " values, last " + *(ulong*) (vector[1] - 8));
		Module1.DestroyList((OpaqueBlock63*) vector);

		byte[] bytes = Encoding.UTF8.GetBytes("Zoë");
		fixed (byte* p = bytes)
		{
			// The name is a UTF-8 pointer and a byte count. It is valid only inside fixed, which
			// pins bytes.
			long* name = stackalloc long[2] { (long) p, bytes.Length };
			long* vtable = stackalloc long[1] { (long) (delegate*<function_buffer*, function_buffer*, functor_manager_operation_type, void>) &Module1.pva };
			// Word 0 is the vtable, whose bit 0 is clear, so copies go through pva. Word 1, the
			// first word of the buffer, holds the target that gets called.
			long* function = stackalloc long[4] { (long) vtable, (long) (delegate*<float, afh*, int>) &Score, 0, 0 };
			long* copy = stackalloc long[4];
			Module1.CreateFunctionCopy((afv*) copy, (afv*) function);
			float weight = 1.5f;
			Console.WriteLine("string: " + Module1.ToStringValue((afh*) name));
			Console.WriteLine("function object called: " + Module1.InvokeFunction((afv*) copy, &weight, (afh*) name));
			Module1.ReleaseAzs((azs*) copy);
		}

		Console.WriteLine("open mode of 6: " + Module1.BuildOpenMode(6));
	}
}
