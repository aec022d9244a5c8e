/*
 * Owns a 48-byte block from Module1.@new, set up by hcr with argument 0, which Encode passes to
 * hct together with a message pointer. The Encode_* methods never touch that block. Each forwards
 * the mRec pointers of its records, plus iChoice for GetProfile, to the Module1 function of the
 * same name and returns its int result unchanged, so they still run when mSMLTenc is null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using Microsoft.VisualC;

namespace sml
{
	public partial class SMLTenc : IDisposable
	{
		public unsafe cSMLTenc* mSMLTenc;

		public unsafe SMLTenc()
		{
			unchecked {
				// A null block skips hcr and leaves mSMLTenc null; if hcr throws, the block is
				// returned to Module1.delete before the exception is rethrown.
				cSMLTenc* mSMLTenc = (cSMLTenc*)sml.Module1.@new(48u);
				try {
					cSMLTenc* mSMLTenc2;
					if (mSMLTenc != null) {
						mSMLTenc2 = sml.Module1.hcr(mSMLTenc, 0);
					}
					else {
						mSMLTenc2 = null;
					}
					cSMLTenc* mSMLTenc3 = mSMLTenc2;
					this.mSMLTenc = mSMLTenc3;
				}
				catch {
					sml.Module1.delete(mSMLTenc);
					throw;
				}
			}
		}

		private void Destroy()
		{
			this.ibm();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Encode(lorvirio.Msg msg)
		{
			return sml.Module1.hct(this.mSMLTenc, msg.mMsg);
		}

		/// <summary>
		/// The first record goes first, then the header, then the data record; all three are
		/// pointers of the same type, so callers must keep this argument order.
		/// </summary>
		public unsafe int Encode_Open_Request(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_Open_Request(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_Open_Response(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_Open_Response(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_Close_Request(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_Close_Request(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_Close_Response(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_Close_Response(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_Attention_Response(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_Attention_Response(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_GetProcPar_Request(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_GetProcPar_Request(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_GetProcPar_Response(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_GetProcPar_Response(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_SetProcPar_Request(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_SetProcPar_Request(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_GetProfileList_Response(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_GetProfileList_Response(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		/// <summary>
		/// iChoice is forwarded as the fourth argument without any check.
		/// </summary>
		public unsafe int Encode_GetProfile_Request(lorvirio.Record SmlMsg, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData, int iChoice)
		{
			return sml.Module1.Encode_GetProfile_Request(SmlMsg.mRec, SmlMsgHeader.mRec, RecData.mRec, iChoice);
		}

		/// <summary>
		/// Here the first record is named for the GetList request rather than a message, but it is
		/// forwarded the same way.
		/// </summary>
		public unsafe int Encode_GetList_Request(lorvirio.Record SmlGetListReq, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_GetList_Request(SmlGetListReq.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		public unsafe int Encode_GetList_Response(lorvirio.Record SmlGetListRes, lorvirio.Record SmlMsgHeader, lorvirio.Record RecData)
		{
			return sml.Module1.Encode_GetList_Response(SmlGetListRes.mRec, SmlMsgHeader.mRec, RecData.mRec);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing) {
				this.ibm();
			}
			else {
				this.ibm();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
