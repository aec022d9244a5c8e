/*
 * Wraps the native cUuid, cTime, cObis and cRecordList values in managed classes. Each class holds
 * a pointer to the native value, mostly in unmanaged memory it gets from Marshal.AllocHGlobal, and
 * runs the native Construct on that memory before first use. Most methods lock the instance and
 * forward to the native method of the same name. On the way in, byte arrays and strings are copied
 * into temporary unmanaged buffers; on the way out, native buffers are copied into fresh managed
 * arrays. Dispose and Destruct both go through Release. Monitor is re-entrant, so the
 * Monitor.Enter nested inside each lock succeeds on the thread that already holds it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace lorvirio
{
	public partial class Uuid
		: IEquatable<Uuid>, IDisposable
	{
		/// <summary>
		/// Attaching constructor: it keeps the caller's pointer as-is, allocates nothing and sets
		/// mAttach to true. This instance therefore did not allocate the memory it points to.
		/// </summary>
		public unsafe Uuid(cUuid* uuid)
		{
			mUuid = uuid;
			mAttach = true;
		}
		public unsafe Uuid(Uuid uuid)
		{
			// Copy constructor: it allocates 56 fresh unmanaged bytes, constructs them, then
			// copies the source value in by struct assignment. The two wrappers then hold separate
			// storage, and later changes to one do not show in the other.
			mUuid = (cUuid*)Marshal.AllocHGlobal(56).ToPointer();
			mUuid->Construct();
			*mUuid = *uuid.mUuid;
			mAttach = false;
		}
		public unsafe Uuid()
		{
			lock (this)
			{
				mUuid = (cUuid*)Marshal.AllocHGlobal(56).ToPointer();
				mUuid->Construct();
				mAttach = false;

				System.Threading.Monitor.Enter(this);
				try
				{
					// Clear runs after Construct, so a Uuid made with this constructor starts in
					// the cleared state.
					mUuid->Clear();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}

			}
		}
		private void Destruct()
		{
			this.Release();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Create(byte[] data)
		{
			lock (this)
			{
				// A null data array throws NullReferenceException here, before any unmanaged
				// memory is allocated.
				int length = data.Length;
				// The native Create gets a temporary unmanaged copy of the bytes and its length.
				// That copy is freed right after the call returns, so native code must not keep
				// the pointer.
				IntPtr ptr = Marshal.AllocHGlobal(length);
				IntPtr ptr2 = ptr;
				Marshal.Copy(data, 0, ptr, length);
				bool result = false;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mUuid-> Create(ptr2.ToPointer(), length);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				Marshal.FreeHGlobal(ptr2);
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Create()
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mUuid->Create();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe void Clear()
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					mUuid->Clear();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValid()
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mUuid->IsValid();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe byte[] GetBuffer()
		{
			lock (this)
			{
				byte[] arr;
				System.Threading.Monitor.Enter(this);
				try
				{
					// The size and the buffer pointer are read under the same lock, so the array
					// length matches the bytes copied, as far as other calls through this wrapper
					// are concerned. The caller gets a managed copy, and editing it does not
					// change the native value.
					int length = mUuid->GetSize();
					arr = new byte[length];
					IntPtr ptr = new IntPtr(mUuid->GetBuffer());
					Marshal.Copy(ptr, arr, 0, length);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return arr;
			}
		}

		public unsafe int GetSize()
		{
			lock (this)
			{
				int result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mUuid->GetSize();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator < (Uuid uuid1, Uuid uuid2)
		{
			// The comparison operators take no lock and compare the native values directly. A null
			// operand throws NullReferenceException when its mUuid field is read.
			return *uuid1.mUuid < *uuid2.mUuid;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator > (Uuid uuid1, Uuid uuid2)
		{
			// Greater-than swaps the operands of the native less-than: a > b is computed as b < a.
			return *uuid2.mUuid < *uuid1.mUuid;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator == (Uuid uuid1, Uuid uuid2)
		{
			return *uuid1.mUuid == *uuid2.mUuid;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator != (Uuid uuid1, Uuid uuid2)
		{
			// Inequality is the negation of the native equality, so the two operators always
			// disagree.
			return !(*uuid1.mUuid == *uuid2.mUuid);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool Equals(Uuid uuid)
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					// Only this instance is locked; the other Uuid's value is read without taking
					// its monitor.
					result = (*mUuid == *uuid.mUuid);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public override unsafe int GetHashCode()
		{
			lock (this)
			{
				int result;
				System.Threading.Monitor.Enter(this);
				try
				{
					// The hash comes from the native value rather than from object identity.
					result = mUuid->GetHashCode();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The disposing flag is not consulted, so explicit Dispose and Destruct both end in
			// the same Release.
			this.Release();
		}

		public void Dispose()
		{
			this.Dispose(true);
			// SuppressFinalize runs after Release, so the runtime will not call a finalizer for
			// this object later.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The pointer to the native value is public, and the operators and the copy constructor
		/// read it directly on other instances.
		/// </summary>
		public unsafe cUuid* mUuid;
		/// <summary>
		/// This flag is true only when the instance came from the pointer-taking constructor. It is
		/// false whenever this instance allocated the memory itself.
		/// </summary>
		public bool mAttach;
	}
	public partial class Time
		: IDisposable
	{
		public unsafe Time()
		{
			// Unlike the parameterless Uuid constructor, no Clear step follows Construct here.
			mTime = (cTime*)Marshal.AllocHGlobal(88).ToPointer();
			mTime->Construct();
		}
		private void Destruct()
		{
			this.Release();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Create(int year, int month, int day, int hour, int min, int sec, int msec)
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->Create(year, month, day, hour, min, sec, msec);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Create(byte[] data)
		{
			lock (this)
			{
				int length = data.Length;
				IntPtr ptr = Marshal.AllocHGlobal(length);
				IntPtr ptr2 = ptr;
				Marshal.Copy(data, 0, ptr, length);
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					// Same temporary-buffer pattern as Uuid.Create(byte[]): the bytes are copied
					// to unmanaged memory, passed with their length, and freed after the call.
					result = mTime->Create(ptr2.ToPointer(), length);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				Marshal.FreeHGlobal(ptr2);
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Create(string txt)
		{
			lock (this)
			{
				// StringToHGlobalAnsi makes a null-terminated ANSI copy of the text. The native
				// Create reads it as an sbyte pointer, and the copy is freed after the call
				// returns.
				IntPtr ptr = Marshal.StringToHGlobalAnsi(txt);
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->Create((sbyte*)ptr.ToPointer());
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				Marshal.FreeHGlobal(ptr);
				return result;
			}
		}

		public unsafe void Now()
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The parameterless Now passes true, so it behaves exactly like Now(true).
					mTime->Now(true);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe void Now([MarshalAs(UnmanagedType.U1)] bool utc)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					mTime->Now(utc);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValid()
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->IsValid();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe byte[] GetBuffer()
		{
			lock (this)
			{
				byte[] arr;
				System.Threading.Monitor.Enter(this);
				try
				{
					int length = mTime->GetSize();
					arr = new byte[length];
					IntPtr ptr = new IntPtr(mTime->GetBuffer());
					Marshal.Copy(ptr, arr, 0, length);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return arr;
			}
		}

		public unsafe int GetSize()
		{
			lock (this)
			{
				int result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetSize();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe ulong ToMilliSeconds()
		{
			lock (this)
			{
				ulong result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->ToMilliSeconds();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe void FromMilliSeconds(ulong msec)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The native call always gets true as its second argument. This is the same
					// flag value the parameterless Now uses.
					mTime->FromMilliSeconds(msec, true);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe uint ToSeconds()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->ToSeconds();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe void FromSeconds(uint msec)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The second native argument is always true here, as in FromMilliSeconds.
					mTime->FromSeconds(msec, true);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe uint GetMilliSecond()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetMilliSecond();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe uint GetSecond()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetSecond();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe uint GetMinute()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetMinute();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe uint GetHour()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetHour();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe uint GetDay()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetDay();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe uint GetMonth()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetMonth();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe uint GetYear()
		{
			lock (this)
			{
				uint result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mTime->GetYear();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe void AddSeconds(int secs)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The signed amount is passed through unchanged; any range handling is left to
					// the native AddSeconds.
					mTime->AddSeconds(secs);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe void AddMinutes(int mins)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					mTime->AddMinutes(mins);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe void AddHours(int hours)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					mTime->AddHours(hours);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe void AddDays(int days)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					mTime->AddDays(days);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe int Compare(Time rtime)
		{
			lock (this)
			{
				int result;
				System.Threading.Monitor.Enter(this);
				try
				{
					// Only this instance is locked; rtime's value is read without taking its
					// monitor.
					result = mTime->Compare(*rtime.mTime);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator < (Time time1, Time time2)
		{
			lock (time1)
			{
				int num;
				System.Threading.Monitor.Enter(time1);
				try
				{
					num = time1.mTime->Compare(*time2.mTime);
				}
				finally
				{
					System.Threading.Monitor.Exit(time1);
				}
				// Less-than holds only when Compare returns exactly -1. If Compare returned -2,
				// for example, both < and > would be false.
				return num == -1;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator > (Time time1, Time time2)
		{
			lock (time1)
			{
				int num;
				System.Threading.Monitor.Enter(time1);
				try
				{
					num = time1.mTime->Compare(*time2.mTime);
				}
				finally
				{
					System.Threading.Monitor.Exit(time1);
				}
				// Greater-than holds only when Compare returns exactly 1.
				return num == 1;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator == (Time time1, Time time2)
		{
			lock (time1)
			{
				int num;
				System.Threading.Monitor.Enter(time1);
				try
				{
					num = time1.mTime->Compare(*time2.mTime);
				}
				finally
				{
					System.Threading.Monitor.Exit(time1);
				}
				// Equality holds only when Compare returns 0. As in the other Time operators, only
				// time1 is locked.
				return num == 0;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator != (Time time1, Time time2)
		{
			// Inequality is built on ==, so it takes the same lock on time1 and reads the same
			// Compare result.
			return !(time1 == time2);
		}

		public static unsafe Time operator - (Time time1, Time time2)
		{
			// The difference is worked out in milliseconds. For example, 5000 minus 2000 gives
			// 3000, which FromMilliSeconds loads into a new Time. In an unchecked context, a later
			// time2 wraps instead: 2000 minus 5000 gives 2^64 minus 3000.
			ulong num;
			lock (time1)
			{
				System.Threading.Monitor.Enter(time1);
				try
				{
					num = time1.mTime->ToMilliSeconds();
				}
				finally
				{
					System.Threading.Monitor.Exit(time1);
				}
			}
			// Each operand is locked on its own, one after the other, and never both at once. Two
			// threads subtracting in opposite order therefore cannot deadlock on these monitors.
			lock (time2)
			{
				System.Threading.Monitor.Enter(time2);
				try
				{
					num -= time2.mTime->ToMilliSeconds();
				}
				finally
				{
					System.Threading.Monitor.Exit(time2);
				}
			}
			// The result is a new Time that owns its own unmanaged memory, separate from both
			// operands, so it needs its own Dispose.
			Time time3 = new Time();
			lock (time3)
			{
				System.Threading.Monitor.Enter(time3);
				try
				{
					time3.mTime-> FromMilliSeconds(num, true);
				}
				finally
				{
					System.Threading.Monitor.Exit(time3);
				}
			}
			return time3;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.Release();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe cTime* mTime;
	}
	public class Obis
		: IEquatable<Obis>, IDisposable
	{
		public unsafe Obis(Obis obis)
		{
			// Copy constructor: it allocates 8 fresh bytes, constructs them, then struct-copies
			// the source value, so the two Obis instances do not share storage.
			mObis = (cObis*)Marshal.AllocHGlobal(8).ToPointer();
			mObis->Construct();
			*mObis = *obis.mObis;
		}
		public unsafe Obis()
		{
			mObis = (cObis*)Marshal.AllocHGlobal(8).ToPointer();
			mObis->Construct();
		}
		private void Destruct()
		{
			this.Release();
		}
		private unsafe void Release()
		{
			lock (this)
			{
				cObis* ptr;
				System.Threading.Monitor.Enter(this);
				try
				{
					ptr = mObis;

					// Returning from inside the try still runs the finally, so the monitor is
					// exited even when there is nothing to free.
					if (ptr == null)
					{
						return;
					}
					Marshal.FreeHGlobal(new IntPtr(ptr));
					// The pointer is set to null after freeing, so a second Release or Dispose
					// finds null and returns without freeing twice.
					mObis = null;
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}

			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator < (Obis obis1, Obis obis2)
		{
			return *obis1.mObis < *obis2.mObis;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator > (Obis obis1, Obis obis2)
		{
			// Greater-than swaps the operands of the native less-than, the same way Uuid does.
			return *obis2.mObis < *obis1.mObis;
		}

		/// <summary>
		/// Assignment copies the other value into this instance's existing storage, with no new
		/// allocation. It returns this so assignments can be chained.
		/// </summary>
		[SpecialName]
		public unsafe Obis op_Assign(Obis obis)
		{
			*mObis = *obis.mObis;
			return this;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator == (Obis obis1, Obis obis2)
		{
			return *obis1.mObis == *obis2.mObis;
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool operator != (Obis obis1, Obis obis2)
		{
			return !(*obis1.mObis == *obis2.mObis);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool Equals(Obis obis)
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = (*mObis == *obis.mObis);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe void GetNumber(ulong number)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// This overload forwards its argument to the native GetNumber taking a ulong
					// and returns nothing.
					mObis->GetNumber(number);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		public unsafe ulong GetNumber()
		{
			lock (this)
			{
				ulong result;
				System.Threading.Monitor.Enter(this);
				try
				{
					result = mObis->GetNumber();
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.Release();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe cObis* mObis;
	}
	public class RecordList
		: IDisposable
	{
		public unsafe RecordList()
		{
			// The constructor allocates 36 unmanaged bytes and constructs the native list in them.
			mRecL = (cRecordList*)Marshal.AllocHGlobal(36).ToPointer();
			mRecL->Construct();
		}
		private void Destruct()
		{
			this.Release();
		}
		private unsafe void Release()
		{
			lock (this)
			{
				cRecordList* ptr;
				System.Threading.Monitor.Enter(this);
				try
				{
					ptr = mRecL;
					if (ptr != null)
					{
						((cMemBuffer*)ptr)->Destroyer();
						Marshal.FreeHGlobal(new IntPtr(ptr));
						mRecL = null;
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetFirst(Record a)
		{
			lock (this)
			{
				bool result;
				System.Threading.Monitor.Enter(this);
				try
				{
					// The record's native pointer is passed to the native GetFirst, and the method
					// returns its bool result. Only the list is locked, not the record.
					result = mRecL->GetFirst(a.mRec);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
				return result;
			}
		}

		public unsafe void AddTail(Record recl)
		{
			lock (this)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// The record's native pointer is handed to the native AddTail under the list's
					// lock only.
					mRecL->AddTail(recl.mRec);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			this.Release();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		public unsafe cRecordList* mRecL;
	}
}
