/*
 * Wraps a native record held through the pointer mRec and exposes its operations to managed code.
 * Each operation converts its managed arguments into unmanaged memory, with names and text as ANSI
 * strings and byte arrays as copied blocks. It then calls the matching native record_ function on
 * mRec and frees that memory before returning, so the native side only gets pointers that are
 * valid for that one call. Most native calls run inside lock(this), so threads sharing one
 * instance take turns. Convenience overloads supply defaults (an empty name, TypeNoneValue flags
 * and mask, a "." separator), and both Dispose paths hand cleanup to Release.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace lorvirio
{
    public partial class Record : IDisposable
    {
        /// <summary>
        /// True when the instance wraps a pointer passed in by the caller, false when the
        /// parameterless constructor obtained the pointer from record_new.
        /// </summary>
        public bool mAttach;
        public unsafe cRecord* mRec;

        /// <summary>
        /// Adopts an existing native record without creating a new one and marks the instance as
        /// attached.
        /// </summary>
        public unsafe Record(cRecord* rec)
        {
            mRec = rec;
            mAttach = true;
        }
        public unsafe Record()
        {
            mRec = record_new();
            mAttach = false;
        }

        /// <summary>
        /// Same cleanup as Dispose, but goes straight to Release.
        /// </summary>
        private void Destroy()
        {
            Release();
        }

        /// <summary>
        /// A null source is ignored and leaves the record unchanged; otherwise mRec and rec are
        /// both passed to record_init.
        /// </summary>
        public unsafe void Init(cRecord* rec)
        {
            lock (this)
            {
                if (rec != null)
                {
                    record_init(mRec, rec);
                }
            }
        }

        /// <summary>
        /// The unmanaged buffer is allocated before the lock is taken but filled, used and freed
        /// inside it. The native call must therefore finish with the bytes before FreeHGlobal runs.
        /// </summary>
        public unsafe void Create(byte[] data)
        {
            int DataSize = data.Length;
            IntPtr mm = Marshal.AllocHGlobal(DataSize);
            lock (this)
            {
                Marshal.Copy(data, 0, mm, DataSize);
                record_create(mRec, mm.ToPointer(), DataSize);
                Marshal.FreeHGlobal(mm);
            }
        }

        public unsafe void Create()
        {
            record_create(mRec);
        }

        public unsafe bool IsEmpty()
        {
            bool rv;
            lock (this)
            {
                rv = record_is_empty(mRec);
            }
            return rv;
        }

        /// <summary>
        /// Forwards fixed arguments to the two-argument ToString2 overload.
        /// </summary>
        public virtual String ToString2()
        {
            return ToString2(0x20u, 0u);
        }

        /// <summary>
        /// The name is passed as a temporary ANSI copy, together with two zero arguments, and the
        /// copy is freed after the call.
        /// </summary>
        public unsafe void DeletePar(string name)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_delete_par(mRec, (sbyte*)par_name.ToPointer(), 0, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// An empty name is passed on as a null name pointer, as SeekNextPar shows for the same
        /// case.
        /// </summary>
        public RecordPar GetFirstPar()
        {
            return GetFirstPar("");
        }

        /// <summary>
        /// TypeNoneValue is used for both flags and mask.
        /// </summary>
        public RecordPar GetFirstPar(String name)
        {
            return GetFirstPar(name, RecordParTypes.TypeNoneValue, RecordParTypes.TypeNoneValue);
        }

        /// <summary>
        /// With the default separator, a path is written as segments joined by ".".
        /// </summary>
        public RecordPar GetFirstParByPath(string name)
        {
            return GetFirstParByPath(name, ".");
        }

        public RecordPar GetFirstParByPath(string name, string sep)
        {
            return GetFirstParByPath(name, sep, RecordParTypes.TypeNoneValue, RecordParTypes.TypeNoneValue);
        }

        public void SeekNextPar(RecordPar par)
        {
            SeekNextPar(par, "", RecordParTypes.TypeNoneValue, RecordParTypes.TypeNoneValue);
        }

        public void SeekNextPar(RecordPar par, string name)
        {
            SeekNextPar(par, name, RecordParTypes.TypeNoneValue, RecordParTypes.TypeNoneValue);
        }

        /// <summary>
        /// The par argument is the cursor passed to the native seek, through its mPar pointer. The
        /// other overloads forward here with TypeNoneValue flags and mask.
        /// </summary>
        public unsafe void SeekNextPar(RecordPar par, string name, RecordParTypes flags, RecordParTypes mask)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                // An empty name is sent as a null pointer instead of a pointer to an empty ANSI
                // string. For example, "" sends 0 while "Id" sends the ANSI copy. A null name also
                // ends up as a zero pointer, because StringToHGlobalAnsi returns IntPtr.Zero for
                // null.
                if (name == "")
                {
                    record_seek_next_par(mRec, par.mPar, (sbyte*)0, (int)flags, (int)mask);
                }
                else
                {
                    record_seek_next_par(mRec, par.mPar, (sbyte*)par_name.ToPointer(), (int)flags, (int)mask);
                }
                // The ANSI copy is made even when it goes unused, so it is freed in both branches.
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// Only the native pointer par.mPar is handed over.
        /// </summary>
        public unsafe void AppendPar(RecordPar par)
        {
            lock (this)
            {
                record_append_par(mRec, par.mPar, 0, 0);
            }
        }

        /// <summary>
        /// The list is passed through its native pointer recl.mRecL.
        /// </summary>
        public unsafe void AppendIRecPar(string name, RecordList recl)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_irec_par(mRec, (sbyte*)par_name.ToPointer(), recl.mRecL, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// The nested record is passed through its native pointer rec.mRec.
        /// </summary>
        public unsafe void AppendRecordPar(string name, Record rec)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_record_par(mRec, (sbyte*)par_name.ToPointer(), rec.mRec, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public void AppendTextPar(string name, string value)
        {
            AppendTextPar(name, value, RecordParTypes.TypeNoneValue);
        }

        /// <summary>
        /// The type enum is passed to native code as its int value.
        /// </summary>
        public unsafe void AppendTextPar(string name, string value, RecordParTypes type)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                IntPtr par_value = Marshal.StringToHGlobalAnsi(value);
                record_append_text_par(mRec, (sbyte*)par_name.ToPointer(), (sbyte*)par_value.ToPointer(), (int)type);
                Marshal.FreeHGlobal(par_name);
                Marshal.FreeHGlobal(par_value);
            }
        }

        public unsafe void AppendUIntPar(string name, uint value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_uint_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void AppendSIntPar(string name, int value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_sint_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void AppendUInt64Par(string name, UInt64 value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_uint64_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void AppendSInt64Par(string name, Int64 value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_sint64_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// The count defaults to the full array length, so all bytes are passed.
        /// </summary>
        public void AppendDataPar(string name, byte[] data)
        {
            AppendDataPar(name, data, data.GetLength(0));
        }

        /// <summary>
        /// The whole array is always copied into unmanaged memory, but count is the length handed
        /// to native code. For example, a 10-byte array with count 4 copies 10 bytes and passes 4.
        /// </summary>
        public unsafe void AppendDataPar(string name, byte[] data, int count)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                int size = data.GetLength(0);

                // This block lives only for the native call and is freed right after it, so native
                // code must not keep the pointer.
                IntPtr val = Marshal.AllocHGlobal(size);
                Marshal.Copy(data, 0, val, size);

                record_append_data_par(mRec, (sbyte*)par_name.ToPointer(), val.ToPointer(), count, 0);
                Marshal.FreeHGlobal(val);

                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// Only uuid.mUuid is passed; the managed Uuid object itself is not handed to native code.
        /// </summary>
        public unsafe void AppendUuidPar(string name, Uuid uuid)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_uuid_par(mRec, (sbyte*)par_name.ToPointer(), uuid.mUuid, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// Only time.mTime is passed; the managed Time object itself is not handed to native code.
        /// </summary>
        public unsafe void AppendTimePar(string name, Time time)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_time_par(mRec, (sbyte*)par_name.ToPointer(), time.mTime, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void AppendBoolPar(string name, bool val)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_bool_par(mRec, (sbyte*)par_name.ToPointer(), val, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetRecordPar(string name, Record rec)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_record_par(mRec, (sbyte*)par_name.ToPointer(), rec.mRec, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// Unlike the other setters, this has no native set call. It runs DeletePar and then
        /// AppendTextPar, and each of the two takes the lock on its own.
        /// </summary>
        public void SetTextPar(String name, String value)
        {
            DeletePar(name);
            AppendTextPar(name, value);
        }

        public unsafe void SetSIntPar(string name, int value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_sint_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetSInt64Par(string name, long value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_sint64_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetUIntPar(string name, uint value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_uint_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetUInt64Par(string name, UInt64 value)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_uint64_par(mRec, (sbyte*)par_name.ToPointer(), value, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetUuidPar(string name, Uuid uuid)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_uuid_par(mRec, (sbyte*)par_name.ToPointer(), uuid.mUuid, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetBoolPar(string name, bool val)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_bool_par(mRec, (sbyte*)par_name.ToPointer(), val, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        /// <summary>
        /// Only obis.mObis is passed; the managed Obis object itself is not handed to native code.
        /// </summary>
        public unsafe void AppendObisPar(string name, Obis obis)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_append_obis_par(mRec, (sbyte*)par_name.ToPointer(), obis.mObis, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetObisPar(string name, Obis obis)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_obis_par(mRec, (sbyte*)par_name.ToPointer(), obis.mObis, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe void SetTimePar(string name, Time time)
        {
            lock (this)
            {
                IntPtr par_name = Marshal.StringToHGlobalAnsi(name);
                record_set_time_par(mRec, (sbyte*)par_name.ToPointer(), time.mTime, 0);
                Marshal.FreeHGlobal(par_name);
            }
        }

        public unsafe int GetSize()
        {
            int res;
            lock (this)
            {
                res = record_get_size(mRec);
            }
            return res;
        }

        /// <summary>
        /// The size and the buffer pointer are both read under one lock, so they describe the same
        /// record state.
        /// </summary>
        public unsafe byte[] GetBuffer()
        {
            byte[] buff;
            lock (this)
            {
                int size = record_get_size(mRec);
                buff = new byte[size];
                // Marshal.Copy moves size bytes into the managed array, so the returned array does
                // not depend on the native buffer staying alive or unchanged.
                IntPtr unmanagedPointer = new IntPtr(record_get_buffer(mRec));
                // Copy the unmanaged array to the managed array
                Marshal.Copy(unmanagedPointer, buff, 0, size);
            }
            return buff;
        }

        /// <summary>
        /// The disposing flag is not consulted, so explicit disposal and any other caller of this
        /// method both reach Release.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose(bool disposing)
        {
            Release();
        }

        /// <summary>
        /// Standard dispose pattern: release the native side, then tell the garbage collector that
        /// no finalization is needed for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
