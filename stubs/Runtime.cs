// Stand-in for the C++ runtime that the module was compiled with: operator new, the path for large
// blocks and the out-of-memory throw. Every block comes from Marshal.AllocHGlobal, so Module1.delete
// frees any of them.
using global::System;
using global::System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe void* @new(ulong _Size)
	{
		return (void*) Marshal.AllocHGlobal((IntPtr) (long) _Size);
	}

	/// <summary>
	/// Blocks of 4096 bytes and more. They come from the same allocator as @new.
	/// </summary>
	internal static unsafe void* okb(ulong _Bytes)
	{
		return @new(_Bytes);
	}

	internal static void oka()
	{
		throw new OutOfMemoryException();
	}
}
