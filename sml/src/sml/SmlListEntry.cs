/*
 * Wraps a 160-byte block built by duz whose setters write fields directly: the name at offset 0,
 * status at 8, unit at 36 and scaler at 40, each with its own flag byte between 149 and 153.
 * SetValue goes through fuu instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SmlListEntry : IDisposable
	{
		public unsafe cSmlListEntry* mSmlListEntry;

		public unsafe SmlListEntry()
		{
			unchecked {
				cSmlListEntry* mSmlListEntry = (cSmlListEntry*)sml.Module1.@new(160u);
				try {
					cSmlListEntry* mSmlListEntry2;
					if (mSmlListEntry != null) {
						mSmlListEntry2 = sml.Module1.duz(mSmlListEntry);
					}
					else {
						mSmlListEntry2 = null;
					}
					cSmlListEntry* mSmlListEntry3 = mSmlListEntry2;
					this.mSmlListEntry = mSmlListEntry3;
				}
				catch {
					sml.Module1.delete(mSmlListEntry);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibs();
		}

		public unsafe void SetObjName(ulong name)
		{
			unchecked {
				cSmlListEntry* ptr = this.mSmlListEntry;
				*(long*)ptr = (long)name;
				*(sbyte*)((IntPtr)ptr + 149) = 1;
				// Flag 148 is set only when byte 154 is already nonzero at this call, and none of
				// these setters touch 154, so 154 must be set before SetObjName.
				if (*(sbyte*)((IntPtr)ptr + 154) != 0) {
					*(byte*)((IntPtr)ptr + 148) = 1;
				}
			}
		}

		public unsafe void SetUnit(uint unit)
		{
			unchecked {
				// The uint is stored through an unchecked int cast, so its bits are kept as they
				// are.
				cSmlListEntry* ptr = this.mSmlListEntry;
				*(int*)((IntPtr)ptr + 36) = (int)unit;
				*(byte*)((IntPtr)ptr + 152) = 1;
			}
		}

		public unsafe void SetScaler(int scaler)
		{
			unchecked {
				// The scaler is stored as a signed int, so negative values such as -3 keep their
				// sign.
				cSmlListEntry* ptr = this.mSmlListEntry;
				*(int*)((IntPtr)ptr + 40) = scaler;
				*(byte*)((IntPtr)ptr + 153) = 1;
			}
		}

		public unsafe void SetValue(sml.SmlValue value)
		{
			sml.Module1.fuu(this.mSmlListEntry, value.mSmlValue);
		}

		public unsafe void SetStatus(ulong status)
		{
			unchecked {
				cSmlListEntry* ptr = this.mSmlListEntry;
				*(long*)((IntPtr)ptr + 8) = (long)status;
				*(byte*)((IntPtr)ptr + 150) = 1;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibs();
			}
			else {
				this.ibs();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
