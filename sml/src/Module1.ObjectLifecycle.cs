/*
 * Provides lifecycle, serialization and device helpers for objects handled only through raw
 * pointers and fixed byte offsets. Every allocate routine takes n bytes from @new and passes the
 * block to azxd before returning it. Every free routine does the reverse: it passes the object to
 * azxe while the memory is still valid, then calls delete. The scalar wrappers keep their value at
 * byte offset 6 and serialize as a header written by azyg or read by azyh, followed by exactly the
 * value's width in bytes. The UART helpers read and write fields of the cUart block at fixed
 * offsets and call Win32 serial and handle functions, while the list helpers build and read nodes
 * in place.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal unsafe static void* AllocateObject1(uint n)
    {
        // n is the whole object size in bytes; a call with 40 yields a 40-byte block, and nothing
        // in this method clears its contents.
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    /// <summary>
    /// Has no body, so disposing socket data leaves every field and any owned storage as it was.
    /// </summary>
    internal unsafe static void DisposeSocketData(lorvirio.s_socket_data* self)
    {
    }

    /// <summary>
    /// Returns 1 for every input, a null pointer included, because self is never read; a caller
    /// branching on this result always takes the success path.
    /// </summary>
    internal unsafe static byte CheckSocketData(lorvirio.s_socket_data* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Initialization only runs aykg on the ISerialize view of the address; no address field is set
    /// here.
    /// </summary>
    internal unsafe static void InitializeSocketAddr(lorvirio.s_socket_addr* self)
    {
        aykg((lorvirio.ISerialize*)self);
    }

    /// <summary>
    /// Teardown runs AllocateObject1's steps in reverse. azxe sees the object while its memory is
    /// still live, and only then does delete return the block; swapping the two lines would hand
    /// azxe freed memory.
    /// </summary>
    internal unsafe static void FreeObject1(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Same two-step allocation as AllocateObject1. The numbered allocate and free routines differ
    /// only in name, so a change to the registration step has to be repeated in each copy to keep
    /// them consistent.
    /// </summary>
    internal unsafe static void* AllocateObject2(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void DisposePeerInfo(lorvirio.s_peerinfo* self)
    {
    }

    /// <summary>
    /// Like CheckSocketData, this reports 1 without inspecting the peer info.
    /// </summary>
    internal unsafe static byte CheckPeerInfo(lorvirio.s_peerinfo* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Passes self through its std.lb view to azhw and converts whatever azhw returns with an
    /// explicit int cast, so the conversion is not range-checked.
    /// </summary>
    internal unsafe static int GetIntValue(lorvirio.la* self)
    {
        var result = (int)azhw((std.lb*)self);
        return result;
    }

    internal unsafe static void FreeObject2(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject3(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject3(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject4(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject4(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject5(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject5(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject6(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject6(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Two allocate routines sit back to back here. The numbering of allocate and free routines
    /// does not line up one to one, so match them by object type, not by number.
    /// </summary>
    internal unsafe static void* AllocateObject7(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void* AllocateObject8(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject7(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject9(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject8(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject10(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject9(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject11(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject10(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject12(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject11(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject13(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject12(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject14(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject13(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject15(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject14(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject16(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void* AllocateObject17(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject15(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject18(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject16(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject19(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject17(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject20(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject18(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject21(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject19(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject22(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject20(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject23(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject21(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject24(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject22(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject25(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject23(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject26(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject24(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Empty, so disposing the 64-bit unsigned base releases nothing.
    /// </summary>
    internal unsafe static void DisposeUInt64Base(lorvirio.adk* self)
    {
    }

    internal unsafe static byte CheckUInt64Base(lorvirio.adk* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Runs aykg on the ISerialize view and nothing else; the 8-byte value at offset 6 keeps
    /// whatever the memory already held.
    /// </summary>
    internal unsafe static void InitializeUInt64Base(lorvirio.adk* self)
    {
        aykg((lorvirio.ISerialize*)self);
    }

    /// <summary>
    /// Reuses the base initializer through a pointer cast, which depends on s_uint64 starting with
    /// the adk layout.
    /// </summary>
    internal unsafe static void InitializeUInt64(lorvirio.s_uint64* self)
    {
        InitializeUInt64Base((lorvirio.adk*)self);
    }

    internal unsafe static void DisposeUInt64(lorvirio.s_uint64* self)
    {
    }

    internal unsafe static byte CheckUInt64(lorvirio.s_uint64* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Writes the header through azyg, then passes azyl the buffer, the address of offset 6 and a
    /// length of 8. The result is true on every call; neither call's outcome affects it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WriteUInt64Base(lorvirio.adk* self, lorvirio.cSerializeBuffer* sb)
    {
        // The header goes first because ReadUInt64Base reads it with azyh before the payload, so
        // the two methods must keep the same order.
        azyg((lorvirio.ISerialize*)self, sb);
        azyl(sb, (void*)((byte*)self + 6), 8u);
        bool result = true;
        return result;
    }

    /// <summary>
    /// Reads the header with azyh. Only when the status is 1 does it fill the 8 bytes at offset 6
    /// through azym, and it returns azym's answer. Any other status returns false without touching
    /// the stored value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReadUInt64Base(lorvirio.adk* self, lorvirio.cSerializeBuffer* sb)
    {
        bool result; byte status = azyh((lorvirio.ISerialize*)self, sb);
        // For example, status 1 leads to the 8-byte read; status 0 or 2 skips it and yields false.
        if (status == 1)
        {
            result = azym(sb, (void*)((byte*)self + 6), 8u);
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static void FreeObject25(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject27(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject26(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Signed 64-bit counterpart of the unsigned base. It uses the same offset 6 and the same
    /// 8-byte width, so the two go through identical calls and differ only in type.
    /// </summary>
    internal unsafe static void DisposeInt64Base(lorvirio.adt* self)
    {
    }

    internal unsafe static byte CheckInt64Base(lorvirio.adt* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void InitializeInt64Base(lorvirio.adt* self)
    {
        aykg((lorvirio.ISerialize*)self);
    }

    internal unsafe static void InitializeInt64(lorvirio.s_int64* self)
    {
        InitializeInt64Base((lorvirio.adt*)self);
    }

    internal unsafe static void DisposeInt64(lorvirio.s_int64* self)
    {
    }

    internal unsafe static byte CheckInt64(lorvirio.s_int64* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// The 8u length has to match ReadInt64Base, or a reader would consume a different byte count
    /// than the writer produced.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WriteInt64Base(lorvirio.adt* self, lorvirio.cSerializeBuffer* sb)
    {
        azyg((lorvirio.ISerialize*)self, sb);
        azyl(sb, (void*)((byte*)self + 6), 8u);
        bool result = true;
        return result;
    }

    /// <summary>
    /// Same status rule as ReadUInt64Base: a header status other than 1 returns false before any
    /// payload byte is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReadInt64Base(lorvirio.adt* self, lorvirio.cSerializeBuffer* sb)
    {
        bool result; byte status = azyh((lorvirio.ISerialize*)self, sb);
        if (status == 1)
        {
            result = azym(sb, (void*)((byte*)self + 6), 8u);
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static void FreeObject27(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject28(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void* AllocateObject29(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void* AllocateObject30(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject28(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// The 16-bit wrapper keeps its value at the same offset 6 as the wider wrappers but moves only
    /// 2 bytes.
    /// </summary>
    internal unsafe static void DisposeInt16Base(lorvirio.afa* self)
    {
    }

    internal unsafe static byte CheckInt16Base(lorvirio.afa* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void InitializeInt16Base(lorvirio.afa* self)
    {
        aykg((lorvirio.ISerialize*)self);
    }

    internal unsafe static void InitializeInt16(lorvirio.s_int16* self)
    {
        InitializeInt16Base((lorvirio.afa*)self);
    }

    internal unsafe static void DisposeInt16(lorvirio.s_int16* self)
    {
    }

    internal unsafe static byte CheckInt16(lorvirio.s_int16* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Header, then 2 bytes from offset 6. If this 2 changed without the 2 in ReadInt16Base, the
    /// reader would take a different number of bytes than were written, and every later field in
    /// the buffer would be misaligned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WriteInt16Base(lorvirio.afa* self, lorvirio.cSerializeBuffer* sb)
    {
        azyg((lorvirio.ISerialize*)self, sb);
        azyl(sb, (void*)((byte*)self + 6), 2u);
        bool result = true;
        return result;
    }

    /// <summary>
    /// When azyh reports 1, azym fills the 2 bytes at offset 6 and its result is returned;
    /// otherwise the result is false and the value is unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReadInt16Base(lorvirio.afa* self, lorvirio.cSerializeBuffer* sb)
    {
        bool result; byte status = azyh((lorvirio.ISerialize*)self, sb);
        if (status == 1)
        {
            result = azym(sb, (void*)((byte*)self + 6), 2u);
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static void FreeObject29(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject31(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void* AllocateObject32(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject30(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Single-byte signed wrapper with the same layout rule: value at offset 6, header written or
    /// read before it.
    /// </summary>
    internal unsafe static void DisposeInt8Base(lorvirio.afs* self)
    {
    }

    internal unsafe static byte CheckInt8Base(lorvirio.afs* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void InitializeInt8Base(lorvirio.afs* self)
    {
        aykg((lorvirio.ISerialize*)self);
    }

    internal unsafe static void InitializeInt8(lorvirio.s_int8* self)
    {
        InitializeInt8Base((lorvirio.afs*)self);
    }

    internal unsafe static void DisposeInt8(lorvirio.s_int8* self)
    {
    }

    internal unsafe static byte CheckInt8(lorvirio.s_int8* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Only one payload byte follows the header.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WriteInt8Base(lorvirio.afs* self, lorvirio.cSerializeBuffer* sb)
    {
        azyg((lorvirio.ISerialize*)self, sb);
        azyl(sb, (void*)((byte*)self + 6), 1u);
        bool result = true;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReadInt8Base(lorvirio.afs* self, lorvirio.cSerializeBuffer* sb)
    {
        bool result; byte status = azyh((lorvirio.ISerialize*)self, sb);
        if (status == 1)
        {
            // One byte is read into offset 6 only after a status of 1.
            result = azym(sb, (void*)((byte*)self + 6), 1u);
        }
        else
        {
            result = false;
        }
        return result;
    }

    internal unsafe static void FreeObject31(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void* AllocateObject33(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void* AllocateObject34(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject32(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject33(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject34(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Unsigned single-byte wrapper; its Write and Read move 1 byte at offset 6, the same as the
    /// signed 8-bit wrapper.
    /// </summary>
    internal unsafe static void DisposeUInt8Base(lorvirio.afj* self)
    {
    }

    internal unsafe static byte CheckUInt8Base(lorvirio.afj* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void InitializeUInt8Base(lorvirio.afj* self)
    {
        aykg((lorvirio.ISerialize*)self);
    }

    /// <summary>
    /// Forwards to the base initializer through a cast, the same pattern as InitializeInt8.
    /// </summary>
    internal unsafe static void InitializeUInt8(lorvirio.s_uint8* self)
    {
        InitializeUInt8Base((lorvirio.afj*)self);
    }

    internal unsafe static void FreeObject35(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void DisposeUInt8(lorvirio.s_uint8* self)
    {
    }

    internal unsafe static byte CheckUInt8(lorvirio.s_uint8* self)
    {
        byte result = 1;
        return result;
    }

    /// <summary>
    /// Writes the header, then one byte from offset 6, and returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool WriteUInt8Base(lorvirio.afj* self, lorvirio.cSerializeBuffer* sb)
    {
        azyg((lorvirio.ISerialize*)self, sb);
        azyl(sb, (void*)((byte*)self + 6), 1u);
        bool result = true;
        return result;
    }

    /// <summary>
    /// Returns false for any header status other than 1; otherwise returns azym's result for the
    /// 1-byte read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReadUInt8Base(lorvirio.afj* self, lorvirio.cSerializeBuffer* sb)
    {
        bool result; byte status = azyh((lorvirio.ISerialize*)self, sb);
        if (status == 1)
        {
            result = azym(sb, (void*)((byte*)self + 6), 1u);
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Stores the switch in the byte at offset 178, which UartDiscardAndForward compares with 1.
    /// The remaining-discard counter at offset 174 is not touched here, so enabling with a zero
    /// counter still forwards everything.
    /// </summary>
    internal unsafe static void SetUartDiscardEnabled(lorvirio.cUart* self, [MarshalAs(UnmanagedType.U1)] bool onoff)
    {
        *(bool*)((byte*)self + 178) = onoff;
    }

    /// <summary>
    /// Drops leading bytes while a discard counter is running and forwards the rest to beaa.
    /// </summary>
    internal unsafe static int UartDiscardAndForward(lorvirio.cUart* self, void* buff, int count)
    {
        int result;
        // Discarding applies only when the switch byte is exactly 1, the counter at offset 174 is
        // positive and there is at least one byte; any other combination sends the whole buffer
        // straight to beaa.
        if (*(byte*)((byte*)self + 178) == 1 && *(int*)((byte*)self + 174) > 0 && count > 0)
        {
            sbyte* position = (sbyte*)buff;
            int total = count;
            // Each pass discards one byte: the counter and count each drop by one and position
            // moves forward. With a counter of 3 and a count of 5, three passes leave the counter
            // at 0 and count at 2, and beaa receives buff plus 3 with 2 bytes. With a counter of 5
            // and a count of 3, the loop ends with the counter at 2 and nothing forwarded.
            for (int index = 0; index < total; index = index + 1)
            {
                *(int*)((byte*)self + 174) = *(int*)((byte*)self + 174) - 1;
                count = count - 1;
                position = position + 1;
                // The count > 0 test stops beaa from being called with an empty remainder when the
                // counter runs out exactly on the last byte.
                if (*(int*)((byte*)self + 174) == 0 && count > 0)
                {
                    beaa(self, (void*)position, count);
                    break;
                }
            }
            // The original count is returned whether bytes were discarded, forwarded or both;
            // beaa's return value is not used on this path.
            result = total;
        }
        else
        {
            // On this path the caller receives exactly what beaa returned.
            result = beaa(self, buff, count);
        }
        return result;
    }

    /// <summary>
    /// Asks the system for the text of error code err: flag 4096 (FORMAT_MESSAGE_FROM_SYSTEM), no
    /// source, language id 1024, size as the buffer capacity, no arguments. The character count
    /// returned is dropped.
    /// </summary>
    internal unsafe static void FormatErrorMessage(uint err, sbyte* buff, int size)
    {
        FormatMessage((uint)4096, null, err, 1024u, buff, (uint)(size), null);
    }

    /// <summary>
    /// Shuts the port down in one of two ways. A redirected UART is handed to beao; otherwise the
    /// Win32 handle at offset 183 is closed along with the handles that belong to it.
    /// </summary>
    internal unsafe static void CloseUart(lorvirio.cUart* self)
    {
        // The redirected path uses none of the Win32 handles stored in the block.
        if (IsUartRedirected(self))
        {
            beao(self);
        }
        else if (*(int*)((byte*)self + 183) != -1)
        {
            // Before the handle is closed, the event mask is cleared, EscapeCommFunction receives
            // 6 (CLRDTR), and PurgeComm receives 15, which combines all four purge bits.
            SetCommMask(*(int*)((byte*)self + 183), 0u);
            EscapeCommFunction(*(int*)((byte*)self + 183), (uint)6);
            PurgeComm(*(int*)((byte*)self + 183), (uint)15);
            // After CloseHandle, the field is set to -1, the value the guard above tests. A second
            // CloseUart call therefore skips this whole branch.
            CloseHandle(*(int*)((byte*)self + 183));
            *(int*)((byte*)self + 183) = -1;
            // The handles at offsets 207 and 227 are reset with ResetEvent before they are closed.
            ResetEvent(*(int*)((byte*)self + 207));
            CloseHandle(*(int*)((byte*)self + 207));
            ResetEvent(*(int*)((byte*)self + 227));
            CloseHandle(*(int*)((byte*)self + 227));
            // Waits at most 100 milliseconds on the handle at offset 187. The wait result is
            // ignored, so closing goes ahead even if the wait times out.
            if (*(int*)((byte*)self + 187) != 0)
            {
                WaitForSingleObject(*(int*)((byte*)self + 187), 100u);
            }
            // The handle is zeroed after closing so that a later check of this field sees nothing
            // left to close.
            if (*(int*)((byte*)self + 187) != 0)
            {
                CloseHandle(*(int*)((byte*)self + 187));
                *(int*)((byte*)self + 187) = 0;
            }
            *(int*)((byte*)self + 33) = -1;
        }
    }

    /// <summary>
    /// Returns the int stored at offset 169 as it is; nothing here refreshes it from the device.
    /// </summary>
    internal unsafe static int GetUartStatus(lorvirio.cUart* self)
    {
        int result = *(int*)((byte*)self + 169);
        return result;
    }

    /// <summary>
    /// Writes the byte at offset 231 that GetUartFlag reads back, and reports 1 on every call.
    /// </summary>
    internal unsafe static int SetUartFlag(lorvirio.cUart* self, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        *(bool*)((byte*)self + 231) = val;
        int result = 1;
        return result;
    }

    /// <summary>
    /// Any nonzero byte at offset 231 counts as true, not only 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GetUartFlag(lorvirio.cUart* self)
    {
        bool result = *(byte*)((byte*)self + 231) != 0;
        return result;
    }

    /// <summary>
    /// Returns -1 for any arguments and never touches buff.
    /// </summary>
    internal unsafe static int UartUnsupportedRead(lorvirio.cUart* self, void* buff, int count)
    {
        int result = -1;
        return result;
    }

    internal unsafe static int UartUnsupportedWrite(lorvirio.cUart* self, void* buff, int count)
    {
        int result = -1;
        return result;
    }

    /// <summary>
    /// Links msg to this UART by storing the cUart pointer as its channel, then returns -1 on every
    /// call. Callers therefore get -1 even though the message's channel field has changed.
    /// </summary>
    internal unsafe static int UartAttachMessage(lorvirio.cUart* self, lorvirio.cMsg* msg)
    {
        SetMessageChannel(msg, (lorvirio.cChannel*)self);
        int result = -1;
        return result;
    }

    /// <summary>
    /// Returns true without reading any state.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UartIsAvailable(lorvirio.cUart* self)
    {
        bool result = true;
        return result;
    }

    /// <summary>
    /// Setup is delegated to bkur through the cMsgTcpSocket view of the proxy socket.
    /// </summary>
    internal unsafe static void InitializeProxySocket(lorvirio.cProxySocket* self)
    {
        bkur((lorvirio.cMsgTcpSocket*)self);
    }

    /// <summary>
    /// Any nonzero int at offset 232 counts as redirected. CloseUart uses this result to choose
    /// between beao and closing the Win32 handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsUartRedirected(lorvirio.cUart* self)
    {
        bool result; if (*(int*)((byte*)self + 232) != 0)
        {
            result = true;
        }
        else
        {
            result = false;
        }
        bool answer = result;
        return answer;
    }

    /// <summary>
    /// Empty handler: an accepted client is neither stored nor released here.
    /// </summary>
    internal unsafe static void OnTcpClientAccepted(lorvirio.cTcpSocket* self, lorvirio.cTcpSocket* client)
    {
    }

    internal unsafe static void OnSocketEvent(lorvirio.cSocket* self)
    {
    }

    /// <summary>
    /// The result of bmua on the std.lx view of self and key is passed, together with pt, to azyv.
    /// For example, SetMapValue(m, k, v) runs azyv(bmua(m, k), v).
    /// </summary>
    internal unsafe static void SetMapValue(lorvirio.la* self, lorvirio.s_string* key, lorvirio.s_string* pt)
    {
        azyv(bmua((std.lx*)self, key), pt);
    }

    internal unsafe static void* AllocateObject35(uint n)
    {
        void* memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal unsafe static void FreeObject36(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Reads the 4-byte value at offset 52 and reinterprets it as the cService pointer, so this
    /// layout keeps pointers in 32-bit fields.
    /// </summary>
    internal unsafe static lorvirio.cService* GetChannelService(lorvirio.cChannel* self)
    {
        var result = (lorvirio.cService*)*(int*)((byte*)self + 52);
        return result;
    }

    /// <summary>
    /// Stores the channel pointer as a 4-byte int at offset 115.
    /// </summary>
    internal unsafe static void SetMessageChannel(lorvirio.cMsg* self, lorvirio.cChannel* chan)
    {
        *(int*)((byte*)self + 115) = (int)chan;
    }

    /// <summary>
    /// Copy-assignment: the base part is copied first through AssignSerializable, then the 4-byte
    /// value at offset 6. Self is returned so that assignments can be chained.
    /// </summary>
    internal unsafe static lorvirio.ajo* AssignWrapperValue(lorvirio.ajo* self, lorvirio.ajo* other)
    {
        AssignSerializable((lorvirio.ISerialize*)self, (lorvirio.ISerialize*)other);
        *(int*)((byte*)self + 6) = *(int*)((byte*)other + 6);
        var result = self;
        return result;
    }

    /// <summary>
    /// The whole base copy is one azxv call on the IGarbageCollectable views of both objects; self
    /// is returned unchanged.
    /// </summary>
    internal unsafe static lorvirio.ISerialize* AssignSerializable(lorvirio.ISerialize* self, lorvirio.ISerialize* other)
    {
        azxv((lorvirio.IGarbageCollectable*)self, (lorvirio.IGarbageCollectable*)other);
        var result = self;
        return result;
    }

    /// <summary>
    /// Same two steps as AssignWrapperValue, applied to ajn: base first, then 4 bytes at offset 6.
    /// </summary>
    internal unsafe static lorvirio.ajn* AssignOtherWrapperValue(lorvirio.ajn* self, lorvirio.ajn* other)
    {
        AssignSerializable((lorvirio.ISerialize*)self, (lorvirio.ISerialize*)other);
        *(int*)((byte*)self + 6) = *(int*)((byte*)other + 6);
        var result = self;
        return result;
    }

    /// <summary>
    /// Pass-through to FormatMessageA, the ANSI form. lpBuffer receives single-byte characters, and
    /// the return value is FormatMessageA's character count, which is 0 on failure.
    /// </summary>
    internal unsafe static uint FormatMessage(uint dwFlags, void* lpSource, uint dwMessageId, uint dwLanguageId, sbyte* lpBuffer, uint nSize, sbyte** Arguments)
    {
        var result = FormatMessageA(dwFlags, lpSource, dwMessageId, dwLanguageId, lpBuffer, nSize, Arguments);
        return result;
    }

    /// <summary>
    /// Like every Check in this file, this returns 1 without reading self, and the matching Dispose
    /// below has an empty body.
    /// </summary>
    internal unsafe static byte CheckImportGwaCertReq(cryptIO.ccImportGwaCertReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeImportGwaCertReq(cryptIO.ccImportGwaCertReq* self)
    {
    }

    internal unsafe static byte CheckGetGwaNewKeysRes(cryptIO.ccGetGwaNewKeysRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeGetGwaNewKeysRes(cryptIO.ccGetGwaNewKeysRes* self)
    {
    }

    internal unsafe static byte CheckVerifyDigestSignatureWithKeyReq(cryptIO.ccVerifyDigestSignatureWithKeyReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeVerifyDigestSignatureWithKeyReq(cryptIO.ccVerifyDigestSignatureWithKeyReq* self)
    {
    }

    internal unsafe static byte CheckVerifyDigestSignatureReq(cryptIO.ccVerifyDigestSignatureReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeVerifyDigestSignatureReq(cryptIO.ccVerifyDigestSignatureReq* self)
    {
    }

    internal unsafe static byte CheckCertificateGenerateRes(cryptIO.ccCertificateGenerateRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeCertificateGenerateRes(cryptIO.ccCertificateGenerateRes* self)
    {
    }

    internal unsafe static byte CheckCertificateGenerateReq(cryptIO.ccCertificateGenerateReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeCertificateGenerateReq(cryptIO.ccCertificateGenerateReq* self)
    {
    }

    internal unsafe static byte CheckCertificateVerify(cryptIO.ccCertificateVerify* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeCertificateVerify(cryptIO.ccCertificateVerify* self)
    {
    }

    /// <summary>
    /// Another azxe-then-delete release; the order matters for the same reason as in FreeObject1.
    /// </summary>
    internal unsafe static void FreeObject37(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject38(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject39(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject40(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject41(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject42(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject43(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Copies the 2-byte value that v points to into offset 6, the slot the scalar wrappers share.
    /// v is dereferenced, so it must not be null. Self is returned for chaining.
    /// </summary>
    internal unsafe static lorvirio.s_uint16* AssignUInt16(lorvirio.s_uint16* self, ushort* v)
    {
        *(ushort*)((byte*)self + 6) = *v;
        var result = self;
        return result;
    }

    /// <summary>
    /// Writes a single byte from v into offset 6 and returns self.
    /// </summary>
    internal unsafe static lorvirio.s_uint8* AssignUInt8(lorvirio.s_uint8* self, byte* v)
    {
        *(byte*)((byte*)self + 6) = *v;
        var result = self;
        return result;
    }

    internal unsafe static byte CheckCmsDecrypt(cryptIO.ccCmsDecrypt* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeCmsDecrypt(cryptIO.ccCmsDecrypt* self)
    {
    }

    internal unsafe static byte CheckCmsEncrypt(cryptIO.ccCmsEncrypt* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeCmsEncrypt(cryptIO.ccCmsEncrypt* self)
    {
    }

    internal unsafe static void FreeObject44(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    internal unsafe static void FreeObject45(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Initialization is delegated to bemd through the ajz view of the list.
    /// </summary>
    internal unsafe static void InitializeDataPointerList(cryptIO.s_listptr_s_data* self)
    {
        bemd((lorvirio.ajz*)self);
    }

    /// <summary>
    /// Passes the allocator to beht on the akd view of self, then returns self.
    /// </summary>
    internal unsafe static std.akb* ConstructListWithAllocator(std.akb* self, std.akc* _Al)
    {
        beht((std.akd*)self, _Al);
        return self;
    }

    /// <summary>
    /// Returns the allocator itself, with no copy made.
    /// </summary>
    internal unsafe static std.akc* GetAllocator(std.akc* self)
    {
        return self;
    }

    /// <summary>
    /// The head node is created by calling bejt with two null pointers, and that node is returned.
    /// </summary>
    internal unsafe static std.ake* AllocateHeadNode(std.akd* self)
    {
        var result = bejt(self, null, null);
        return result;
    }

    internal unsafe static byte CheckVerifyCertChain(cryptIO.ccVerifyCertChain* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeVerifyCertChain(cryptIO.ccVerifyCertChain* self)
    {
    }

    /// <summary>
    /// Reports 1 for any list, empty or not.
    /// </summary>
    internal unsafe static byte CheckDataPointerList(cryptIO.s_listptr_s_data* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeDataPointerList(cryptIO.s_listptr_s_data* self)
    {
    }

    internal unsafe static byte CheckComputeEcdsaSignatureRes(cryptIO.ccComputeEcdsaSignatureRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeComputeEcdsaSignatureRes(cryptIO.ccComputeEcdsaSignatureRes* self)
    {
    }

    internal unsafe static byte CheckComputeEcdsaSignatureReq(cryptIO.ccComputeEcdsaSignatureReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeComputeEcdsaSignatureReq(cryptIO.ccComputeEcdsaSignatureReq* self)
    {
    }

    internal unsafe static byte CheckEGenerateEphRes(cryptIO.ccEGenerateEphRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEGenerateEphRes(cryptIO.ccEGenerateEphRes* self)
    {
    }

    internal unsafe static byte CheckEGenerateEphReq(cryptIO.ccEGenerateEphReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEGenerateEphReq(cryptIO.ccEGenerateEphReq* self)
    {
    }

    internal unsafe static byte CheckEckaEgGenerateSharedSecretRecipientRes(cryptIO.ccEckaEgGenerateSharedSecretRecipientRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEckaEgGenerateSharedSecretRecipientRes(cryptIO.ccEckaEgGenerateSharedSecretRecipientRes* self)
    {
    }

    internal unsafe static byte CheckEckaEgGenerateSharedSecretRecipientReq(cryptIO.ccEckaEgGenerateSharedSecretRecipientReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEckaEgGenerateSharedSecretRecipientReq(cryptIO.ccEckaEgGenerateSharedSecretRecipientReq* self)
    {
    }

    internal unsafe static byte CheckEckaEgGenerateSharedSecretInitiatorRes(cryptIO.ccEckaEgGenerateSharedSecretInitiatorRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEckaEgGenerateSharedSecretInitiatorRes(cryptIO.ccEckaEgGenerateSharedSecretInitiatorRes* self)
    {
    }

    internal unsafe static byte CheckEckaEgGenerateSharedSecretInitiatorReq(cryptIO.ccEckaEgGenerateSharedSecretInitiatorReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEckaEgGenerateSharedSecretInitiatorReq(cryptIO.ccEckaEgGenerateSharedSecretInitiatorReq* self)
    {
    }

    internal unsafe static byte CheckEckaDhGenerateSharedSecretRes(cryptIO.ccEckaDhGenerateSharedSecretRes* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEckaDhGenerateSharedSecretRes(cryptIO.ccEckaDhGenerateSharedSecretRes* self)
    {
    }

    internal unsafe static byte CheckEckaDhGenerateSharedSecretReq(cryptIO.ccEckaDhGenerateSharedSecretReq* self)
    {
        byte result = 1;
        return result;
    }

    internal unsafe static void DisposeEckaDhGenerateSharedSecretReq(cryptIO.ccEckaDhGenerateSharedSecretReq* self)
    {
    }

    internal unsafe static void FreeObject46(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// Reads the count stored as an int at offset 8 and reinterprets it as uint. A stored -1 would
    /// come back as 4294967295.
    /// </summary>
    internal unsafe static uint GetListSize(std.aka* self)
    {
        var result = (uint)(*(int*)((byte*)self + 8));
        return result;
    }

    /// <summary>
    /// The first node pointer is the 4-byte value at the very start of the object.
    /// </summary>
    internal unsafe static std.ake* GetFirstNode(std.cb* self)
    {
        var result = (std.ake*)*(int*)self;
        return result;
    }

    /// <summary>
    /// Allocates _Count nodes of 12 bytes each. hint is not read.
    /// </summary>
    internal unsafe static std.ake* AllocateNodes(uint _Count, std.ake* hint)
    {
        void* memory = null;
        // A count of 0 skips allocation and returns null without calling bmme.
        if (_Count != 0u)
        {
            // 357913941 is the largest count whose size, times 12, still fits in a uint: 357913941
            // × 12 = 4294967292. Any larger count skips @new, so memory stays null.
            if (357913941u >= _Count)
            {
                memory = @new(_Count * 12u);
            }
            // bmme is called both when the count was too large and when @new returned null; a
            // count of 4 reaches @new with 48 bytes.
            if (memory == null)
            {
                bmme();
            }
        }

        var result = (std.ake*)memory;
        return result;
    }

    /// <summary>
    /// Forwards to AllocateNodes with a null hint, so the allocator object itself is not read.
    /// </summary>
    internal unsafe static std.ake* AllocatorAllocate(std.akg* self, uint _Count)
    {
        var result = AllocateNodes(_Count, null);
        return result;
    }

    /// <summary>
    /// The rebound allocator is cast to akg and allocates through the same path.
    /// </summary>
    internal unsafe static std.ake* ReboundAllocatorAllocate(std.akh* self, uint _Count)
    {
        var result = AllocatorAllocate((std.akg*)self, _Count);
        return result;
    }

    /// <summary>
    /// bejp receives the allocator, the destination slot and the source pointer after
    /// ForwardNodePointer, which passes it through unchanged.
    /// </summary>
    internal unsafe static void ConstructNodePointer(std.akg* _Al, std.ake** _Ptr, std.ake** value)
    {
        bejp(_Al, _Ptr, ForwardNodePointer(value));
    }

    /// <summary>
    /// Returns its argument as given, so the pointer bejp receives is the caller's own.
    /// </summary>
    internal unsafe static std.ake** ForwardNodePointer(std.ake** _Arg)
    {
        var result = _Arg;
        return result;
    }
}
