// Stand-in for the Boost.Function and Boost smart-pointer code that the module was compiled with:
// copy, move, destroy and call of function objects, and the release of strong and weak references,
// on the layouts of shared/design.md.
using global::System;
using boost;
using boost.detail.function;

internal partial class Module1
{
	/// <summary>
	/// Copies f's target into a, which is empty: as plain bytes when bit 0 of f's first word is set,
	/// else through f's manager with op (a clone unless pty asks for a move).
	/// </summary>
	internal static unsafe void ptx(aqf* a, aqf* f, functor_manager_operation_type op = functor_manager_operation_type.clone_functor_tag)
	{
		long vtable = *(long*) f;
		if (vtable == 0)
		{
			return;
		}
		function_buffer* in_buffer = (function_buffer*) ((long) f + 8L);
		function_buffer* out_buffer = (function_buffer*) ((long) a + 8L);
		if ((vtable & 1L) != 0)
		{
			Buffer.MemoryCopy(in_buffer, out_buffer, 24, 24);
		}
		else
		{
			(*(delegate*<function_buffer*, function_buffer*, functor_manager_operation_type, void>*) GetFunctionTypePointer((azs*) f))(in_buffer, out_buffer, op);
		}
		*(long*) a = vtable;
	}

	internal static unsafe void pty(aqf* a, aqf* f)
	{
		ptx(a, f, functor_manager_operation_type.move_functor_tag);
		*(long*) f = 0L;
	}

	internal static unsafe void pzv(azs* a, azs* f)
	{
		ptx((aqf*) a, (aqf*) f);
	}

	internal static unsafe void qdz(aqj* a, aqj* f)
	{
		ptx((aqf*) a, (aqf*) f);
	}

	internal static unsafe void qea(aqj* a, aqj* f)
	{
		pty((aqf*) a, (aqf*) f);
	}

	internal static unsafe void pxk(azs* a)
	{
		long vtable = *(long*) a;
		if (vtable != 0 && (vtable & 1L) == 0)
		{
			function_buffer* functor = (function_buffer*) ((long) a + 8L);
			(*(delegate*<function_buffer*, function_buffer*, functor_manager_operation_type, void>*) GetFunctionTypePointer(a))(functor, functor, functor_manager_operation_type.destroy_functor_tag);
		}
		*(long*) a = 0L;
	}

	/// <summary>
	/// Calls the function-pointer target in the first word of the buffer.
	/// </summary>
	internal static unsafe int pvi(aqf* a, float* _Arg1, afh* _Arg2)
	{
		if (*(long*) a == 0)
		{
			throw new InvalidOperationException("call to an empty function object");
		}
		return (*(delegate*<float, afh*, int>*) ((long) a + 8L))(*_Arg1, _Arg2);
	}

	/// <summary>
	/// The manager of a function-pointer target.
	/// </summary>
	internal static unsafe void pva(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op)
	{
		if (op == functor_manager_operation_type.destroy_functor_tag)
		{
			*(long*) out_buffer = 0L;
			return;
		}
		*(long*) out_buffer = *(long*) in_buffer;
		if (op == functor_manager_operation_type.move_functor_tag)
		{
			*(long*) in_buffer = 0L;
		}
	}

	/// <summary>
	/// Drops the weak reference of a, whose count block is its second word.
	/// </summary>
	internal static unsafe void oia(aud* a)
	{
		long block = *(long*) ((long) a + 8L);
		if (block != 0 && --*(int*) (block + 4L) == 0)
		{
			delete((void*) block, (ulong)8);
		}
	}

	/// <summary>
	/// Drops the strong reference of a. The last one also drops the weak reference that the strong
	/// owners hold together.
	/// </summary>
	internal static unsafe void mxf(auw* a)
	{
		long block = *(long*) a;
		if (block != 0 && --*(int*) block == 0 && --*(int*) (block + 4L) == 0)
		{
			delete((void*) block, (ulong)8);
		}
	}
}
