using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
internal partial class Module1
{
    internal static unsafe std.baa* ScmProcessIteratorCopy(std.baa* target, std.baa* source)
    {
        bbfk((std.adi*)target, (std.adi*)source);
        var result = target;
        return result;
    }

    /// <summary>
    /// The destructor always runs. Memory is freed only when bit 0 of flags is set, and the same
    /// pointer is returned either way. The other Delete helpers follow this rule.
    /// </summary>
    internal static unsafe void* ScmProcessIteratorDelete(std.baa* iterator, uint flags)
    {
        bjcq(iterator);
        if ((flags & 1) != 0)
        {
            delete(iterator);
        }

        var result = iterator;
        return result;
    }

    internal static unsafe void* LeDelete(std.le* instance, uint flags)
    {
        ayzh(instance);
        if ((flags & 1) != 0)
        {
            delete(instance);
        }

        var result = instance;
        return result;
    }

    internal static unsafe std.qf* SerializeIteratorCopy(std.qf* target, std.qf* source)
    {
        SerializeConstIteratorCopy((std.qg*)target, (std.qg*)source);
        var result = target;
        return result;
    }

    internal static unsafe std.qg* SerializeConstIteratorCopy(std.qg* target, std.qg* source)
    {
        SerializeIteratorBaseCopy((std.qh*)target, (std.qh*)source);
        var result = target;
        return result;
    }

    /// <summary>
    /// The base part is copied first; the int at +8 is then copied verbatim from the source.
    /// </summary>
    internal static unsafe std.qh* SerializeIteratorBaseCopy(std.qh* target, std.qh* source)
    {
        SerializeIteratorCoreCopy((std.qi*)target, (std.qi*)source);
        *(int*)((long)target + 8) = *(int*)((long)source + 8);
        var result = target;
        return result;
    }

    internal static unsafe std.qi* SerializeIteratorCoreCopy(std.qi* target, std.qi* source)
    {
        ayue((std._Iterator_base12*)target, (std._Iterator_base12*)source);
        var result = target;
        return result;
    }

    internal static unsafe void* SerializeIteratorDelete(std.qf* iterator, uint flags)
    {
        azzd(iterator);
        if ((flags & 1) != 0)
        {
            delete(iterator);
        }

        var result = iterator;
        return result;
    }

    internal static unsafe void* KeyPairDelete(lorvirio.cKeyPair* keyPair, uint flags)
    {
        azlp(keyPair);
        if ((flags & 1) != 0)
        {
            delete(keyPair);
        }

        var result = keyPair;
        return result;
    }

    internal static unsafe std.le* LeConstruct(std.le* instance)
    {
        ayzk((std.lc*)instance);
        return instance;
    }

    internal static unsafe std.baa* ScmProcessIteratorConstruct(std.baa* iterator)
    {
        bbfh((std.adi*)iterator);
        return iterator;
    }

    internal static unsafe lorvirio.ccScmProcessInfo* ScmProcessIteratorDereference(std.baa* iterator)
    {
        var result = (lorvirio.ccScmProcessInfo*)bbfu((std.adi*)iterator);
        return result;
    }

    internal static unsafe std.qf* SerializeIteratorConstruct(std.qf* iterator)
    {
        SerializeConstIteratorConstruct((std.qg*)iterator);
        return iterator;
    }

    internal static unsafe lorvirio.ISerialize** SerializeIteratorDereference(std.qf* iterator)
    {
        var result = (lorvirio.ISerialize**)baee((std.qg*)iterator);
        return result;
    }

    [SpecialName]
    internal static unsafe std.baa* ScmProcessIteratorConstruct(std.baa* iterator, std.baa* source)
    {
        bbfh((std.adi*)iterator, (std.adi*)source);
        return iterator;
    }

    [SpecialName]
    internal static unsafe std.qf* SerializeIteratorConstruct(std.qf* iterator, std.qf* source)
    {
        azze((std.qg*)iterator, (std.qg*)source);
        return iterator;
    }

    internal static unsafe std.baa* ScmProcessIteratorConstruct(std.baa* iterator, std.zx* _Pnode, std.yo* _Plist)
    {
        bbfh((std.adi*)iterator, _Pnode, _Plist);
        return iterator;
    }

    internal static unsafe std.baa* ScmProcessIteratorNext(std.baa* iterator)
    {
        bbfm((std.adi*)iterator);
        var result = iterator;
        return result;
    }

    internal static unsafe std.qf* SerializeIteratorNext(std.qf* iterator)
    {
        baef((std.qg*)iterator);
        var result = iterator;
        return result;
    }

    internal static unsafe std.qg* SerializeConstIteratorConstruct(std.qg* iterator)
    {
        azzg((std.qh*)iterator);
        return iterator;
    }

    internal static unsafe std.wi* WiConstruct(std.wi* instance, std.yp* _Right)
    {
        YpAllocatorCopy((std.yp*)instance, _Right);
        return instance;
    }

    internal static unsafe std.yp* YpAllocatorConstruct(std.yp* allocator, std.yp* _Al)
    {
        YpAllocatorAssign(_Al, allocator);
        var result = allocator;
        return result;
    }

    internal static unsafe std.aip* AipConstruct(std.aip* instance, std.ain* _Right)
    {
        AinAllocatorCopy((std.ain*)instance, _Right);
        return instance;
    }

