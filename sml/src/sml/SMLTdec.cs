/*
 * Gets a 68-byte block from Module1.@new and sets it up through hcy with the caller's mode. Decode
 * hands that block, the message pointer and two record pointers to hda, and GetRestCnt reads a
 * counter straight out of the block.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SMLTdec : IDisposable
	{
		public unsafe cSMLTdec* mSMLTdec;

		public unsafe SMLTdec(int mode)
		{
			unchecked {
				cSMLTdec* mSMLTdec = (cSMLTdec*)sml.Module1.@new(68u);
				try {
					cSMLTdec* mSMLTdec2;
					if (mSMLTdec != null) {
						mSMLTdec2 = sml.Module1.hcy(mSMLTdec, mode);
					}
					else {
						mSMLTdec2 = null;
					}
					cSMLTdec* mSMLTdec3 = mSMLTdec2;
					this.mSMLTdec = mSMLTdec3;
				}
				catch {
					sml.Module1.delete(mSMLTdec);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibo();
		}

		public unsafe int Decode(lorvirio.Msg msgIn, lorvirio.Record recIfData, lorvirio.Record recOut)
		{
			return sml.Module1.hda(this.mSMLTdec, msgIn.mMsg, recIfData.mRec, recOut.mRec);
		}

		public unsafe uint GetRestCnt()
		{
			// The uint sits at offset 64, the last four bytes of the 68-byte block (64 + 4 = 68),
			// and is read without any call into Module1.
			return *(uint*)((IntPtr)this.mSMLTdec + 64);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibo();
			}
			else {
				this.ibo();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
