/*
 * Opens a file through FileStream, wraps it in a BufferedStream of the given size and exposes the
 * pair as a VCL TStream, so reads, writes, seeks and resizes all go through the buffer. Written
 * bytes may stay in that buffer until Commit flushes them, and Dispose calls Commit before closing
 * both streams.
 */
using System;
using System.IO;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace FsStream
{

	[TUnitName("FsStream")]
	public class TFsBufStream : TStream, IDisposable
	{
		/// <summary>
		/// The raw file stream, kept so Dispose can close it after the buffer and so FileName can
		/// report its path.
		/// </summary>
		internal FileStream FFileStream;

		internal BufferedStream FBufStream;

		protected internal bool Disposed_ = false;

		internal string GetFileName()
		{
			string GetFileName_result;
			GetFileName_result = FFileStream.Name;

			return GetFileName_result;
		}

		public TFsBufStream([System.Runtime.InteropServices.In] string aFileName, ushort aOpenMode, int aBufSize)
			: base()
		{
			// Mode codes: 0 read-only, 1 write-only and 2 read-write all need the file to exist;
			// 65535 creates the file or truncates an existing one. Any other code throws.
			switch (aOpenMode)
			{
				case 0:
					FFileStream = new FileStream(aFileName, FileMode.Open, FileAccess.Read);
					break;
				case 1:
					FFileStream = new FileStream(aFileName, FileMode.Open, FileAccess.Write);
					break;
				case 2:
					FFileStream = new FileStream(aFileName, FileMode.Open, FileAccess.ReadWrite);
					break;
				case 65535:
					FFileStream = new FileStream(aFileName, FileMode.Create);
					break;
				default:
					throw new System.Exception(@"TFsBufStream.Create: Unknown file mode.");
			}
			FBufStream = new BufferedStream(FFileStream, aBufSize);
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Flush first so buffered writes reach the file, then close the buffer before the
				// file stream it wraps; Disposed_ turns a second call into a no-op.
				Commit();
				FBufStream.Close();
				FFileStream.Close();
				TObjectHelper.Free(FFileStream);
				TObjectHelper.Free(FBufStream);
				Disposed_ = true;
			}
		}

		public override int Read(ref byte[] Buffer, int Offset, int Count)
		{
			int Read_result;
			Read_result = FBufStream.Read(Buffer, Offset, Count);
			return Read_result;
		}

		public override int Write([System.Runtime.InteropServices.In] byte[] Buffer, int Offset, int Count)
		{
			int Write_result;
			// Reports Count on success and -1 on any exception, never a partial count.
			Write_result = Count;
			try
			{
				FBufStream.Write(Buffer, Offset, Count);
			}
			catch (System.Exception)
			{
				Write_result = -1;
			}
			return Write_result;
		}

		public override long Seek([System.Runtime.InteropServices.In] long Offset, TSeekOrigin Origin)
		{
			switch (Origin)
			{
				case TSeekOrigin.soBeginning:
					return FBufStream.Seek(Offset, SeekOrigin.Begin);
				case TSeekOrigin.soCurrent:
					return FBufStream.Seek(Offset, SeekOrigin.Current);
				case TSeekOrigin.soEnd:
					return FBufStream.Seek(Offset, SeekOrigin.End);
			}
			throw new System.Exception(@"TFsBufStream.Seek: Invalid origin.");
		}

		public void Commit()
		{
			FBufStream.Flush();
		}

		public override void SetSize(long NewSize)
		{
			FBufStream.SetLength(NewSize);
		}

		[System.ComponentModel.Browsable(false)]
		public string FileName
		{
			get
			{
				string this_FileName_result;
				this_FileName_result = GetFileName();
				return this_FileName_result;
			}
		}

	}

}