    internal static unsafe std.ain* AinAllocatorConstruct(std.ain* allocator, std.ain* _Al)
    {
        AinAllocatorAssign(_Al, allocator);
        var result = allocator;
        return result;
    }

    internal static unsafe std.ade* AdeConstruct(std.ade* instance, std.adb* _Right)
    {
        AdbAllocatorCopy((std.adb*)instance, _Right);
        return instance;
    }

    internal static unsafe std.adb* AdbAllocatorConstruct(std.adb* allocator, std.adb* _Al)
    {
        AdbAllocatorAssign(_Al, allocator);
        var result = allocator;
        return result;
    }

    /// <summary>
    /// Arguments run source first and target second, the reverse of YpAllocatorCopy. Callers such
    /// as YpAllocatorConstruct therefore pass the new allocator last.
    /// </summary>
    internal static unsafe std.yp* YpAllocatorAssign(std.yp* source, std.yp* target)
    {
        YpAllocatorCopy(target, source);
        var result = target;
        return result;
    }

    /// <summary>
    /// The allocator holds no state, so copying changes nothing and just returns the target.
    /// </summary>
    [SpecialName]
    internal static unsafe std.yp* YpAllocatorCopy(std.yp* target, std.yp* source)
    {
        return target;
    }

    internal static unsafe std.ain* AinAllocatorAssign(std.ain* source, std.ain* target)
    {
        AinAllocatorCopy(target, source);
        var result = target;
        return result;
    }

    [SpecialName]
    internal static unsafe std.ain* AinAllocatorCopy(std.ain* target, std.ain* source)
    {
        return target;
    }

    internal static unsafe std.adb* AdbAllocatorAssign(std.adb* source, std.adb* target)
    {
        AdbAllocatorCopy(target, source);
        var result = target;
        return result;
    }

    [SpecialName]
    internal static unsafe std.adb* AdbAllocatorCopy(std.adb* target, std.adb* source)
    {
        return target;
    }

    /// <summary>
    /// The payload pointer is read from +8 of the message; ownership stays with the message.
    /// </summary>
    internal static unsafe lorvirio.ISerialize* MessageGetPayload(lorvirio.cMsg* message)
    {
        var result = *(lorvirio.ISerialize**)((long)message + 8);
        return result;
    }

    /// <summary>
    /// Construction from an allocator does nothing here because the allocator carries no state to
    /// keep.
    /// </summary>
    internal static unsafe std.uc* UcConstruct(std.uc* instance, std.yp* allocator)
    {
        return instance;
    }

    internal static unsafe std.xa* XaConstruct(std.xa* instance, std.ain* allocator)
    {
        return instance;
    }

    internal static unsafe std.xu* XuConstruct(std.xu* instance, std.adb* allocator)
    {
        return instance;
    }

    /// <summary>
    /// Builds the iterator from the node index at +8 of the container and the owner returned by
    /// aytx.
    /// </summary>
    internal static unsafe std.am* AitMakeIterator(std.ait* container, std.am* iterator)
    {
        bclj(iterator, *(int*)((long)container + 8), (std.yf*)aytx((std._Iterator_base12*)container));
        var result = iterator;
        return result;
    }

    internal static unsafe std.ca* AdiMakeIterator(std.adi* container, std.ca* iterator)
    {
        bbfa(iterator, *(int*)((long)container + 8), (std.yo*)aytx((std._Iterator_base12*)container));
        var result = iterator;
        return result;
    }

    internal static unsafe std.baa* ScmProcessIteratorPrevious(std.baa* iterator)
    {
        bjek((std.adi*)iterator);
        var result = iterator;
        return result;
    }

    internal static unsafe std.qf* SerializeIteratorPrevious(std.qf* iterator)
    {
        bjel((std.qg*)iterator);
        var result = iterator;
        return result;
    }

    internal static unsafe std.pu* QgMakeIterator(std.qg* container, std.pu* iterator)
    {
        bavw(iterator, *(int*)((long)container + 8), (std.ue*)aytx((std._Iterator_base12*)container));
        var result = iterator;
        return result;
    }

    internal static unsafe std.asf* AsfIteratorNext(std.asf* iterator)
    {
        bjej((std.ait*)iterator);
        var result = iterator;
        return result;
    }

    /// <summary>
    /// Advances in place: the stored node value is replaced by the value bdfd returns for it, and
    /// the same iterator is returned for chaining.
    /// </summary>
    internal static unsafe std.am* AmNextNode(std.am* iterator)
    {
        *(int*)iterator = *(int*)bdfd(*(int*)iterator);
        var result = iterator;
        return result;
    }

    internal static unsafe std.ca* CaNextNode(std.ca* iterator)
    {
        *(int*)iterator = *(int*)bdcg(*(int*)iterator);
        var result = iterator;
        return result;
    }

    internal static unsafe std.pu* PuNextNode(std.pu* iterator)
    {
        *(int*)iterator = *(int*)baki(*(int*)iterator);
        var result = iterator;
        return result;
    }

    /// <summary>
    /// Always returns 1 and looks at no fields, so every entry passes.
    /// </summary>
    internal static unsafe byte TraceEntryValidate(lorvirio.ccTraceEntry* entry)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void TraceEntryClear(lorvirio.ccTraceEntry* entry)
    {
    }

