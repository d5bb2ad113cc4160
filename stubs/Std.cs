// Stand-in for the C++ standard library and the C++/CLI marshalling code that the module was
// compiled with: vector, list and node-guard members and the string conversion, on the layouts of
// shared/design.md.
using global::System;
using global::System.Text;
using boost.signals2;

internal partial class Module1
{
	/// <summary>
	/// Appends *_Val. A full vector moves to a buffer of size + size / 2 + 1 slots.
	/// </summary>
	internal static unsafe void pnm(OpaqueBlock63* a, ulong* _Val)
	{
		ulong val = *_Val;
		ulong* last = (ulong*) *(long*) ((long) a + 8L);
		if ((long) last == *(long*) ((long) a + 16L))
		{
			ulong* first = (ulong*) *(long*) a;
			ulong size = (ulong) ((long) last - (long) first) / 8;
			ulong capacity = size + size / 2 + 1;
			ulong* buffer = AllocateBuffer(AsNodeBase(a), capacity);
			Buffer.MemoryCopy(first, buffer, capacity * 8, size * 8);
			delete((void*) first, size * 8);
			last = (ulong*) ((long) buffer + (long) size * 8L);
			*(long*) a = (long) buffer;
			*(long*) ((long) a + 16L) = (long) buffer + (long) capacity * 8L;
		}
		*last = val;
		*(long*) ((long) a + 8L) = (long) last + 8L;
	}

	internal static unsafe void pnw(OpaqueBlock63* a)
	{
		pmu((OpaqueBlock62*) a);
	}

	/// <summary>
	/// Links a new node holding *_Val in before _Where.
	/// </summary>
	internal static unsafe void pql(bod* a, boj* _Where, int* _Val)
	{
		boj* node = AllocateNodes(AsBofFromBod(a), 1);
		long prev = *(long*) ((long) _Where + 8L);
		*(long*) node = (long) _Where;
		*(long*) ((long) node + 8L) = prev;
		*(int*) ((long) node + 16L) = *_Val;
		*(long*) prev = (long) node;
		*(long*) ((long) _Where + 8L) = (long) node;
		*(long*) ((long) a + 8L) = *(long*) ((long) a + 8L) + 1L;
	}

	/// <summary>
	/// Frees every node after _Head up to _Head itself, which stays.
	/// </summary>
	internal static unsafe void ppr(bof* a, boj* _Head)
	{
		boj* node = (boj*) *(long*) _Head;
		while (node != _Head)
		{
			boj* next = (boj*) *(long*) node;
			DeallocateNode(a, node);
			node = next;
		}
	}

	internal static unsafe void pqx(bop* a)
	{
		boj* node = (boj*) *(long*) a;
		if (node != null)
		{
			DeallocateNode(null, node);
		}
	}

	/// <summary>
	/// As ppr, for the 32-byte nodes of aji.
	/// </summary>
	internal static unsafe void qao(ams* a, amj* _Head)
	{
		long node = *(long*) _Head;
		while (node != (long) _Head)
		{
			long next = *(long*) node;
			delete((void*) node, (ulong)32);
			node = next;
		}
	}

	/// <summary>
	/// Appends a copy of *_Val, which holds one more weak reference to its count block. A full
	/// vector moves its connections to a buffer of size + size / 2 + 1.
	/// </summary>
	internal static unsafe void pwd(OpaqueBlock53* a, connection* _Val)
	{
		long obj = *(long*) _Val;
		long block = *(long*) ((long) _Val + 8L);
		if (block != 0)
		{
			*(int*) (block + 4L) += 1;
		}
		connection* last = (connection*) *(long*) ((long) a + 8L);
		if ((long) last == *(long*) ((long) a + 16L))
		{
			connection* first = (connection*) *(long*) a;
			ulong size = (ulong) ((long) last - (long) first) / 16;
			ulong capacity = size + size / 2 + 1;
			connection* buffer = AllocateConnections(AsSignalBase(a), capacity);
			MoveSignalRange(a, first, last, buffer);
			delete((void*) first, size * 16);
			last = (connection*) ((long) buffer + (long) size * 16L);
			*(long*) a = (long) buffer;
			*(long*) ((long) a + 16L) = (long) buffer + (long) capacity * 16L;
		}
		*(long*) last = obj;
		*(long*) ((long) last + 8L) = block;
		*(long*) ((long) a + 8L) = (long) last + 16L;
	}

	/// <summary>
	/// Moves each connection of [_First, _Last) to _Dest on and zeroes the source, so no count
	/// changes. Returns the end of what it wrote.
	/// </summary>
	internal static unsafe connection* qdo(connection* _First, connection* _Last, connection* _Dest, bpo* _Al)
	{
		while (_First != _Last)
		{
			*(long*) _Dest = *(long*) _First;
			*(long*) ((long) _Dest + 8L) = *(long*) ((long) _First + 8L);
			*(long*) _First = 0L;
			*(long*) ((long) _First + 8L) = 0L;
			_First = (connection*) ((long) _First + 16L);
			_Dest = (connection*) ((long) _Dest + 16L);
		}
		return _Dest;
	}

	internal static unsafe void qdq(connection* _First, connection* _Last, connection* _Dest, bpo* _Al)
	{
		qdo(_First, _Last, _Dest, _Al);
	}

	internal static unsafe void pxe(OpaqueBlock53* a)
	{
		for (long p = *(long*) a; p != *(long*) ((long) a + 8L); p += 16L)
		{
			DisposeConnection(AsSignalBase(a), (connection*) p);
		}
		pmu((OpaqueBlock62*) a);
	}

	internal static unsafe void pxm(OpaqueBlock50* a)
	{
		for (long p = *(long*) a; p != *(long*) ((long) a + 8L); p += 192L)
		{
			DisposeMenuItem(AsAjlBase(a), (bec.MenuItem*) p);
		}
		pmu((OpaqueBlock62*) a);
	}

	/// <summary>
	/// Frees the buffer and leaves the three words zero.
	/// </summary>
	internal static unsafe void pmu(OpaqueBlock62* a)
	{
		long first = *(long*) a;
		delete((void*) first, (ulong) (*(long*) ((long) a + 16L) - first));
		*(long*) a = 0L;
		*(long*) ((long) a + 8L) = 0L;
		*(long*) ((long) a + 16L) = 0L;
	}

	internal static unsafe string pto(afh* a)
	{
		return Encoding.UTF8.GetString((byte*) *(long*) a, (int) *(long*) ((long) a + 8L));
	}
}
