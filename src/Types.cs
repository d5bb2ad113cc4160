// The types that Module1 names. Their layouts are read and written as raw offsets, so each is empty.

internal struct ada
{
}

/// <summary>
/// Two words: a pointer to UTF-8 bytes and their byte count. pto decodes them, and Score and Target
/// read the count at offset 8.
/// </summary>
internal struct afh
{
}

internal struct agb
{
}

internal struct agl
{
}

internal struct agm
{
}

internal struct aha
{
}

internal struct aij
{
}

internal struct aiy
{
}

internal struct aji
{
}

internal struct aki
{
}

internal struct ale
{
}

internal struct alf
{
}

internal struct ami
{
}

internal struct amj
{
}

internal struct ams
{
}

internal struct ano
{
}

internal struct anr
{
}

internal struct aoj
{
}

internal struct aok
{
}

internal struct aoq
{
}

internal struct aoy
{
}

internal struct apl
{
}

internal struct app
{
}

internal struct aqc
{
}

internal struct aqq
{
}

internal struct aqr
{
}

internal struct are
{
}

internal struct arf
{
}

internal struct asl
{
}

internal struct asm
{
}

internal struct ast
{
}

internal struct ata
{
}

internal struct auv
{
}

internal struct auw
{
}

internal struct avn
{
}

internal struct avq
{
}

internal struct awc
{
}

internal struct ayo
{
}

/// <summary>
/// The int list: word 0 points to the head node and word 8 holds the element count, which pql
/// raises by one per insert.
/// </summary>
internal struct bod
{
}

internal struct bof
{
}

internal struct boh
{
}

/// <summary>
/// A list node: next at offset 0, prev at 8, int value at 16.
/// </summary>
internal struct boj
{
}

internal struct bok
{
}

internal struct bom
{
}

internal struct bon
{
}

internal struct boo
{
}

internal struct bop
{
}

internal struct bpa
{
}

internal struct bph
{
}

internal struct bpi
{
}

internal struct bpj
{
}

internal struct bpk
{
}

internal struct bpl
{
}

internal struct bpm
{
}

internal struct bpo
{
}

internal struct bpp
{
}

internal struct bpq
{
}

internal struct OpaqueBlock07
{
}

internal struct OpaqueBlock17
{
}

internal struct OpaqueBlock50
{
}

internal struct OpaqueBlock53
{
}

internal struct OpaqueBlock62
{
}

/// <summary>
/// A ulong vector of three words: first, last, end of capacity. When it is full, pnm moves it to
/// size + size / 2 + 1 slots; from 2 slots that is 4.
/// </summary>
internal struct OpaqueBlock63
{
}

namespace ab
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace ad
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace ae
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace ag
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace ak
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace j
{
	internal struct __clr_placement_new_t
	{
	}
}

namespace std
{
	internal struct _Container_base0
	{
	}

	internal struct at
	{
		internal struct __l2
		{
			internal struct _Guard_type
			{
			}
		}
	}

	internal struct ar
	{
		internal struct __l2
		{
			internal struct _Guard_type
			{
			}
		}
	}
}

namespace bec
{
	internal struct DBObjectMasterFilterBE
	{
	}

	internal struct MenuItem
	{
	}
}

namespace boost
{
	internal struct afv
	{
	}

	/// <summary>
	/// Word 0 is the vtable: 0 means empty, and bit 0 set means the 24-byte buffer in words 1 to 3
	/// is copied as plain bytes.
	/// </summary>
	internal struct aqf
	{
	}

	internal struct azs
	{
	}

	internal struct azj
	{
	}

	internal struct afz
	{
	}

	internal struct aqj
	{
	}

	internal struct arn
	{
	}

	internal struct apv
	{
	}

	internal struct aud
	{
	}
}

namespace boost.signals2
{
	/// <summary>
	/// Two words, an object and an 8-byte count block whose weak count sits at offset 4. Each copy
	/// that pwd makes adds one to that count.
	/// </summary>
	internal struct connection
	{
	}

	internal struct aug
	{
	}
}

namespace boost.signals2.detail
{
	internal struct aof
	{
	}

	internal struct aog
	{
	}

	internal struct value_tag
	{
	}

	internal struct tracked_objects_visitor
	{
	}

	internal struct amu
	{
		internal struct invocation_state
		{
		}
	}
}

namespace boost.detail.function
{
	internal struct function_buffer
	{
	}

	internal struct function_ptr_tag
	{
	}

	internal struct azt
	{
	}

	/// <summary>
	/// pva copies the buffer's first word for clone and move, zeroes the source on move and zeroes
	/// the target on destroy.
	/// </summary>
	internal enum functor_manager_operation_type
	{
		clone_functor_tag,
		move_functor_tag,
		destroy_functor_tag
	}
}

namespace boost.detail
{
	internal struct sp_any_pointer
	{
	}
}
