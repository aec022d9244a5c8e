/*
 * Provides helpers for a doubly linked list of s_data pointers, allocate and destroy routines for
 * garbage-collectable objects, and fixed-result crypto, network, diagnostic and rack functions.
 * The list helpers are forwarding chains: a call on an outer wrapper type casts self to the next
 * type inward and passes its arguments on until one helper does the work, so an outer call returns
 * what the innermost returns. Allocators pass fresh memory to azxd, and destructor helpers pass
 * the object to azxe before delete, so the two form a matched pair around each object's lifetime.
 * Most system and hardware functions return a constant and do not read their arguments.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Casts self to std.akg and forwards to bejq, with _Val first passed through bejr.
	/// </summary>
	internal static void bejs(std.akh* self, std.ake** _Ptr, std.ake** _Val)
	{
		bejq((std.akg*)self, _Ptr, bejr(_Val));
	}
	/// <summary>
	/// Passes _Val through bejy, which returns the same pointer, before handing it to beju.
	/// </summary>
	internal static void bejv(std.akg* _Al, lorvirio.s_data** _Ptr, lorvirio.s_data** _Val)
	{
		beju(_Al, _Ptr, bejy(_Val));
	}
	/// <summary>
	/// Does the same forwarding as bejv but starts from the std.akh wrapper, so _Val goes through
	/// bejy twice; each pass returns it unchanged.
	/// </summary>
	internal static void bejw(std.akh* self, lorvirio.s_data** _Ptr, lorvirio.s_data** _Val)
	{
		bejv((std.akg*)self, _Ptr, bejy(_Val));
	}
	/// <summary>
	/// Returns the pointer it is given, so any chain of bejy calls leaves the value as it was.
	/// </summary>
	internal static lorvirio.s_data** bejy(lorvirio.s_data** _Arg)
	{
		lorvirio.s_data** _Arg2 = _Arg;
		return _Arg2;
	}
	/// <summary>
	/// Returns a fixed maximum element count that does not depend on self; beka and bekb reach the
	/// same value through casts.
	/// </summary>
	internal static uint bejz(std.akg* self)
	{
		uint _Count_Ref = 357913941U;
		return _Count_Ref;
	}
	internal static uint beka(std.akg* _Al)
	{
		uint _Count_Ref = bejz(_Al);
		return _Count_Ref;
	}
	internal static uint bekb(std.akh* self)
	{
		uint _Count_Ref = beka((std.akg*)self);
		return _Count_Ref;
	}
	/// <summary>
	/// Sets the iterator's node first and then hands the owning list to azso, so the node is
	/// already set when azso runs.
	/// </summary>
	internal static std.cb* bekf(std.cb* self, std.ake* _Pnode, std.akf* _Plist)
	{
		self->_Mynode = _Pnode;
		azso((std._Iterator_base0*)self, (void*)_Plist);
		return self;
	}
	internal static std.cu* bekg(std.cu* self, std.ake* _Pnode, std.akf* _Plist)
	{
		bekf((std.cb*)self, _Pnode, _Plist);
		return self;
	}
	/// <summary>
	/// Builds the iterator on _Myhead, the sentinel that bemb links to itself and stops its walk
	/// at, so the result marks the position after the last element; _Result is filled in place and
	/// returned.
	/// </summary>
	internal static std.cu* bekh(std.aka* self, std.cu* _Result)
	{
		bekg(_Result, self->_Myhead, (std.akf*)self);
		return _Result;
	}
	internal static void bekn(std.akf* self)
	{
		bmmf((std._Container_base12*)self);
	}
	internal static void bekr(std.akb* self)
	{
		bekq((std.akd*)self);
	}
	/// <summary>
	/// Clearing the list is done entirely by bemb.
	/// </summary>
	internal static void beks(std.aka* self)
	{
		bemb(self);
	}
	internal static std.akk* bekv(std.akk* self)
	{
		beku((std.akl*)self);
		return self;
	}
	internal static std.akm* bekw(std.akm* self, std.akm* _Right)
	{
		ayue((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
		return self;
	}
	/// <summary>
	/// Copies the base iterator state through bekw first and then the node pointer, so both parts
	/// of self match _Right afterwards; returns self so calls can be chained.
	/// </summary>
	internal static std.akl* bekx(std.akl* self, std.akl* _Right)
	{
		bekw((std.akm*)self, (std.akm*)_Right);
		self->_Ptr = _Right->_Ptr;
		return self;
	}
	internal static std.akk* beky(std.akk* self, std.akk* _Right)
	{
		bekx((std.akl*)self, (std.akl*)_Right);
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal static std.akm* bela(std.akm* self, std.akm* _Right)
	{
		ayuf((std._Iterator_base12*)self, (std._Iterator_base12*)_Right);
		return self;
	}
	[System.Runtime.CompilerServices.SpecialName]
	internal static std.akk* bekv(std.akk* self, std.akk* _Right)
	{
		beku((std.akl*)self, (std.akl*)_Right);
		return self;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool belc(std.akk* self, std.akk* _Right)
	{
		return !belb(self, _Right);
	}
	internal static std.akm* bela(std.akm* self)
	{
		ayuf((std._Iterator_base12*)self);
		return self;
	}
	/// <summary>
	/// Builds the iterator on _Pnode within _Plist by forwarding to beku; beld reaches the same
	/// call from std.akn.
	/// </summary>
	internal static std.akk* bekv(std.akk* self, std.ake* _Pnode, std.akf* _Plist)
	{
		beku((std.akl*)self, _Pnode, _Plist);
		return self;
	}
	internal static std.akn* beld(std.akn* self, std.ake* _Pnode, std.akf* _Plist)
	{
		bekv((std.akk*)self, _Pnode, _Plist);
		return self;
	}
	internal static void bele(std.akm* self)
	{
		ayum((std._Iterator_base12*)self);
	}
	internal static void belf(std.akl* self)
	{
		bele((std.akm*)self);
	}
	internal static void belg(std.akk* self)
	{
		belf((std.akl*)self);
	}
	internal static void belh(std.akn* self)
	{
		belg((std.akk*)self);
	}
	/// <summary>
	/// Reinterprets the node address as the address of its first field, which bemb reads and writes
	/// as the forward link; the node layout must keep that link first.
	/// </summary>
	internal static std.ake** belk(std.ake* _Pnode)
	{
		std.ake** _Ptr_Ref = (std.ake**)_Pnode;
		return _Ptr_Ref;
	}
	/// <summary>
	/// Destroying an element does nothing: the elements are raw pointers, and the objects they
	/// point to are not released here.
	/// </summary>
	internal static void bell(std.akg* self, std.ake** _Ptr)
	{}
	internal static void belm(std.akg* _Al, std.ake** _Ptr)
	{
		bell(_Al, _Ptr);
	}
	internal static void beln(std.akh* self, std.ake** _Ptr)
	{
		belm((std.akg*)self, _Ptr);
	}
	internal static std.ake** belo(std.ake** _Val)
	{
		std.ake** _Arg = _Val;
		return _Arg;
	}
	/// <summary>
	/// Returns the address of the node's _Prev field, which bemb uses as the backward link.
	/// </summary>
	internal static std.ake** belp(std.ake* _Pnode)
	{
		std.ake** _Prev_Ref = (std.ake**)(&_Pnode->_Prev);
		return _Prev_Ref;
	}
	internal static void belq(std.akg* self, lorvirio.s_data** _Ptr)
	{}
	internal static void belr(std.akg* _Al, lorvirio.s_data** _Ptr)
	{
		belq(_Al, _Ptr);
	}
	internal static void bels(std.akh* self, lorvirio.s_data** _Ptr)
	{
		belr((std.akg*)self, _Ptr);
	}
	internal static lorvirio.s_data** belt(lorvirio.s_data** _Val)
	{
		lorvirio.s_data** _Arg = _Val;
		return _Arg;
	}
	/// <summary>
	/// Returns the address of the node's _Myval field viewed as an s_data pointer slot.
	/// </summary>
	internal static lorvirio.s_data** belu(std.ake* _Pnode)
	{
		lorvirio.s_data** _Ptr_Ref = (lorvirio.s_data**)(&_Pnode->_Myval);
		return _Ptr_Ref;
	}
	/// <summary>
	/// Frees the node with delete and ignores _Count, so each call releases a single allocation.
	/// </summary>
	internal static void belv(std.akg* self, std.ake* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}
	internal static void belw(std.akh* self, std.ake* _Ptr, uint _Count)
	{
		belv((std.akg*)self, _Ptr, _Count);
	}
	/// <summary>
	/// Returns the allocator itself; belz likewise returns _Al and ignores self.
	/// </summary>
	internal static std.akg* belx(std.akg* self)
	{
		return self;
	}
	internal static std.akh* bely(std.akh* self)
	{
		belx((std.akg*)self);
		return self;
	}
	internal static std.akh* belz(std.akd* self, std.akh* _Al)
	{
		bely(_Al);
		return _Al;
	}
	/// <summary>
	/// Empties the list but keeps the sentinel. After belj, the chain is detached by linking
	/// _Myhead to itself in both directions and zeroing _Mysize, so the list is valid and empty
	/// before any node is freed. The loop then walks the detached chain from its former first node.
	/// It reads each successor before bema frees the current node, because the link cannot be read
	/// after that. The chain is circular, so the walk ends back at _Myhead; on an empty list the
	/// first node is already _Myhead and nothing is freed.
	/// </summary>
	internal static void bemb(std.aka* self)
	{
		belj(self, self, 0);
		var _Fa = (self->_Myhead);
		// Saves the first node before the sentinel's links are overwritten; without it the
		// detached chain could not be reached.
		std.ake* _Ptr = *(belk(_Fa));
		var _Fa2 = (self->_Myhead);
		*(belk(_Fa2)) = self->_Myhead;
		var _Fa3 = (self->_Myhead);
		*(belp(_Fa3)) = self->_Myhead;
		self->_Mysize = 0U;
		for (std.ake* _Pnode = _Ptr; _Pnode != self->_Myhead; _Pnode = _Ptr)
		{
			_Ptr = *(belk(_Pnode));
			bema((std.akb*)self, _Pnode);
		}
	}
	#region Destructors
	/// <summary>
	/// Passes the object to azxe and only then deletes it, because its memory cannot be read after
	/// delete; the cast requires the object to begin with the IGarbageCollectable layout. Every
	/// destructor helper below repeats these two steps.
	/// </summary>
	internal static void beme(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemf(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemg(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemh(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemi(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemj(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemk(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void beml(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemm(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemn(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bemo(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region clContructCA
	/// <summary>
	/// Returns the constant 1 for a ccRootCaCert without reading self; the matching bemz does
	/// nothing.
	/// </summary>
	internal static byte bemy(cryptIO.ccRootCaCert* self)
	{
		return 1;
	}
	internal static void bemz(cryptIO.ccRootCaCert* self)
	{}
	#endregion
	#region ccUpdaterStrategy
	internal static void bena(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region Security
	/// <summary>
	/// Copies the three strings into the context at byte offsets 6, 40 and 74, which are 34 bytes
	/// apart; these offsets must match the context's layout. Returns true once all three copies are
	/// made.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool benj(cryptIO.ccSecurityContext* self, std.ea* _username, std.ea* _password, std.ea* _role)
	{
		azyv((lorvirio.s_string*)((byte*)self + 6), _username);
		azyv((lorvirio.s_string*)((byte*)self + 40), _password);
		azyv((lorvirio.s_string*)((byte*)self + 74), _role);
		return (true);
	}
	internal static byte benl(cryptIO.ccSecurityContext* self)
	{
		return 1;
	}
	internal static void benm(cryptIO.ccSecurityContext* self)
	{}
	internal static void benp(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region SignHash
	internal static byte benx(cryptIO.ccSignHash* self)
	{
		return 1;
	}
	internal static void beny(cryptIO.ccSignHash* self)
	{}
	internal static void beob(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region SmartCard 
	#region SmCsr
	internal static byte bepb(cryptIO.ccSmGenerateWanCsr* self)
	{
		return 1;
	}
	internal static void bepc(cryptIO.ccSmGenerateWanCsr* self)
	{}
	#endregion
	#region smCert
	/// <summary>
	/// Returns 2 for ccSmCert, whereas most cryptIO types here return 1.
	/// </summary>
	internal static byte bepe(cryptIO.ccSmCert* self)
	{
		return 2;
	}
	internal static void bepf(cryptIO.ccSmCert* self)
	{}
	#endregion
	#region ccSmCSR
	internal static byte beph(cryptIO.ccSmCsr* self)
	{
		return 1;
	}
	internal static void bepi(cryptIO.ccSmCsr* self)
	{}
	#endregion
	#region ccSmGenerateGzCsr
	/// <summary>
	/// Also returns 2, like bepe for ccSmCert.
	/// </summary>
	internal static byte bepk(cryptIO.ccSmGenerateGzCsr* self)
	{
		return 2;
	}
	internal static void bepl(cryptIO.ccSmGenerateGzCsr* self)
	{}
	#endregion
	#region ccSmCertCheck
	/// <summary>
	/// Reads the cData located 180 bytes into the ccSmCert (174 plus 6) and reports true when bllw
	/// gives a nonzero value for it, so 0 gives false and 1 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bepm(cryptIO.ccSmCert* self)
	{
		return (bllw((lorvirio.cData*)((byte*)self + 174 + 6)) > 0U);
	}
	#endregion
	internal static void bepn(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bepo(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bepp(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void bepq(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region clAuth
	internal static byte beqg(cryptIO.ccUserAuthorization* self)
	{
		return 1;
	}
	internal static void beqh(cryptIO.ccUserAuthorization* self)
	{}
	/// <summary>
	/// Returns 2 for ccUser, while ccUserAuthorization returns 1.
	/// </summary>
	internal static byte beqj(cryptIO.ccUser* self)
	{
		return 2;
	}
	internal static void beqk(cryptIO.ccUser* self)
	{}
	internal static void beql(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	internal static void beqo(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region UpdateSignaturePrivateVerifyPublic
	internal static byte berd(cryptIO.ccUpdateSignaturVerify* self)
	{
		return 1;
	}
	internal static void bere(cryptIO.ccUpdateSignaturVerify* self)
	{}
	#endregion
	#region WakeupSignatureTestPrivateVerifyPublic
	internal static byte berg(cryptIO.ccWakeUpSignaturVerify* self)
	{
		return 1;
	}
	internal static void berh(cryptIO.ccWakeUpSignaturVerify* self)
	{}
	internal static void beri(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	/// <summary>
	/// Writes the byte at v to offset 6 inside the s_uint8 object, the same base offset that benj
	/// and bepm add, and returns self so calls can be chained.
	/// </summary>
	internal static lorvirio.s_uint8* bmuf(lorvirio.s_uint8* self, byte* v)
	{
		*((byte*)self + 6) = *(v);
		return self;
	}
	#endregion
	internal static void berj(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#region	Virtual methodes ccUpdateStrategy
	internal static void besr()
	{}
	#endregion
	#region	Virtual methodes ccSecurityStrategy
	internal static void bess()
	{}
	#endregion
	#region allgemeine eigene new
	internal static void* beve(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevg(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevi(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevk(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevm(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevo(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevq(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevs(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevu(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevw(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bevy(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewa(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewc(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewe(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewg(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewi(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewk(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewm(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewo(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewq(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bews(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewu(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* beww(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bewy(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexa(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexc(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexe(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexg(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexi(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexk(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	internal static void* bexm(uint n)
	{
		void* _Ptr = @new(n);
		azxd(((lorvirio.IGarbageCollectable*)_Ptr));
		return _Ptr;
	}
	#endregion
	#region Virtual method from ccBaseEventStrategy
	/// <summary>
	/// Returns 4 for ccEvent, unlike the 1 or 2 that the cryptIO types return.
	/// </summary>
	internal static byte bexu(eventIO.ccEvent* self)
	{
		return 4;
	}
	internal static void bexv(eventIO.ccEvent* self)
	{}
	internal static void bexw(void* p)
	{
		azxe(((lorvirio.IGarbageCollectable*)p));
		delete(p);
	}
	#endregion
	#region Systemfunktionen
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bexz()
	{
		return (true);
	}
	internal static void beya()
	{}
	/// <summary>
	/// Look for substring _tofind in string _searchstring and returns
	/// true if it was found
	/// </summary>
	/// <returns>Substring foundet or not </returns>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bezp(std.ea* _searchstring, std.ea* _tofind)
	{
		// aycq searches from position 0 and signals no match with uint.MaxValue, so any other
		// result counts as found, including 0 for a match at the very start.
		return aycq(_searchstring, _tofind, 0U) != uint.MaxValue;
	}
	/// <summary>
	/// Returns 0 without using fd, address or value.
	/// </summary>
	internal static int bezq(int fd, byte address, byte value)
	{
		return 0;
	}
	/// <summary>
	/// Returns 0 whatever register is asked for.
	/// </summary>
	internal static byte bezr(int fd, byte address)
	{
		return 0;
	}
	/// <summary>
	/// Returns 1; bfbq reads this value as its status.
	/// </summary>
	internal static int bezs()
	{
		return 1;
	}
	/// <summary>
	/// Returns true and leaves the message, socket, descriptor set and error text as they were.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bezx(hal.NtpControlMessageHeader* _ntpmsg, sockaddr_in* _sock, int* sd, fd_set* fds, std.ea* _errortext)
	{
		return (true);
	}
	#region NTP
	internal static void bfac(std.eh* _ntpParams)
	{
	}
	/// <summary>
	/// Returns 0 and writes none of the three output pointers, so they keep the caller's values.
	/// </summary>
	internal static int bfad(int* _offsetNow_ms, uint* _nextPoll_s, int* _frequency_ppm, ushort _ntp_port, uint _maxOffset)
	{
		return 0;
	}
	internal static int bfae()
	{
		return 0;
	}
	internal static int bfaf()
	{
		return 0;
	}
	#endregion
	#region Diagnosefunktionen
	/// <summary>
	/// Returns true for any LED number and state.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfah(int _led, [MarshalAs(UnmanagedType.U1)] bool _on)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfai(int _led)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	/// <summary>
	/// Dummy function for soft watchdog
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfaj()
	{
		return (true);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfak(int _led, std.ea* _delayofftime_ms, std.ea* _delayontime_ms)
	{
		return (true);
	}
	/// <summary>
	/// Returns 0 and leaves _ipv4addr unchanged; bfam, bfan and bfao behave the same way for their
	/// own output string.
	/// </summary>
	internal static int bfal(std.ea* _ethname, std.ea* _ipv4addr)
	{
		return 0;
	}
	internal static int bfam(std.ea* _ethname, std.ea* _macaddr)
	{
		return 0;
	}
	internal static int bfan(std.ea* _ethname, std.ea* _netmask)
	{
		return 0;
	}
	internal static int bfao(std.ea* _ethname, std.ea* _broadcast)
	{
		return 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfap(std.ea* _SetRemove, std.ea* _gateway, std.ea* _errortext)
	{
		return (true);
	}
	internal static int bfas(std.ea* _ethname, [MarshalAs(UnmanagedType.U1)] bool _ipupdown)
	{
		return 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfau(std.ea* _ethname)
	{
		// _retval starts as false but is set to true before the return, so the result is true for
		// any interface name.
		bool
			_retval = false;
		_retval = (true);
		return (bool)(_retval);
	}
	internal static int bfaw(std.ea* _ethname, std.ea* _netmask)
	{
		return 0;
	}
	internal static int bfax(std.ea* _ethname, std.ea* _broadcast)
	{
		return 0;
	}
	internal static int bfay(std.ea* _ethname, std.ea* _gateway)
	{
		return 0;
	}
	internal static int bfba()
	{
		return 0;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbb([MarshalAs(UnmanagedType.U1)] bool onoff, std.ea* _modell)
	{
		return (true);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbc([MarshalAs(UnmanagedType.U1)] bool onoff)
	{
		return (true);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbd()
	{
		return false;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbe()
	{
		return false;
	}
	/// <summary>
	/// Returns false for any port number and state.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbg(uint portnr, [MarshalAs(UnmanagedType.U1)] bool onoff)
	{
		bool
			_retval = false;
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbh()
	{
		return (true);
	}
	/// <summary>
	/// Returns false, while bfbl and bfbn with the same parameters return true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbk(std.ea* _device, ushort _port, std.ea* _protokoll, std.ea* _errortext, std.ea* _chain)
	{
		bool
			_retval = false;
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbl(std.ea* _device, ushort _port, std.ea* _protokoll, std.ea* _errortext, std.ea* _chain)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbn(std.ea* _device, ushort _port, std.ea* _protokoll, std.ea* _errortext, std.ea* _chain)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfbq()
	{
		bool
			_retval = false;
		int
			wasok;
		// bezs returns 1 here, so the else branch runs; both branches set false, so the result is
		// false whatever bezs gives.
		wasok = (int)bezs();
		if (wasok < 0 )
		{
			_retval = false;
		}
		else
		{
			_retval = (bool)(false);
		}
		return (bool)(_retval);
	}
	#endregion
	#region Rack/Settingsfunktionen
	/// <summary>
	/// Writes zero into the caller's byte and reports success; the pointer must be valid and
	/// writable, since it is written directly.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfcf(byte* byte_bootregister)
	{
		bool
			_retval = false;
		// initialize bits in eeprom boot register to a default 0
		(*(byte_bootregister)) = (byte)0;
		_retval = (true);
		return (bool)(_retval);
	}
	/// <summary>
	/// Accepts the byte and returns true without storing it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfcg(byte byte_bootregister)
	{
		bool
			_retval = false;
		_retval = (true);
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfco(std.ea* _pathfilename)
	{
		bool
			_result = true;
		return (bool)(_result);
	}
	/// <summary>
	/// Returns 123456 as the size for any type and path; the initial 0 is overwritten before the
	/// return.
	/// </summary>
	internal static long bfcp(std.ea* _typ, std.ea* _pathfilename)
	{
		long
			_filesize = (long)0;
		_filesize = (long)(123456);
		return (long)(_filesize);
	}
	internal static int bfct()
	{
		int
			rev;
		rev = 1;
		return (int)(rev);
	}
	internal static int bfcu()
	{
		int
			hwversion;
		hwversion = (int)(1);
		return (int)(hwversion);
	}
	/// <summary>
	/// Returns 100 for every caller; bfcw returns the same value for any network device.
	/// </summary>
	internal static uint bfcv()
	{
		uint
			_availablepower = (uint)0;
		_availablepower = (uint)(100);
		return (uint)(_availablepower);
	}
	internal static uint bfcw(std.ea* _netDevice)
	{
		uint
			_availablepower = (uint)0;
		_availablepower = (uint)(100);
		return (uint)(_availablepower);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfcx()
	{
		bool
			_retval = false;
		_retval = (bool)(false);
		return (bool)(_retval);
	}
	/// <summary>
	/// Returns 1160, the same value that bfda and bfdb divide by, so both reach their full-scale
	/// result from it.
	/// </summary>
	internal static int bfcz()
	{
		int
			availableHeat = (int)0;
		availableHeat = (int)(1160);
		return (int)(availableHeat);
	}
	/// <summary>
	/// Scales the bfcz reading so that 1160 maps to 4240. It multiplies before dividing so the
	/// integer result is not truncated early: 1160 gives 1160*4240/1160 = 4240, and 580 gives 2120.
	/// A zero or negative reading leaves the default of 1.
	/// </summary>
	internal static uint bfda()
	{
		int
			_retval;
		uint
			_percent = (uint)1;
		_retval = (int)bfcz();
		if (_retval > 0 )
		{
			_percent = (uint)(_retval * 4240 / 1160);
		}
		return (uint)(_percent);
	}
	/// <summary>
	/// Converts the bfcz reading to a percentage of 1160, multiplying first so integer division
	/// does not truncate early: 1160 gives 100, 580 gives 50 and 0 gives 0. Only a negative reading
	/// keeps the default of 0, whereas bfda also skips zero and defaults to 1.
	/// </summary>
	internal static uint bfdb()
	{
		int
			_retval;
		uint
			_percent = (uint)0;
		_retval = (int)bfcz();
		if (_retval >= 0 )
		{
			_percent = (uint)(_retval * 100 / 1160);
		}
		return (uint)(_percent);
	}
	/// <summary>
	/// Writes an offset of -288 ms and a frequency of 16 ppm, then returns true. _nextPoll_s is not
	/// written, so it keeps the caller's value, and _port and _maxOffset_ms are not read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdc(int* _offsetNow_ms, uint* _nextPoll_s, int* _frequency_ppm, ushort _port, uint _maxOffset_ms)
	{
		(*(_offsetNow_ms)) = (int)(-288);
		(*(_frequency_ppm)) = (int)(16);
		bool _retval = (true);
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfde(int bitnr)
	{
		// all bits in eeprom boot register are logically not set (0)
		bool
			_value = false;
		return (bool)(_value);
	}
	/// <summary>
	/// Returns true without storing _value for bitnr.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdf(int bitnr, [MarshalAs(UnmanagedType.U1)] bool _value)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	/// <summary>
	/// Rebuilds the boot byte bit by bit from bfde, with bit 0 as the least significant bit; if
	/// bits 0 and 3 were reported set, the byte would end as 1|8 = 9. Since bfde reports every bit
	/// clear, the byte ends at 0. Because each bit is ORed into a byte that starts at zero, no bit
	/// ever needs clearing inside the loop.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdg(byte* boot_byte)
	{
		// initialize bits in eeprom boot register to a default 0
		(*(boot_byte)) = (byte)0;
		for (int bitnr = 0; bitnr < 8; ++bitnr)
		{
			int _valuetoset;
			// logically set bit
			if (bfde(bitnr))
			{
				_valuetoset = (int)((int)1 << bitnr);
			}
			else
			{
				// is not set
				_valuetoset = 0;
			}
			(*(boot_byte)) = (byte)((int)((*(boot_byte)) | _valuetoset));
		}
		// The result is true whatever bfde reports.
		bool _result = true;
		return (bool)(_result);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdh(byte* boot_byte)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdi(byte* _bootByteEeprom, byte* _bootByteCPU)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	/// <summary>
	/// Forwards to bfdj with true and the bit number; bfdl makes the same call with false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdk(byte bitnr)
	{
		bool
			_return;
		_return = (bool)(bfdj(true, bitnr));
		return (bool)(_return);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdl(byte bitnr)
	{
		bool
			_return;
		_return = (bool)(bfdj(false, bitnr));
		return (bool)(_return);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdm()
	{
		return (true);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool bfdn(std.ea* _timezoneinfo, std.ea* _errortext)
	{
		bool
			_retval = (true);
		return (bool)(_retval);
	}
	/// <summary>
	/// Returns 22 on every call.
	/// </summary>
	internal static uint bfdp()
	{
		uint
			_temp = 22;
		return (uint)(_temp);
	}
	#endregion
	#endregion
}