    /// <summary>
    /// All trace fields are read relative to the cTraceEntry that TraceEntryGet puts at +6. For
    /// example, 340 + 6 gives byte offset 346.
    /// </summary>
    internal static unsafe uint TraceEntryGetFirstValue(lorvirio.cTraceEntry* entry)
    {
        var result = *(uint*)((long)entry + 340 + 6);
        return result;
    }

    internal static unsafe uint TraceEntryGetSecondValue(lorvirio.cTraceEntry* entry)
    {
        var result = *(uint*)((long)entry + 228 + 6);
        return result;
    }

    internal static unsafe uint TraceEntryGetThirdValue(lorvirio.cTraceEntry* entry)
    {
        var result = *(uint*)((long)entry + 218 + 6);
        return result;
    }

    internal static unsafe byte TraceEntryGetFlag(lorvirio.cTraceEntry* entry)
    {
        var result = *(byte*)((long)entry + 106 + 6);
        return result;
    }

    /// <summary>
    /// Inner entries start 6 bytes in, the same offset used by the scalar readers such as
    /// UInt8GetValue.
    /// </summary>
    internal static unsafe lorvirio.cTraceEntry* TraceEntryGet(lorvirio.ccTraceEntry* entry)
    {
        var result = (lorvirio.cTraceEntry*)((long)entry + 6);
        return result;
    }

    internal static unsafe void StringConstructInPlace(std.ain* _Al, lorvirio.s_string* _Ptr, lorvirio.s_string* value)
    {
        bjft(_Al, _Ptr, azep(value));
    }

    internal static unsafe void StringConstructInPlaceAip(std.aip* allocator, lorvirio.s_string* _Ptr, lorvirio.s_string* value)
    {
        StringConstructInPlace((std.ain*)allocator, _Ptr, azep(value));
    }

    internal static unsafe uint ScmProcessGetValue(lorvirio.ccScmProcessInfo* info)
    {
        var result = bdri((lorvirio.s_uint32*)((long)info + 6));
        return result;
    }

