/*
 * Wraps a 1032-byte block built by gea, either empty or from a record, and keeps flag bytes inside
 * it. IsValid reads offset 1024, SetAttNo sets 1026, SetAttDetails sets 1028, and byte 1025
 * decides whether the valid flag is raised. Setters write into the block directly, while detail
 * reads, detail copies and record output go through Module1.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SmlAttentionRes : IDisposable
	{
		public unsafe cSmlAttentionRes* mSmlAttentionRes;

		public unsafe SmlAttentionRes()
		{
			unchecked {
				cSmlAttentionRes* mSmlAttentionRes = (cSmlAttentionRes*)sml.Module1.@new(1032u);
				try {
					cSmlAttentionRes* mSmlAttentionRes2;
					if (mSmlAttentionRes != null) {
						mSmlAttentionRes2 = sml.Module1.gea(mSmlAttentionRes);
					}
					else {
						mSmlAttentionRes2 = null;
					}
					cSmlAttentionRes* mSmlAttentionRes3 = mSmlAttentionRes2;
					this.mSmlAttentionRes = mSmlAttentionRes3;
				}
				catch {
					sml.Module1.delete(mSmlAttentionRes);
					throw;
				}
			}
		}

		/// <summary>
		/// The record's pointer goes to the two-argument gea; failure handling matches the empty
		/// constructor.
		/// </summary>
		public unsafe SmlAttentionRes(lorvirio.Record info)
		{
			unchecked {
				cSmlAttentionRes* mSmlAttentionRes = (cSmlAttentionRes*)sml.Module1.@new(1032u);
				try {
					cSmlAttentionRes* mSmlAttentionRes2;
					if (mSmlAttentionRes != null) {
						mSmlAttentionRes2 = sml.Module1.gea(mSmlAttentionRes, info.mRec);
					}
					else {
						mSmlAttentionRes2 = null;
					}
					cSmlAttentionRes* mSmlAttentionRes3 = mSmlAttentionRes2;
					this.mSmlAttentionRes = mSmlAttentionRes3;
				}
				catch {
					sml.Module1.delete(mSmlAttentionRes);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibi();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsValid()
		{
			return *(sbyte*)((IntPtr)this.mSmlAttentionRes + 1024) != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetAttDetails(SmlTree det)
		{
			return sml.Module1.gee(this.mSmlAttentionRes, det.mSmlTree);
		}

		public unsafe void SetAttNo(ulong no)
		{
			unchecked {
				// The unchecked cast keeps all 64 bits, so ulong.MaxValue is stored as -1 with the
				// same bytes.
				cSmlAttentionRes* ptr = this.mSmlAttentionRes;
				*(long*)((IntPtr)ptr + 32) = (long)no;
				*(byte*)((IntPtr)ptr + 1026) = 1;
				// Flag 1024 becomes 1 only if byte 1025 is already nonzero; none of these setters
				// set 1025, and 1024 is never cleared here.
				if (*(sbyte*)((IntPtr)ptr + 1025) != 0) {
					*(byte*)((IntPtr)ptr + 1024) = 1;
				}
			}
		}

		public unsafe void SetAttDetails(SmlTree det)
		{
			unchecked {
				cSmlAttentionRes* ptr = this.mSmlAttentionRes;
				// Unlike SetAttNo, this passes the embedded tree at offset 72 and det's tree to
				// gap, then marks only flag 1028, leaving the valid flag at 1024 alone.
				sml.Module1.gap((cSmlTree*)((IntPtr)ptr + 72), det.mSmlTree);
				*(byte*)((IntPtr)ptr + 1028) = 1;
			}
		}

		public unsafe void ToRecord(lorvirio.Record record)
		{
			sml.Module1.gef(this.mSmlAttentionRes, record.mRec);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibi();
			}
			else {
				this.ibi();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
