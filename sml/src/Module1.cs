using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aybi(lorvirio.cPropertyComment* self)
	{
		// The flag is the byte at offset 32, the last byte of the 33-byte element. Any nonzero
		// byte reads as true; writes store exactly 1 or 0.
		bool result = *(byte*)((nint)self + 32) != 0;
		return result;
	}

	internal static unsafe void aybj(lorvirio.cPropertyComment* self, [MarshalAs(UnmanagedType.U1)] bool _existInFile)
	{
		*(sbyte*)((nint)self + 32) = (sbyte)(_existInFile ? 1 : 0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aybv(lorvirio.cPropertyList* self, std.ea* _key, std.ea* _value)
	{
		// The property map starts at offset 16 of the list.
		bool result = aycs((lorvirio.eb*)((nint)self + 16), _key, _value);
		return result;
	}

	internal static unsafe void aybz(lorvirio.cPropertyList* self, _xmlDoc* _xmlDocPtr, std.ea* _filename)
	{
		xmlSaveFile(aynz(_filename), _xmlDocPtr);
	}

	internal static unsafe void aycb(std.ed* self)
	{
		aycc((std.ee*)self);
	}

	internal static unsafe void aycc(std.ee* self)
	{
		aycd((std.ef*)self);
	}

	internal static unsafe void aycd(std.ef* self)
	{
		ayum((std._Iterator_base12*)self);
	}

	internal static unsafe void aycp(std.eg* self)
	{
		ayjw((std.fp*)self);
	}

	internal static unsafe void aycr(lorvirio.eb* self)
	{
		aysv((std.ek*)self);
	}

	/// <summary>
	/// Empties the container but keeps its storage: aydr runs over [first, last), then last is set
	/// back to first, so capacity is unchanged.
	/// </summary>
	internal static unsafe void aycz(std.ec* self)
	{
		bmmi((std._Container_base12*)self);
		aydr(self, *(int*)((nint)self + 4), *(int*)((nint)self + 8));
		*(int*)((nint)self + 8) = *(int*)((nint)self + 4);
	}

	internal static unsafe std.ei* ayda(std.ei* self, std.ei* _Right)
	{
		// Without this check a self-move would run ayeb on self and then take its own zeroed
		// pointers, leaving it empty.
		if (self != _Right)
		{
			ayeb(self);
			ayea(self, ayfy(_Right));
		}
		std.ei* result = self;
		return result;
	}

	internal static unsafe uint ayde(std.ei* self)
	{
		// This container holds 28-byte elements, hence the divisor.
		uint result = (uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 28);
		return result;
	}

	internal static unsafe lorvirio.cPropertyComment* aydh(std.ed* self)
	{
		lorvirio.cPropertyComment* result = ayeh(ayef(self));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aydj(std.ee* self, std.ee* _Right)
	{
		bool result = (ayeg(self, _Right) ? false : true);
		return result;
	}

	internal static unsafe std.ea* aydk(std.eg* self)
	{
		std.ea* result = ayjt((std.fp*)self);
		return result;
	}

	[SpecialName]
	internal static unsafe std.ed* aydm(std.ed* self, std.ed* other)
	{
		aydo((std.ee*)self, (std.ee*)other);
		return self;
	}

	[SpecialName]
	internal static unsafe std.eg* aydn(std.eg* self, std.eg* other)
	{
		ayjr((std.fp*)self, (std.fp*)other);
		return self;
	}

	[SpecialName]
	internal static unsafe std.ef* aydp(std.ef* self, std.ef* other)
	{
		ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayds(std.ec* self, lorvirio.cPropertyComment* _Ptr)
	{
		// True only when _Ptr lies in [first, last), the live elements. Unsigned compares, so a
		// pointer past the live range is rejected even if it is still within capacity.
		bool result = ((nuint)(nint)_Ptr < (uint)(*(int*)((nint)self + 8)) && (uint)(*(int*)((nint)self + 4)) <= (nuint)(nint)_Ptr) ? true : false;
		return result;
	}

	internal static unsafe void aydt(std.ec* self, uint _Count)
	{
		// Only reallocates when the spare room is too small; ayeq is reached when size plus _Count
		// would pass the limit from ayen.
		if (ayel(self) < _Count)
		{
			if (ayen(self) - ayem(self) < _Count)
			{
				ayeq(self);
			}
			ayep(self, ayeo(self, ayem(self) + _Count));
		}
	}

	internal static unsafe std.em* aydw(std.em* self)
	{
		return self;
	}

	internal static unsafe std.eo* aydz(std.en* self, std.eo* other)
	{
		ayet(other);
		std.eo* result = other;
		return result;
	}

	internal static unsafe void ayed(std.es* self, std.et* other)
	{
	}

	internal static unsafe std.et* ayee(std.es* self, std.et* other)
	{
		ayey(other);
		std.et* result = other;
		return result;
	}

	internal static unsafe std.ej* aydg(std.ej* self)
	{
		ayud((std.el*)self);
		std.ej* result = self;
		return result;
	}

	internal static unsafe std.ed* aydm(std.ed* self, lorvirio.cPropertyComment* _Parg, std._Container_base12* _Pvector)
	{
		aydo((std.ee*)self, _Parg, _Pvector);
		return self;
	}

	internal static unsafe lorvirio.cPropertyComment* ayef(std.ed* self)
	{
		lorvirio.cPropertyComment* result = ayfa((std.ee*)self);
		return result;
	}

	internal static unsafe std.ed* aydi(std.ed* self)
	{
		ayfb((std.ee*)self);
		std.ed* result = self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayeg(std.ee* self, std.ee* _Right)
	{
		ayfc(self, _Right);
		bool result = ((*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false);
		return result;
	}

	internal static unsafe std.eg* aydn(std.eg* self, std.ea* _Parg, std._Container_base12* _Pvector)
	{
		ayjr((std.fp*)self, _Parg, _Pvector);
		return self;
	}

	internal static unsafe std.eg* aydl(std.eg* self)
	{
		ayjp((std.fp*)self);
		std.eg* result = self;
		return result;
	}

	internal static unsafe lorvirio.cPropertyComment* ayeh(lorvirio.cPropertyComment* _Val)
	{
		lorvirio.cPropertyComment* result = ayga(_Val);
		return result;
	}

	internal static unsafe void ayei(std.ey* self)
	{
		bmmf((std._Container_base12*)self);
	}

	internal static unsafe void ayej(std.ez* self)
	{
		bmmf((std._Container_base12*)self);
	}

	/// <summary>
	/// Layout: +4 first element, +8 one past the last, +12 end of storage; elements are 33 bytes.
	/// This is unused capacity, end of storage minus last.
	/// </summary>
	internal static unsafe uint ayel(std.ec* self)
	{
		uint result = (uint)((*(int*)((nint)self + 12) - *(int*)((nint)self + 8)) / 33);
		return result;
	}

	internal static unsafe uint ayem(std.ec* self)
	{
		// Live element count, last minus first.
		uint result = (uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 33);
		return result;
	}

	internal static unsafe uint ayeo(std.ec* self, uint _Count)
	{
		uint capacity = ayfg(self);
		int grown;
		// Growth adds half the current capacity, unless that would pass the limit from ayen, in
		// which case growth is 0 and _Count alone decides. Example: capacity 10 grows to 15; a
		// request for 20 gets 20.
		if (ayen(self) - capacity / 2 < capacity)
		{
			grown = 0;
		}
		else
		{
			int expanded = (int)(capacity + capacity / 2);
			grown = expanded;
		}
		capacity = (uint)grown;
		// Never return less than requested, so a zero growth or a small half-step still fits
		// _Count.
		if (capacity < _Count)
		{
			capacity = _Count;
		}
		uint result = capacity;
		return result;
	}

	internal static unsafe std.eo* ayet(std.eo* self)
	{
		aydw((std.em*)self);
		return self;
	}

	internal static unsafe void ayeu(std.eo* self, lorvirio.cPropertyComment* _Ptr, uint _Count)
	{
		ayfh((std.em*)self, _Ptr, _Count);
	}

	internal static unsafe std.et* ayey(std.et* self)
	{
		ayfl((std.fc*)self);
		return self;
	}

	internal static unsafe void ayez(std.et* self, std.ea* _Ptr, uint _Count)
	{
		ayfm((std.fc*)self, _Ptr, _Count);
	}

	internal static unsafe void ayfd(std.fa* self)
	{
		aycp((std.eg*)self);
	}

	internal static unsafe std.ef* aydp(std.ef* self)
	{
		ayuf((std._Iterator_base12*)self);
		return self;
	}

	[SpecialName]
	internal static unsafe std.fa* ayfe(std.fa* self, std.fa* other)
	{
		aydn((std.eg*)self, (std.eg*)other);
		return self;
	}

	internal static unsafe uint ayfg(std.ec* self)
	{
		// Total capacity in elements, end of storage minus first.
		uint result = (uint)((*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) / 33);
		return result;
	}

	/// <summary>
	/// The count is ignored; the whole block goes to one delete.
	/// </summary>
	internal static unsafe void ayfh(std.em* self, lorvirio.cPropertyComment* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe lorvirio.cPropertyComment* ayfi(std.eo* self, uint _Count)
	{
		lorvirio.cPropertyComment* result = ayfn((std.em*)self, _Count);
		return result;
	}

	internal static unsafe uint ayfj(std.eo* self)
	{
		uint result = ayfo((std.em*)self);
		return result;
	}

	/// <summary>
	/// Takes over the three pointers, then zeroes them in _Right so only one object owns the buffer
	/// and it is not released twice.
	/// </summary>
	internal static unsafe void ayea(std.ei* self, std.ei* _Right, std.cl tag)
	{
		bmko((std._Container_base12*)self, (std._Container_base12*)_Right);
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
		*(int*)((nint)self + 12) = *(int*)((nint)_Right + 12);
		*(int*)((nint)_Right + 4) = 0;
		*(int*)((nint)_Right + 8) = 0;
		*(int*)((nint)_Right + 12) = 0;
	}

	internal static unsafe std.fc* ayfl(std.fc* self)
	{
		return self;
	}

	internal static unsafe void ayfm(std.fc* self, std.ea* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe lorvirio.cPropertyComment* ayfn(std.em* self, uint _Count)
	{
		lorvirio.cPropertyComment* result = aygg(_Count, null);
		return result;
	}

	internal static unsafe uint ayfo(std.em* _Al)
	{
		uint result = ayfp(_Al);
		return result;
	}

	[SpecialName]
	internal static unsafe std.fc* ayfl(std.fc* self, std.fc* other)
	{
		return self;
	}

	internal static unsafe uint ayfp(std.em* self)
	{
		// Same element bound that aygg enforces for 33-byte elements.
		uint result = 130150524u;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayfr(std.ea* _Left, std.ea* _Right)
	{
		// Equal only when aynx returns exactly 0.
		bool result = ((aynx(_Left, _Right) == 0) ? true : false);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayfs(std.ea* _Left, std.ea* _Right)
	{
		bool result = (ayfr(_Left, _Right) ? false : true);
		return result;
	}

	internal static unsafe std.ff* ayft(std.ff* self, std.ea* value)
	{
		aygh(self, ayrf(value));
		std.ff* result = self;
		return result;
	}

	internal static unsafe lorvirio.cPropertyComment* ayfv(lorvirio.cPropertyComment* _Val)
	{
		lorvirio.cPropertyComment* result = _Val;
		return result;
	}

	internal static unsafe void ayfw(std.eo* self, lorvirio.cPropertyComment* _Ptr, lorvirio.cPropertyComment* value)
	{
		aygl((std.em*)self, _Ptr, aygk(value));
	}

	internal static unsafe void ayfx(std.eo* self, lorvirio.cPropertyComment* _Ptr, lorvirio.cPropertyComment* value)
	{
		aygn((std.em*)self, _Ptr, aygm(value));
	}

	internal static unsafe std.ei* ayfy(std.ei* _Arg)
	{
		std.ei* result = _Arg;
		return result;
	}

	internal static unsafe void ayfz(lorvirio.cPropertyComment* _First, lorvirio.cPropertyComment* _Last, std.eo* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = aygo(_First, _Last);
		ayfz(_First, _Last, _Al, nonscalar_ptr_iterator_tag);
	}

	internal static unsafe lorvirio.cPropertyComment* ayga(lorvirio.cPropertyComment* _Val)
	{
		return _Val;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aygc(std.fc* left, std.fc* right)
	{
		return true;
	}

	internal static unsafe void aygf(std.ea* _First, std.ea* _Last, std.et* _Al)
	{
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = aygr(_First, _Last);
		aygf(_First, _Last, _Al, nonscalar_ptr_iterator_tag);
	}

	internal static unsafe lorvirio.cPropertyComment* aygg(uint _Count, lorvirio.cPropertyComment* hint)
	{
		void* result = null;
		// A zero count returns null without allocating.
		if (_Count != 0)
		{
			// 130150524 * 33 = 4294967292, the largest multiple of 33 that fits in 32 bits, so the
			// byte count below cannot wrap. A larger count leaves result null and goes to bmme.
			if (130150524 >= _Count)
			{
				result = @new(_Count * 33);
			}
			if (result == null)
			{
				bmme();
			}
		}
		lorvirio.cPropertyComment* result2 = (lorvirio.cPropertyComment*)result;
		return result2;
	}

	internal static unsafe std.ff* aygh(std.ff* self, std.ea* _This_arg)
	{
		ayok((std.fg*)self);
		ayhb((std.fj*)self, ayrf(_This_arg));
		return self;
	}

	internal static unsafe std.ff* aygi(std.ff* _Arg)
	{
		return _Arg;
	}

	internal static unsafe lorvirio.cPropertyComment* aygk(lorvirio.cPropertyComment* _Arg)
	{
		lorvirio.cPropertyComment* result = _Arg;
		return result;
	}

	internal static unsafe void aygl(std.em* _Al, lorvirio.cPropertyComment* _Ptr, lorvirio.cPropertyComment* value)
	{
		ayhd(_Al, _Ptr, aygk(value));
	}

	internal static unsafe lorvirio.cPropertyComment* aygm(lorvirio.cPropertyComment* _Arg)
	{
		lorvirio.cPropertyComment* result = _Arg;
		return result;
	}

	internal static unsafe void aygn(std.em* _Al, lorvirio.cPropertyComment* _Ptr, lorvirio.cPropertyComment* value)
	{
		aygs(_Al, _Ptr, aygm(value));
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag aygo(lorvirio.cPropertyComment* first, lorvirio.cPropertyComment* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void ayfz(lorvirio.cPropertyComment* _First, lorvirio.cPropertyComment* _Last, std.eo* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		// _Last must be reachable from _First in whole 33-byte steps, or the loop steps past it
		// and never stops.
		while (_First != _Last)
		{
			ayhe(_Al, _First);
			_First = (lorvirio.cPropertyComment*)((nint)_First + 33);
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag aygr(std.ea* first, std.ea* last)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void aygf(std.ea* _First, std.ea* _Last, std.et* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		// Same rule with 28-byte steps.
		while (_First != _Last)
		{
			ayhk(_Al, _First);
			_First = (std.ea*)((nint)_First + 28);
		}
	}

	internal static unsafe std.ea* aygw(std.et* self, uint _Count)
	{
		std.ea* result = aygx((std.fc*)self, _Count);
		return result;
	}

	internal static unsafe std.ea* aygx(std.fc* self, uint _Count)
	{
		std.ea* result = ayhl(_Count, null);
		return result;
	}

	internal static unsafe uint aygy(std.et* self)
	{
		uint result = aygz((std.fc*)self);
		return result;
	}

	internal static unsafe uint aygz(std.fc* _Al)
	{
		uint result = ayha(_Al);
		return result;
	}

	internal static unsafe uint ayha(std.fc* self)
	{
		// Same element bound that ayhl enforces for 28-byte elements.
		uint result = 153391689u;
		return result;
	}

	internal static unsafe std.fj* ayhb(std.fj* self, std.ea* _Arg)
	{
		*(int*)self = (int)ayrf(_Arg);
		return self;
	}

	internal static unsafe void ayhc(std.fk* self, std.fm* _Ptr, std.piecewise_construct_t* tag, std.ff* firstArgs, std.fg* secondArgs)
	{
		ayhm((std.fo*)self, _Ptr, ayou(tag), aygi(firstArgs), ayos(secondArgs));
	}

	internal static unsafe void ayhe(std.eo* self, lorvirio.cPropertyComment* _Ptr)
	{
		ayhn((std.em*)self, _Ptr);
	}

	internal static unsafe lorvirio.cPropertyComment* ayhf(lorvirio.cPropertyComment* _Src)
	{
		return _Src;
	}

	internal static unsafe lorvirio.cPropertyComment* ayhg(lorvirio.cPropertyComment* _First, lorvirio.cPropertyComment* _Last, lorvirio.cPropertyComment* _Dest, std.eo* _Al)
	{
		lorvirio.cPropertyComment* result = default(lorvirio.cPropertyComment*);
		std._Nonscalar_ptr_iterator_tag nonscalar_ptr_iterator_tag = aygo(_First, _Dest);
		result = ayhp(_First, _Last, _Dest, _Al, ayho(_First), nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Stores the pointer as 32 bits; the layouts here use 4-byte pointers throughout.
	/// </summary>
	internal static unsafe lorvirio.cPropertyComment** ayhh(lorvirio.cPropertyComment** _Dest, lorvirio.cPropertyComment* _Src)
	{
		*(int*)_Dest = (int)_Src;
		lorvirio.cPropertyComment** result = _Dest;
		return result;
	}

	internal static unsafe void ayhk(std.et* self, std.ea* _Ptr)
	{
		ayhs((std.fc*)self, _Ptr);
	}

	internal static unsafe std.ea* ayhl(uint _Count, std.ea* hint)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 153391689 * 28 = 4294967292, so _Count * 28 cannot wrap; the same bound comes back
			// from ayha.
			if (153391689 >= _Count)
			{
				result = @new(_Count * 28);
			}
			if (result == null)
			{
				bmme();
			}
		}
		std.ea* result2 = (std.ea*)result;
		return result2;
	}

	internal static unsafe void ayhm(std.fo* _Al, std.fm* _Ptr, std.piecewise_construct_t* tag, std.ff* firstArgs, std.fg* secondArgs)
	{
		ayht(_Al, _Ptr, ayou(tag), aygi(firstArgs), ayos(secondArgs));
	}

	internal static unsafe void ayhn(std.em* _Al, lorvirio.cPropertyComment* _Ptr)
	{
		ayhu(_Al, _Ptr);
	}

	internal static unsafe lorvirio.cPropertyComment* ayho(lorvirio.cPropertyComment* first)
	{
		lorvirio.cPropertyComment* result = null;
		return result;
	}

	internal static unsafe void ayhs(std.fc* _Al, std.ea* _Ptr)
	{
		ayif(_Al, _Ptr);
	}

	internal static unsafe void ayhx(std.eo* self, lorvirio.cPropertyComment* _Ptr, lorvirio.cPropertyComment* value)
	{
		ayiq((std.em*)self, _Ptr, ayip(value));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayhy(std.fa* _Left, std.fa* _Right)
	{
		bool result = (ayir(_Left, _Right) ? false : true);
		return result;
	}

	internal static unsafe void ayhz(std.fa* self, char* text, uint count)
	{
	}

	internal static unsafe std.ea* ayic(std.ea* _Src)
	{
		std.ea* result = _Src;
		return result;
	}

	internal static unsafe std.ea** ayie(std.ea** _Dest, std.ea* _Src)
	{
		*(int*)_Dest = (int)_Src;
		std.ea** result = _Dest;
		return result;
	}

	internal static unsafe void ayif(std.fc* self, std.ea* _Ptr)
	{
		// Flags 0: the element is destroyed in place and its memory stays with the buffer it lives
		// in.
		ayig(_Ptr, 0u);
	}

	/// <summary>
	/// ayvt always runs; the memory is freed only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ayig(std.ea* self, uint flags)
	{
		ayvt(self);
		if ((flags & 1u) != 0)
		{
			delete(self);
		}
		void* result = self;
		return result;
	}

	internal static unsafe int ayii(std.eg* self, std.fp* _Right)
	{
		int result = ayik((std.fp*)self, _Right);
		return result;
	}

	internal static unsafe int ayik(std.fp* self, std.fp* _Right)
	{
		ayjx(self, _Right);
		int result = (*(int*)((nint)self + 8) - *(int*)((nint)_Right + 8)) / 28;
		return result;
	}

	internal static unsafe std.ff* ayil(std.ff* self, std.ff* _Right)
	{
		ayok((std.fg*)self, ayos(ayiu(_Right)));
		ayhb((std.fj*)self, ayix((std.ea*)*(int*)_Right));
		return self;
	}

	internal static unsafe lorvirio.cPropertyComment* ayip(lorvirio.cPropertyComment* _Arg)
	{
		lorvirio.cPropertyComment* result = _Arg;
		return result;
	}

	internal static unsafe void ayiq(std.em* _Al, lorvirio.cPropertyComment* _Ptr, lorvirio.cPropertyComment* value)
	{
		ayiz(_Al, _Ptr, ayip(value));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayir(std.fa* _Left, std.fa* _Right)
	{
		bool result = ayja(_Left, _Right);
		return result;
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag ayis(std.fa* first, std.ea** dest)
	{
		std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe std.fg* ayiu(std.ff* self)
	{
		std.fg* result = (std.fg*)self;
		return result;
	}

	internal static unsafe std.ea* ayiv(std.fa* self)
	{
		std.ea* result = ayny(aydk((std.eg*)self));
		return result;
	}

	internal static unsafe std.fa* ayiw(std.fa* self)
	{
		aydl((std.eg*)self);
		std.fa* result = self;
		return result;
	}

	internal static unsafe std.ea* ayix(std.ea* _Arg)
	{
		std.ea* result = _Arg;
		return result;
	}

	internal static unsafe void ayjd(std.et* self, std.ea* _Ptr, std.ea* value)
	{
		ayjh((std.fc*)self, _Ptr, ayrf(value));
	}

	internal static unsafe std.ff* ayje(std.ff* _Arg)
	{
		std.ff* result = _Arg;
		return result;
	}

	internal static unsafe std.ea* ayjf(std.ff* _Tuple)
	{
		return ayix((std.ea*)*(int*)_Tuple);
	}

	internal static unsafe void ayjh(std.fc* _Al, std.ea* _Ptr, std.ea* value)
	{
		ayjj(_Al, _Ptr, ayrf(value));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayji(std.fa* _Left, std.fa* _Right)
	{
		bool result = ayjk(_Left, _Right);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayjl(std.fp* self, std.fp* _Right)
	{
		ayjx(self, _Right);
		bool result = (((uint)(*(int*)((nint)self + 8)) < (uint)(*(int*)((nint)_Right + 8))) ? true : false);
		return result;
	}

	internal static unsafe std.ea* ayjm(std.ea* self, std.ea* _Right)
	{
		std.ea* result = aymf(self, _Right);
		return result;
	}

	internal static unsafe std.ea* ayjm(std.ea* self, sbyte* _Ptr)
	{
		std.ea* result = aymf(self, _Ptr);
		return result;
	}

	internal static unsafe void ayjn(std.ea* self, uint _Newcap)
	{
		// Requests below the current size (+20) or equal to the capacity (+24) do nothing.
		if ((uint)(*(int*)((nint)self + 20)) <= _Newcap && *(int*)((nint)self + 24) != (int)_Newcap)
		{
			// The size is kept before ayvr so aywq can restore it after the storage changes.
			uint size = (uint)(*(int*)((nint)self + 20));
			if (ayvr(self, _Newcap, true))
			{
				aywq(self, size);
			}
		}
	}

	internal static unsafe std.hr* ayjo(std.hr* self)
	{
		aywd((std.kw*)self);
		return self;
	}

	internal static unsafe std.hs* ayjq(std.hs* self)
	{
		ayuf((std._Iterator_base12*)self);
		return self;
	}

	[SpecialName]
	internal static unsafe std.hs* ayjq(std.hs* self, std.hs* other)
	{
		ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)other);
		return self;
	}

	internal static unsafe void ayjv(std.hs* self)
	{
		ayum((std._Iterator_base12*)self);
	}

	internal static unsafe void ayjw(std.fp* self)
	{
		ayjv((std.hs*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayjy(std.fp* self, std.fp* _Right)
	{
		ayjx(self, _Right);
		bool result = ((*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8)) ? true : false);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayjz(std.fp* self, std.fp* _Right)
	{
		bool result = (ayjy(self, _Right) ? false : true);
		return result;
	}

	/// <summary>
	/// azxe runs on the object before its memory is freed, never after.
	/// </summary>
	internal static unsafe void ayka(void* p)
	{
		azxe((lorvirio.IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void aykc(lorvirio.hu* self)
	{
	}

	internal unsafe static byte aykd(lorvirio.hu* self)
	{
		byte result = 1;
		return result;
	}

	internal static unsafe void aykg(lorvirio.ISerialize* self)
	{
		azxu((lorvirio.IGarbageCollectable*)self);
	}

	internal static unsafe void aykh(lorvirio.hu* self)
	{
		aykg((lorvirio.ISerialize*)self);
	}

	internal static unsafe void ayki(lorvirio.s_int32* self)
	{
		aykh((lorvirio.hu*)self);
	}

	internal static unsafe void aykj(void* p)
	{
		azxe((lorvirio.IGarbageCollectable*)p);
		delete(p);
	}

	internal unsafe static void aykl(lorvirio.s_int32* self)
	{
	}

	internal unsafe static byte aykm(lorvirio.s_int32* self)
	{
		byte result = 1;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayko(lorvirio.ISerialize* self, _xmlNode** _xnode, sbyte* _nodeName)
	{
		bool result = false;
		return result;
	}

	/// <summary>
	/// Base fields are written first, then the 4 bytes at offset 6; aykr must read in the same
	/// order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aykp(lorvirio.hu* self, lorvirio.cSerializeBuffer* sb)
	{
		azyg((lorvirio.ISerialize*)self, sb);
		azyl(sb, (void*)((nint)self + 6), 4u);
		bool result = true;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aykr(lorvirio.hu* self, lorvirio.cSerializeBuffer* sb)
	{
		bool result = default(bool);
		byte baseResult = azyh((lorvirio.ISerialize*)self, sb);
		// Only an exact 1 from the base read continues; otherwise the 4-byte field is left
		// untouched and false is returned.
		if (baseResult == 1)
		{
			result = azym(sb, (void*)((nint)self + 6), 4u);
			return result;
		}
		result = false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ayks(lorvirio.ISerialize* self, _xmlNode** _xnode)
	{
		bool result = false;
		return result;
	}

	/// <summary>
	/// +56 is the high-water mark of written data and +60 holds the state flags; both are reset
	/// before anything else.
	/// </summary>
	internal static unsafe void ayku(std.il* self, sbyte* _Ptr, uint _Count, int _State)
	{
		*(int*)((nint)self + 56) = 0;
		*(int*)((nint)self + 60) = _State;
		// With both 2 and 4 set neither side is used, so no copy of _Ptr is made.
		if (_Count != 0 && (*(int*)((nint)self + 60) & 6) != 6)
		{
			sbyte* ptr = ayvk((std.jm*)((nint)self + 64), _Count);
			aywl(ptr, _Ptr, _Count);
			*(int*)((nint)self + 56) = (int)((nint)ptr + (nint)_Count);
			// Bit 4 is set when the mode lacked bit 1 (see aykv); only without it is the read area
			// set up over the copy.
			if ((*(int*)((nint)self + 60) & 4) == 0)
			{
				bmkx((std.ih*)self, ptr, ptr, (sbyte*)((nint)ptr + (nint)_Count));
			}
			if ((*(int*)((nint)self + 60) & 2) == 0)
			{
				sbyte* second;
				// Bits 0x18 come from mode bits 8 and 4; either one starts the write position at
				// the end of the copy instead of its start.
				if ((*(int*)((nint)self + 60) & 0x18) != 0)
				{
					second = (sbyte*)((nint)ptr + (nint)_Count);
				}
				else
				{
					second = ptr;
				}
				bmku((std.ih*)self, ptr, second, (sbyte*)((nint)ptr + (nint)_Count));
				// When no read area exists, one is still set with a null current pointer and empty
				// range.
				if (bmlv((std.ih*)self) == null)
				{
					bmkx((std.ih*)self, ptr, null, ptr);
				}
			}
			*(int*)((nint)self + 60) |= 1;
		}
	}

	/// <summary>
	/// Turns a mode into state bits. Example: mode 3 gives 0; mode 1 gives 2; mode 10 gives 12.
	/// </summary>
	internal static unsafe int aykv(std.il* self, int _Mode)
	{
		int flags = 0;
		if ((_Mode & 1) == 0)
		{
			flags |= 4;
		}
		if ((_Mode & 2) == 0)
		{
			flags |= 2;
		}
		if ((_Mode & 8) != 0)
		{
			flags |= 8;
		}
		if ((_Mode & 4) != 0)
		{
			flags |= 0x10;
		}
		int result = flags;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool aylc(sbyte* _Left, sbyte* _Right)
	{
		// Compares single characters as signed values.
		bool result = (((int)(*_Left) == (int)(*_Right)) ? true : false);
		return result;
	}

	/// <summary>
	/// The result never equals ayme(): a value equal to it is replaced by 1, or by 0 when ayme()
	/// itself is 0.
	/// </summary>
	internal static unsafe int ayld(int* _Meta)
	{
		int result;
		if (*_Meta != ayme())
		{
			result = *_Meta;
		}
		else
		{
			int substitute;
			if (ayme() == 0)
			{
				substitute = 1;
			}
			else
			{
				substitute = 0;
			}
			result = substitute;
		}
		return result;
	}

	/// <summary>
	/// With no read area, or nothing readable and no newer written data, the result is ayme().
	/// </summary>
	internal static unsafe int aylf(std.il* self)
	{
		int result;
		if (bmlv((std.ih*)self) == null)
		{
			result = ayme();
		}
		else if (bmlv((std.ih*)self) < bmlw((std.ih*)self))
		{
			result = aymd(bmlv((std.ih*)self));
		}
		else if ((*(int*)((nint)self + 60) & 4) != 0 || bmlt((std.ih*)self) == null || (nuint)(nint)bmlt((std.ih*)self) <= (nuint)(nint)bmlv((std.ih*)self) && (uint)(*(int*)((nint)self + 56)) <= (nuint)(nint)bmlv((std.ih*)self))
		{
			result = ayme();
		}
		else
		{
			// The high-water mark at +56 only ever moves up, to the current write position.
			if ((uint)(*(int*)((nint)self + 56)) < (nuint)(nint)bmlt((std.ih*)self))
			{
				*(int*)((nint)self + 56) = (int)bmlt((std.ih*)self);
			}
			// The read end is widened to the high-water mark so data written since the last read
			// becomes readable.
			bmkx((std.ih*)self, bmlx((std.ih*)self), bmlv((std.ih*)self), (sbyte*)*(int*)((nint)self + 56));
			result = aymd(bmlv((std.ih*)self));
		}
		return result;
	}

	internal static unsafe sbyte aylg(int* _Meta)
	{
		sbyte result = (sbyte)(*_Meta);
		return result;
	}

	/// <summary>
	/// A position is the sum of the two 64-bit fields at +0 and +8.
	/// </summary>
	internal static unsafe long ayli(std.ja* self)
	{
		long result = *(long*)self + *(long*)((nint)self + 8);
		return result;
	}

	/// <summary>
	/// Puts the whole offset in the first field and zeroes the second and the 32-bit field at +16,
	/// so aylj(x).ayli() == _Off.
	/// </summary>
	internal static unsafe std.ja* aylj(std.ja* self, long _Off)
	{
		*(long*)self = _Off;
		*(long*)((nint)self + 8) = 0L;
		*(int*)((nint)self + 16) = 0;
		return self;
	}
}