    internal static unsafe byte UInt8GetValue(lorvirio.s_uint8* value)
    {
        var result = *(byte*)((long)value + 6);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DataAssign(lorvirio.cData* data, sbyte* inbuf)
    {
        var result = bllq(data, inbuf);
        return result;
    }

    /// <summary>
    /// azxe must run before delete, while the object is still readable.
    /// </summary>
    internal static unsafe void GcDelete(void* p)
    {
        azxe((lorvirio.IGarbageCollectable*)p);
        delete(p);
    }

    /// <summary>
    /// azxd runs on the raw memory before any constructor. Memory from here must go through
    /// GcDelete, which runs azxe before freeing it.
    /// </summary>
    internal static unsafe void* GcNew(uint n)
    {
        var memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal static unsafe void* GcNewArray(uint n)
    {
        var memory = @new(n);
        azxd((lorvirio.IGarbageCollectable*)memory);
        var result = memory;
        return result;
    }

    internal static byte GetGlobalFlag()
    {
        var result = aqin;
        return result;
    }

    internal static unsafe void* ShDelete(std.sh* list, uint flags)
    {
        bjhk(list);
        if ((flags & 1) != 0)
        {
            delete(list);
        }

        var result = list;
        return result;
    }

    internal static unsafe void* QdDelete(lorvirio.qd* instance, uint flags)
    {
        QdDestroy(instance);
        if ((flags & 1) != 0)
        {
            delete(instance);
        }

        var result = instance;
        return result;
    }

    internal static unsafe void QdDestroy(lorvirio.qd* instance)
    {
        azyb((std.qe*)instance);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PlatformCheck()
    {
        var result = true;
        return result;
    }

    internal static void SleepFor(uint timeout)
    {
        _sleep(timeout);
    }

    /// <summary>
    /// Zeroes exactly 78 bytes and reports true in every case.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool InterfaceConfigClear(lorvirio.tIfConf* ifconf)
    {
        memset(ifconf, 0, 78u);
        var result = true;
        return result;
    }

    internal static int ProcessGetId()
    {
        var result = _getpid();
        return result;
    }

    internal static unsafe void ShDestroy(std.sh* list)
    {
        ShClear(list);
    }

    /// <summary>
    /// Clears the list by first detaching every node from the sentinel at +4 and zeroing the count
    /// at +8, then freeing the detached chain. The first node must be read before the sentinel is
    /// reset, or the chain would be lost.
    /// </summary>
    internal static unsafe void ShClear(std.sh* list)
    {
        bave(list, list, 0);
        var node = *(std.vc**)bama(*(int*)((long)list + 4));
        *(int*)bama(*(int*)((long)list + 4)) = *(int*)((long)list + 4);
        *(int*)bavk(*(int*)((long)list + 4)) = *(int*)((long)list + 4);
        *(int*)((long)list + 8) = 0;
        while ((long)node != *(int*)((long)list + 4))
        {
            // The successor is saved before bare frees the node, because the node cannot be read
            // afterwards. The walk stops on returning to the sentinel, so an empty list frees
            // nothing.
            var next = *(std.vc**)bama(node);
            bare((std.sk*)list, node);
            node = next;
        }
    }

    internal static unsafe long TimeGet(long* _Time)
    {
        var result = _time64(_Time);
        return result;
    }

    internal static unsafe sbyte* strchr(sbyte* _Str, int _Ch)
    {
        var result = bmuo(_Str, _Ch);
        return result;
    }

    /// <summary>
    /// The peer info lives at +62, so its string lands at +68 and its uuid at +102, which are
    /// PeerInfoAssign's +6 and +40. Name and uuid are refilled from the object at +52 only when
    /// azih returns true; otherwise the stored values are returned as they are.
    /// </summary>
    internal static unsafe lorvirio.s_peerinfo* ChannelGetPeerInfo(lorvirio.cChannel* channel)
    {
        if (azih(ref *(std.ea*)((long)channel + 68 + 6)))
        {
            azyv((lorvirio.s_string*)((long)channel + 68), ObjectGetName(*(lorvirio.cObject**)((long)channel + 52)));
            blrr((lorvirio.s_uuid*)((long)channel + 102), ServiceGetUuid(*(lorvirio.cService**)((long)channel + 52)));
        }

        var result = (lorvirio.s_peerinfo*)((long)channel + 62);
        return result;
    }

    /// <summary>
    /// -2 clears only bit 1. ChannelUpdateMode must run after every flag change so the service sees
    /// the new mask.
    /// </summary>
    internal static unsafe void ChannelSetActive(lorvirio.cChannel* channel, [MarshalAs(UnmanagedType.U1)] bool active)
    {
        var expected = true;
        if (active == expected)
        {
            *(short*)((long)channel + 37) = (short)(*(short*)((long)channel + 37) | 1);
        }
        else
        {
            *(short*)((long)channel + 37) = (short)(*(short*)((long)channel + 37) & -2);
        }

        ChannelUpdateMode(channel);
    }

    /// <summary>
    /// The stored bit is inverted: bit 8 set means reading is disabled. Passing false sets it, and
    /// -9 clears only that bit.
    /// </summary>
    internal static unsafe void ChannelSetReadEnabled(lorvirio.cChannel* channel, [MarshalAs(UnmanagedType.U1)] bool enabled)
    {
        if (!enabled)
        {
            *(short*)((long)channel + 37) = (short)(*(short*)((long)channel + 37) | 8);
        }
        else
        {
            *(short*)((long)channel + 37) = (short)(*(short*)((long)channel + 37) & -9);
        }

        ChannelUpdateMode(channel);
    }

    /// <summary>
    /// Only a positive descriptor counts as open here. A channel whose descriptor is 0 is left
    /// untouched.
    /// </summary>
    internal static unsafe void ChannelClose(lorvirio.cChannel* channel)
    {
        if (*(int*)((long)channel + 33) > 0)
        {
            ChannelDetach(channel);
            *(int*)((long)channel + 33) = -1;
        }
    }

    /// <summary>
    /// The flag is cleared before the descriptor is set to -1 because ChannelUpdateMode only calls
    /// ServiceWatchChannel while the descriptor at +33 is zero or more. In that order the service
    /// receives mode 0; in the reverse order it would receive nothing.
    /// </summary>
    internal static unsafe void ChannelDetach(lorvirio.cChannel* channel)
    {
        ChannelSetActive(channel, false);
        ChannelUpdateMode(channel);
        *(int*)((long)channel + 33) = -1;
    }

    /// <summary>
    /// Every command fails with -1; the arguments are ignored.
    /// </summary>
    internal static unsafe int ChannelIoControl(lorvirio.cChannel* channel, uint cmd, uint arg)
    {
        var result = -1;
        return result;
    }

    /// <summary>
    /// Computes the watch mask from the descriptor at +33 and the flags at +37. Bit 1 means active,
    /// bit 4 asks for mode 2, and bit 8 blocks mode 1. For example, flags 0x1 with +47 = 3 and +43
    /// = 5 gives mode 1, while flags 0x9 with the same counts gives 0.
    /// </summary>
    internal static unsafe void ChannelUpdateMode(lorvirio.cChannel* channel)
    {
        var mode = 0;
        // A negative descriptor skips the service call entirely, so a closed channel is never
        // re-registered.
        if (*(int*)((long)channel + 33) >= 0)
        {
            if ((*(short*)((long)channel + 37) & 1) != 0)
            {
                if ((*(short*)((long)channel + 37) & 4) != 0)
                {
                    mode |= 2;
                }

                if (*(int*)((long)channel + 47) < *(int*)((long)channel + 43) && (*(short*)((long)channel + 37) & 8) == 0)
                {
                    mode |= 1;
                }
            }
            else
            {
                *(int*)((long)channel + 47) = 0;
            }

            ServiceWatchChannel(*(lorvirio.cService**)((long)channel + 52), channel, mode, null);
        }
    }

    internal static unsafe lorvirio.s_uuid* ServiceGetUuid(lorvirio.cService* service)
    {
        var result = (lorvirio.s_uuid*)((long)service + 13178);
        return result;
    }

    /// <summary>
    /// -1 marks the file as not open until FileOpen succeeds.
    /// </summary>
    internal static unsafe lorvirio.cFile* FileConstruct(lorvirio.cFile* file)
    {
        *(int*)file = -1;
        aynq((std.ea*)((long)file + 4));
        return file;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FileOpen(lorvirio.cFile* file, std.ea* name, int flags)
    {
        bmtw((std.ea*)((long)file + 4), name);
        *(int*)file = open(aynz(name), flags, unchecked((int)384u));
        var result = FileIsOpen(file);
        return result;
    }

    internal static unsafe void FileClose(lorvirio.cFile* file)
    {
        if (*(int*)file > 0)
        {
            close(*(int*)file);
            *(int*)file = -1;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FileIsOpen(lorvirio.cFile* file)
    {
        bool isOpen;
        if (*(int*)file > 0)
        {
            isOpen = true;
        }
        else
        {
            isOpen = false;
        }

        var result = isOpen;
        return result;
    }

    /// <summary>
    /// The SetFileAttributesA result is ignored; only unlink's return value decides success.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FileRemove(std.ea* filename)
    {
        SetFileAttributesA(aynz(filename), 128);
        int removed;
        if (0 == unlink(aynz(filename)))
        {
            removed = 1;
        }
        else
        {
            removed = 0;
        }

        var result = removed != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FileRename(std.ea* _fromFilename, std.ea* _toFilename)
    {
        int renamed;
        if (0 == rename(aynz(_fromFilename), aynz(_toFilename)))
        {
            renamed = 1;
        }
        else
        {
            renamed = 0;
        }

        var result = renamed != 0;
        return result;
    }

    /// <summary>
    /// Only a negative descriptor is rejected here, whereas FileIsOpen reports open only for a
    /// positive one.
    /// </summary>
    internal static unsafe int FileRead(lorvirio.cFile* file, byte* buffer, int len)
    {
        int result;
        if (*(int*)file < 0)
        {
            result = -1;
        }
        else
        {
            result = read(*(int*)file, buffer, (uint)len);
        }

        return result;
    }

    /// <summary>
    /// A length of 0 asks bjiw for the length instead. A zero or negative length allocates nothing
    /// and is returned as it is.
    /// </summary>
    internal static unsafe int FileRead(lorvirio.cFile* file, lorvirio.cData* _buffer, int _len)
    {
        int count;
        byte* memory;
        int result;
        if (*(int*)file < 0)
        {
            result = -1;
        }
        else
        {
            uint length;
            if (_len == 0)
            {
                length = bjiw(file);
            }
            else
            {
                length = unchecked((uint)_len);
            }

            count = unchecked((int)length);
            if (count > 0)
            {
                // The temporary buffer is released right after its bytes have been handed to bllu,
                // so the call never keeps a reference to it.
                memory = (byte*)bmmk((uint)count);
                count = FileRead(file, memory, count);
                if (count >= 0)
                {
                    bllu(_buffer, memory, unchecked((uint)count), true);
                }
                bmmc(memory);
            }

            result = count;
        }

        return result;
    }

    internal static unsafe int FileWrite(lorvirio.cFile* file, byte* buffer, int len)
    {
        int result;
        if (*(int*)file < 0)
        {
            result = -1;
        }
        else
        {
            result = write(*(int*)file, buffer, (uint)len);
        }

        return result;
    }

    internal static unsafe int FileWrite(lorvirio.cFile* file, lorvirio.cData* _buffer)
    {
        var result = FileWrite(file, bllv(_buffer, 0u), (int)bllw(_buffer));
        return result;
    }

    internal static unsafe int FileWriteString(lorvirio.cFile* file, std.ea* _str)
    {
        var result = FileWrite(file, (byte*)azzv(_str), (int)aznq(_str));
        return result;
    }

    internal static unsafe int FileGetStatus(int _Desc, stat* _Stat)
    {
        var result = _fstat64i32(_Desc, (_stat64i32*)_Stat);
        return result;
    }

    internal static unsafe uint GetCurrentDirectory(uint nBufferLength, sbyte* lpBuffer)
    {
        var result = GetCurrentDirectoryA(nBufferLength, lpBuffer);
        return result;
    }

    internal static unsafe int PathGetStatus(sbyte* _Filename, stat* _Stat)
    {
        var result = _stat64i32(_Filename, (_stat64i32*)_Stat);
        return result;
    }

    /// <summary>
    /// The two opens differ only in the last argument passed to bkyg, 4 here and 8 for bab. Both
    /// close through the same bkyf.
    /// </summary>
    internal static unsafe int SharedMemoryOpenBac(lorvirio.bac* memory, sbyte* name)
    {
        var result = bkyg((lorvirio.cBaseSharedMemory*)memory, name, 4);
        return result;
    }

    internal static unsafe int SharedMemoryOpenBab(lorvirio.bab* memory, sbyte* name)
    {
        var result = bkyg((lorvirio.cBaseSharedMemory*)memory, name, 8);
        return result;
    }

    internal static unsafe void SharedMemoryCloseBac(lorvirio.bac* memory)
    {
        bkyf((lorvirio.cBaseSharedMemory*)memory);
    }

    internal static unsafe void SharedMemoryCloseBab(lorvirio.bab* memory)
    {
        bkyf((lorvirio.cBaseSharedMemory*)memory);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MessageIsType(lorvirio.cMsg* message, std.ea* type)
    {
        bool matches;
        if (ayfr(azat(message), type))
        {
            matches = true;
        }
        else
        {
            matches = false;
        }

        var result = matches;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MessageIsNotType(lorvirio.cMsg* message, std.ea* type)
    {
        bool differs;
        if (ayfs(azat(message), type))
        {
            differs = true;
        }
        else
        {
            differs = false;
        }

        var result = differs;
        return result;
    }

    /// <summary>
    /// The type string lives at +18 of the message and is replaced by copy.
    /// </summary>
    internal static unsafe void MessageSetType(lorvirio.cMsg* message, std.ea* type)
    {
        azyv((lorvirio.s_string*)((long)message + 18), type);
    }

    /// <summary>
    /// Always returns 1 without inspecting the message.
    /// </summary>
    internal static unsafe byte MessageValidate(lorvirio.cMsg* message)
    {
        byte result = 1;
        return result;
    }

    internal static unsafe void MessageClear(lorvirio.cMsg* message)
    {
    }

    internal static unsafe void ObjectSetName(lorvirio.cObject* obj, std.ea* name)
    {
        bmtw((std.ea*)((long)obj + 4), name);
    }

    internal static unsafe std.ea* ObjectGetName(lorvirio.cObject* obj)
    {
        var result = (std.ea*)((long)obj + 4);
        return result;
    }

    /// <summary>
    /// Self-assignment is skipped. Otherwise the name at +4 and the byte at +32 are copied, and
    /// nothing else.
    /// </summary>
    internal static unsafe lorvirio.cObject* ObjectAssign(lorvirio.cObject* target, lorvirio.cObject* obj)
    {
        if (target != obj)
        {
            bmtw((std.ea*)((long)target + 4), (std.ea*)((long)obj + 4));
            *(byte*)((long)target + 32) = *(byte*)((long)obj + 32);
        }

        var result = target;
        return result;
    }

    /// <summary>
    /// Each level casts to its base and forwards the call; the final ayum is the only real work.
    /// The Timer, Bbb, Bbj and Message chains follow the same rule.
    /// </summary>
    internal static unsafe void ChannelIteratorDestroy(std.bar* iterator)
    {
        ChannelConstIteratorDestroy((std.bas*)iterator);
    }

    internal static unsafe void ChannelConstIteratorDestroy(std.bas* iterator)
    {
        ChannelIteratorBaseDestroy((std.bat*)iterator);
    }

    internal static unsafe void ChannelIteratorBaseDestroy(std.bat* iterator)
    {
        ChannelIteratorCoreDestroy((std.bau*)iterator);
    }

    internal static unsafe void ChannelIteratorCoreDestroy(std.bau* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    internal static unsafe void ServiceRelease(lorvirio.cService* service)
    {
        bkrz(*(int*)((long)service + 13451));
    }

    internal static unsafe void ServiceWatchChannel(lorvirio.cService* service, lorvirio.cChannel* chann, int mode, void* pData)
    {
        bjlq(service, bkry(chann), mode, chann, pData);
    }

    internal static unsafe void TimerIteratorDestroy(std.bav* iterator)
    {
        TimerConstIteratorDestroy((std.baw*)iterator);
    }

    internal static unsafe void TimerConstIteratorDestroy(std.baw* iterator)
    {
        TimerIteratorBaseDestroy((std.bax*)iterator);
    }

    internal static unsafe void TimerIteratorBaseDestroy(std.bax* iterator)
    {
        TimerIteratorCoreDestroy((std.bay*)iterator);
    }

    internal static unsafe void TimerIteratorCoreDestroy(std.bay* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ServiceCheck()
    {
        var result = true;
        return result;
    }

    internal static unsafe lorvirio.cTcpSocket* ServiceGetSocket(lorvirio.cService* service)
    {
        var result = *(lorvirio.cTcpSocket**)((long)service + 13174);
        return result;
    }

    internal static unsafe void MessageIteratorDestroy(std.baz* iterator)
    {
        MessageIteratorBaseDestroy((std.bba*)iterator);
    }

    internal static unsafe void MessageIteratorBaseDestroy(std.bba* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    internal static unsafe std.baz* MessageIteratorCopy(std.baz* target, std.baz* source)
    {
        MessageIteratorBaseCopy((std.bba*)target, (std.bba*)source);
        var result = target;
        return result;
    }

    /// <summary>
    /// The base is copied before the message pointer at +8, so the target refers to the same
    /// element as the source.
    /// </summary>
    internal static unsafe std.bba* MessageIteratorBaseCopy(std.bba* target, std.bba* source)
    {
        ayue((std._Iterator_base12*)target, (std._Iterator_base12*)source);
        *(lorvirio.cMsg**)((long)target + 8) = *(lorvirio.cMsg**)((long)source + 8);
        var result = target;
        return result;
    }

    /// <summary>
    /// Copies field by field: the ISerialize base, the string at +6, the uuid at +40 and the string
    /// map at +69. The same layout is relied on by ChannelGetPeerInfo.
    /// </summary>
    internal static unsafe lorvirio.s_peerinfo* PeerInfoAssign(lorvirio.s_peerinfo* target, lorvirio.s_peerinfo* source)
    {
        bebc((lorvirio.ISerialize*)target, (lorvirio.ISerialize*)source);
        azyv((lorvirio.s_string*)((long)target + 6), (lorvirio.s_string*)((long)source + 6));
        blrr((lorvirio.s_uuid*)((long)target + 40), (lorvirio.s_uuid*)((long)source + 40));
        bkru((lorvirio.s_map_string_string*)((long)target + 69), (lorvirio.s_map_string_string*)((long)source + 69));
        var result = target;
        return result;
    }

    /// <summary>
    /// Stored as an int, 1 or 0, rather than a byte.
    /// </summary>
    internal static unsafe void ServiceSetFlag(lorvirio.cService* service, [MarshalAs(UnmanagedType.U1)] bool val)
    {
        *(int*)((long)service + 13334) = val ? 1 : 0;
    }

    internal static unsafe lorvirio.cTime* ServiceGetTime(lorvirio.cService* service)
    {
        var result = (lorvirio.cTime*)((long)service + 13338);
        return result;
    }

    /// <summary>
    /// The bkyq result is stored at +13443 unchecked, so out-of-range values wrap rather than
    /// throw.
    /// </summary>
    internal static unsafe void ServiceStampTime(lorvirio.cService* service)
    {
        *(long*)((long)service + 13443) = unchecked((long)bkyq());
    }

    internal static unsafe void BbbIteratorDestroy(std.bbb* iterator)
    {
        BbbConstIteratorDestroy((std.bbc*)iterator);
    }

    internal static unsafe void BbbConstIteratorDestroy(std.bbc* iterator)
    {
        BbbIteratorBaseDestroy((std.bbd*)iterator);
    }

    internal static unsafe void BbbIteratorBaseDestroy(std.bbd* iterator)
    {
        BbbIteratorCoreDestroy((std.bbe*)iterator);
    }

    internal static unsafe void BbbIteratorCoreDestroy(std.bbe* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    internal static unsafe lorvirio.cMessageMap* MessageMapConstruct(lorvirio.cMessageMap* map)
    {
        MessageMapTableConstruct((lorvirio.bbf*)map);
        return map;
    }

    internal static unsafe lorvirio.bbf* MessageMapTableConstruct(lorvirio.bbf* table)
    {
        bjpp((std.bbg*)table);
        return table;
    }

    internal static unsafe void MessageMapTableDestroy(lorvirio.bbf* table)
    {
        BbgDestroy((std.bbg*)table);
    }

    internal static unsafe void BbgDestroy(std.bbg* table)
    {
        bjpr((std.bbn*)table);
    }

    internal static unsafe void MessageMapDestroy(lorvirio.cMessageMap* map)
    {
        MessageMapTableDestroy((lorvirio.bbf*)map);
    }

    internal static unsafe void MessageSinkStart(lorvirio.cMessageSink* sink)
    {
    }

    internal static unsafe void MessageSinkReceive(lorvirio.cMessageSink* sink, lorvirio.cMsg* _msg)
    {
    }

    /// <summary>
    /// Only the byte at +37 is reset; no other state of the sink changes.
    /// </summary>
    internal static unsafe void MessageSinkReset(lorvirio.cMessageSink* sink)
    {
        *(sbyte*)((long)sink + 37) = 0;
    }

    /// <summary>
    /// The service address is copied into the string at +66.
    /// </summary>
    internal static unsafe void ServiceClientSetAddress(lorvirio.cServiceClient* client, std.ea* _sap)
    {
        bmtw((std.ea*)((long)client + 66), _sap);
    }

    /// <summary>
    /// The message matches when bksd returns the address client+169, the sub-object at +163 offset
    /// by 6.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ServiceClientOwnsMessage(lorvirio.cServiceClient* client, lorvirio.cMsg* msg)
    {
        lorvirio.cServiceClient* owner;
        if ((long)client + 163 != 0L)
        {
            owner = (lorvirio.cServiceClient*)((long)client + 163 + 6);
        }
        else
        {
            owner = null;
        }

        bool result;
        if ((long)bksd(msg) == (long)owner)
        {
            result = true;
        }
        else
        {
            result = false;
        }

        return result;
    }

    /// <summary>
    /// The parent pointer sits at +0 and the client set at +4. Destruction tears down only the set
    /// and leaves the parent pointer untouched.
    /// </summary>
    internal static unsafe lorvirio.cServiceClientWatcher* ServiceClientWatcherConstruct(lorvirio.cServiceClientWatcher* watcher, lorvirio.cMessageSink* _parent)
    {
        *(lorvirio.cMessageSink**)watcher = _parent;
        WatchedClientSetConstruct((lorvirio.bbh*)((long)watcher + 4));
        return watcher;
    }

    internal static unsafe lorvirio.bbh* WatchedClientSetConstruct(lorvirio.bbh* set)
    {
        bjqv((std.bbi*)set);
        return set;
    }

    internal static unsafe void WatchedClientSetDestroy(lorvirio.bbh* set)
    {
        BbiDestroy((std.bbi*)set);
    }

    internal static unsafe void BbiDestroy(std.bbi* set)
    {
        bjqx((std.bbr*)set);
    }

    internal static unsafe void ServiceClientWatcherDestroy(lorvirio.cServiceClientWatcher* watcher)
    {
        WatchedClientSetDestroy((lorvirio.bbh*)((long)watcher + 4));
    }

    internal static unsafe void BbjIteratorDestroy(std.bbj* iterator)
    {
        BbjConstIteratorDestroy((std.bbk*)iterator);
    }

    internal static unsafe void BbjConstIteratorDestroy(std.bbk* iterator)
    {
        BbjIteratorBaseDestroy((std.bbl*)iterator);
    }

    internal static unsafe void BbjIteratorBaseDestroy(std.bbl* iterator)
    {
        BbjIteratorCoreDestroy((std.bbm*)iterator);
    }

    internal static unsafe void BbjIteratorCoreDestroy(std.bbm* iterator)
    {
        ayum((std._Iterator_base12*)iterator);
    }

    internal static unsafe void PingSetAddresses(lorvirio.cPing* ping, std.ea* _ip1, std.ea* _ip2)
    {
        bmtw((std.ea*)((long)ping + 489), _ip1);
        bmtw((std.ea*)((long)ping + 517), _ip2);
    }

    /// <summary>
    /// The attempt counter at +481 restarts at 1. The selector at +545 picks the address: 0 uses
    /// the one at +489, 1 uses the one at +517, and any other value leaves the socket address at
    /// +546 as it was.
    /// </summary>
    internal static unsafe int PingStart(lorvirio.cPing* ping)
    {
        *(sbyte*)((long)ping + 481) = 1;
        if (*(byte*)((long)ping + 545) == 0)
        {
            bkse((lorvirio.s_socket_addr*)((long)ping + 546), (std.ea*)((long)ping + 489), 0);
        }

        if (*(byte*)((long)ping + 545) == 1)
        {
            bkse((lorvirio.s_socket_addr*)((long)ping + 546), (std.ea*)((long)ping + 517), 0);
        }

        var result = bjpi(ping);
        return result;
    }

    /// <summary>
    /// Runs bldb on all three timers, then sets the selector back to the first address.
    /// </summary>
    internal static unsafe void PingReset(lorvirio.cPing* ping)
    {
        bldb((lorvirio.cTimer*)((long)ping + 568));
        bldb((lorvirio.cTimer*)((long)ping + 684));
        bldb((lorvirio.cTimer*)((long)ping + 800));
        *(sbyte*)((long)ping + 545) = 0;
    }

    /// <summary>
    /// Resetting the selector first makes the restart resolve the first address at +489.
    /// </summary>
    internal static unsafe void PingOnRestart(lorvirio.cPing* ping, lorvirio.cMsg* _msg)
    {
        *(sbyte*)((long)ping + 545) = 0;
        PingStart(ping);
    }

    /// <summary>
    /// Increments the byte counter at +481 without checks; after 255 it wraps to 0. The address is
    /// not re-resolved, so a retry goes to the same target.
    /// </summary>
    internal static unsafe void PingOnRetry(lorvirio.cPing* ping, lorvirio.cMsg* _msg)
    {
        *(sbyte*)((long)ping + 481) = unchecked((sbyte)(*(byte*)((long)ping + 481) + 1));
        bjpi(ping);
    }

    internal static unsafe void PingOnMessage(lorvirio.cPing* ping, lorvirio.cMsg* _msg)
    {
        bjpk(ping, _msg);
    }

    internal static unsafe uint QueueGetSize(std.bbo* queue)
    {
        var result = *(uint*)((long)queue + 16);
        return result;
    }

    /// <summary>
    /// Reads the same count at +16 that QueueGetSize returns, so the two always agree.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool QueueIsEmpty(std.bbo* queue)
    {
        int empty;
        if (*(int*)((long)queue + 16) == 0)
        {
            empty = 1;
        }
        else
        {
            empty = 0;
        }

        var result = empty != 0;
        return result;
    }

    internal static unsafe void QueueClear(std.bbo* queue)
    {
        bjuw(queue);
    }

    internal static unsafe uint BbpGetSize(std.bbp* list)
    {
        var result = (uint)(*(int*)((long)list + 8));
        return result;
    }

    /// <summary>
    /// Same sequence as ShClear: capture the first node, point the sentinel at +4 to itself, zero
    /// the count at +8, then free the nodes.
    /// </summary>
    internal static unsafe void BbpClear(std.bbp* list)
    {
        bjvh(list, list, 0);
        var node = *(std.bcw**)bjvo(*(int*)((long)list + 4));
        *(int*)bjvo(*(int*)((long)list + 4)) = *(int*)((long)list + 4);
        *(int*)bjvp(*(int*)((long)list + 4)) = *(int*)((long)list + 4);
        *(int*)((long)list + 8) = 0;
        while ((long)node != *(int*)((long)list + 4))
        {
            var next = *(std.bcw**)bjvo(node);
            bjvj((std.bby*)list, node);
            node = next;
        }
    }

    internal static unsafe void WatchedClientSetErase(lorvirio.bbh* set, lorvirio.cServiceClient** key)
    {
        bjvy((std.bbr*)set, key);
    }

    internal static unsafe uint BbsGetSize(std.bbs* container)
    {
        var result = (uint)(*(int*)((long)container + 8));
        return result;
    }

    internal static unsafe lorvirio.cChannel** ChannelIteratorDereference(std.bar* iterator)
    {
        var result = bjwn((std.bas*)iterator);
        return result;
    }

    /// <summary>
    /// True when bjwo reports the two positions as different, meaning iteration should continue.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ChannelIteratorNotEqual(std.bas* iterator, std.bas* _Right)
    {
        bool result;
        if (!bjwo(iterator, _Right))
        {
            result = true;
        }
        else
        {
            result = false;
        }

        return result;
    }

    internal static unsafe lorvirio.cTimer** TimerIteratorDereference(std.bav* iterator)
    {
        var result = bjwp((std.baw*)iterator);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TimerIteratorNotEqual(std.baw* iterator, std.baw* _Right)
    {
        bool result;
        if (!bjwq(iterator, _Right))
        {
            result = true;
        }
        else
        {
            result = false;
        }

        return result;
    }

    internal static unsafe lorvirio.cMsg* MessageIteratorDereference(std.baz* iterator)
    {
        var result = bjws((std.bba*)iterator);
        return result;
    }
}
