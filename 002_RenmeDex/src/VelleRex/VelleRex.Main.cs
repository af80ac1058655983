/*
 * Turns the created, deleted, changed and renamed events of a file-system watcher into calls to a
 * single notification callback. Also provides two stream readers: one reads fixed-size numbers,
 * length-prefixed byte strings and raw bytes from a binary stream, and the other splits a stream
 * into lines. Each reader either opens a file itself and frees that stream on Dispose, or works on
 * a stream supplied by the caller, with ownership fixed by the constructor.
 */
using System;
using Borland.Vcl;

namespace VelleRex
{
	[Borland.Delphi.TUnitName("VelleRex")]
	public class TCyveviaDirectoryWatch : System.IDisposable
	{
		internal string FPath;
		internal TCyveviaDirectoryWatchNotifyEvent FOnNotify;
		internal System.IO.FileSystemWatcher FFileSystemWatcher;
		protected internal bool Disposed_;
		internal void ChangedEvent(object Source, System.IO.FileSystemEventArgs e)
		{
			// Change types other than these three are ignored here; renames arrive through
			// RenamedEvent instead.
			switch (e.ChangeType)
			{
				case System.IO.WatcherChangeTypes.Created:  DoNotify(( TWatchAction.waAdded ), ( e.Name ));  break;
				case System.IO.WatcherChangeTypes.Deleted:  DoNotify(( TWatchAction.waRemoved ), ( e.Name ));  break;
				case System.IO.WatcherChangeTypes.Changed:  DoNotify(( TWatchAction.waModified ), ( e.Name ));  break;
			}
		}
		internal void RenamedEvent(object Source, System.IO.RenamedEventArgs e)
		{
			System.IO.WatcherChangeTypes VChangeType = e.ChangeType;
			if (VChangeType.Equals(System.IO.WatcherChangeTypes.Renamed))
			{
				// A rename produces two notifications: the old name first, then the new one.
				DoNotify(( TWatchAction.waRenamedOld ), ( e.OldName ));
				DoNotify(( TWatchAction.waRenamedNew ), ( e.Name ));
			}
		}
		internal void DoNotify([System.Runtime.InteropServices.In]TWatchAction Action, [System.Runtime.InteropServices.In]string FileName)
		{
			if (FOnNotify != null)
			{
				FOnNotify.Invoke(this, Action, ( FileName ));
			}
		}
		public TCyveviaDirectoryWatch(string aPath, [System.Runtime.InteropServices.DefaultParameterValue(false)]bool WatchSubDir)
		{
			FPath = aPath;
			FFileSystemWatcher = new System.IO.FileSystemWatcher();
			FFileSystemWatcher.Path = aPath;
			FFileSystemWatcher.IncludeSubdirectories = WatchSubDir;
			FFileSystemWatcher.NotifyFilter = System.IO.NotifyFilters.LastWrite | System.IO.NotifyFilters.LastAccess | System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.Size | System.IO.NotifyFilters.Attributes;
			FFileSystemWatcher.Changed += new System.IO.FileSystemEventHandler(ChangedEvent);
			FFileSystemWatcher.Created += new System.IO.FileSystemEventHandler(ChangedEvent);
			FFileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(ChangedEvent);
			FFileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(RenamedEvent);
			// Events start flowing as soon as this is set at the end of construction, so a handler
			// attached afterwards can miss early changes.
			FFileSystemWatcher.EnableRaisingEvents = true;
		}
		/// <summary>
		/// Stops and releases the watcher, so no further notifications arrive after Dispose.
		/// </summary>
		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				// Raising is switched off before disposal, and Disposed_ makes any further calls
				// do nothing.
				FFileSystemWatcher.EnableRaisingEvents = false;
				FFileSystemWatcher.Dispose();
				Disposed_ = true;
			}
		}
		[System.ComponentModel.Browsable(false)]
		public string Path
		{
			get
			{
				string result = FPath;
				return result;
			}
		}

		/// <summary>
		/// These accessors are synchronized on the instance, so reading and setting the handler
		/// from different threads do not interleave.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public TCyveviaDirectoryWatchNotifyEvent get_OnNotify()
		{
			TCyveviaDirectoryWatchNotifyEvent result = FOnNotify;
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void set_OnNotify(TCyveviaDirectoryWatchNotifyEvent Value)
		{
			FOnNotify = Value;
		}

		[System.ComponentModel.Browsable(false)]
		public event TCyveviaDirectoryWatchNotifyEvent OnNotify
		{
			// The event holds a single handler: adding one replaces any existing handler rather
			// than combining them.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]add
			{
				set_OnNotify(value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]remove
			{
				// Removing clears the handler only if it is the one currently held; any other
				// value leaves it in place.
				if (FOnNotify == value)
				{
					set_OnNotify(null);
				}
			}
		}
	}
}

namespace MitaVan
{
	[Borland.Delphi.TUnitName("MitaVan")]
	public class TCyveviaBinaryReader : System.IDisposable
	{
		private const ushort fmOpenReadShareDenyNone = 64;
		internal Borland.Vcl.TStream fStream;
		internal string fFilename;
		internal bool fDeallocateStreamOnFree;
		protected internal bool Disposed_;
		public TCyveviaBinaryReader(string aFileName)
		{
			fFilename = aFileName;
			fDeallocateStreamOnFree = true;
			this.fStream = new Borland.Vcl.TFileStream(( fFilename ), ( fmOpenReadShareDenyNone ));
		}

		/// <summary>
		/// With DeallocateStreamOnFree false, the caller keeps ownership and must free aStream
		/// itself.
		/// </summary>
		public TCyveviaBinaryReader(Borland.Vcl.TStream aStream, [System.Runtime.InteropServices.DefaultParameterValue(true)]bool DeallocateStreamOnFree)
		{
			fDeallocateStreamOnFree = DeallocateStreamOnFree;
			fStream = aStream;
		}

		public TCyveviaBinaryReader()
		{
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				if (fDeallocateStreamOnFree)
				{
					fStream.Free();
				}
				Disposed_ = true;
			}
		}
		public virtual string ReadStringFirstByteIsSize()
		{
			int j = 0;
			int vlength = 0;
			string vs = null;
			byte[] vbuffer = null;
			// The length is a single byte, so strings run from 0 to 255 bytes, and each byte
			// becomes the char with the same code. A zero length returns null, not an empty
			// string.
			vlength = ( ReadByte() );
			vbuffer = new byte[(vlength < 0?0:vlength)];
			fStream.Read(ref vbuffer, ( vlength ));
			for (j = 0; j < vlength; j++)
			{
				vs = vs + ((char)vbuffer[j]).ToString();
			}
			return vs;
		}
		public virtual string ReadString()
		{
			int j = 0;
			int vlength = 0;
			string vs = null;
			byte[] vbuffer = null;
			vlength = ( ReadLong() );
			// A length larger than the bytes remaining is cut down to what is left; for example, a
			// prefix of 10 with 4 bytes remaining reads 4.
			if (vlength > fStream.Size - fStream.Position)
			{
				vlength = (int)(fStream.Size - fStream.Position);
			}
			vbuffer = new byte[(vlength < 0?0:vlength)];
			fStream.Read(ref vbuffer, ( vlength ));
			for (j = 0; j < vlength; j++)
			{
				vs = vs + ((char)vbuffer[j]).ToString();
			}
			return vs;
		}

		public string ReadUnKnown(ushort X)
		{
			int i = 0;
			int ch = 0;
			string s = "";
			for (i = 1; i <= X; i++)
			{
				ch = 0;
				fStream.Read(ref ch, ( 1 ));
				// Each byte is formatted with width 3 and two hex digits, so every byte adds three
				// characters to the result.
				s = s + Borland.Vcl.Units.SysUtils.Format("%3.2x", ( new object[] {ch} ));
			}
			return s;
		}

		public bool ReadUnKnownZero(ushort X)
		{
			int i = 0;
			byte ch = 0;
			bool result = false;
			result = true;
			// All X bytes are read even after a non-zero byte is seen, so the stream moves past
			// the whole field.
			for (i = 1; i <= X; i++)
			{
				fStream.Read(ref ch, ( 1 ));
				if (ch != 0)
				{
					result = false;
				}
			}
			return result;
		}

		public double ReadDouble()
		{
			double result = 0;
			fStream.Read(ref result, ( 8 ));
			return result;
		}
		public int ReadLong()
		{
			int result = 0;
			fStream.Read(ref result, ( 4 ));
			return result;
		}
		public ushort ReadWord()
		{
			ushort result = 0;
			fStream.Read(ref result, ( 2 ));
			return result;
		}
		public byte ReadByte()
		{
			byte result = 0;
			fStream.Read(ref result, ( 1 ));
			return result;
		}
	}

	[Borland.Delphi.TUnitName("MitaVan")]
	public class TCyveviaTextReader : System.IDisposable
	{
		private const ushort fmOpenRead = 0;
		internal Borland.Vcl.TStream FStream;
		internal bool FOwnsStream;
		protected internal bool Disposed_;
		public TCyveviaTextReader(string AFileName)
		{
			// fmOpenRead opens the file for reading, and the reader owns and frees this stream; a
			// stream passed to the other constructor is left to its caller.
			this.FStream = new Borland.Vcl.TFileStream(( AFileName ), ( fmOpenRead ));
			FOwnsStream = true;
		}

		public TCyveviaTextReader(Borland.Vcl.TStream AStream)
		{
			FStream = AStream;
		}

		public TCyveviaTextReader()
		{
		}

		public virtual void Dispose()
		{
			if (!Disposed_)
			{
				if (FOwnsStream)
				{
					FStream.Free();
				}
				Disposed_ = true;
			}
		}
		public bool Eof()
		{
			bool result = false;
			result = FStream.Position >= FStream.Size;
			return result;
		}
		public string ReadLine()
		{
			string result = "";
			char ch = '\0';
			while (true)
			{
				if (FStream.Read(ref ch, ( 1 )) == 1)
				{
					// A carriage return ends the line, and line feeds are dropped wherever they
					// appear. With CRLF text, the LF after each CR is skipped at the start of the
					// next call.
					if (ch == '\r')
					{
						break;
					}
					else
					{
						if (ch != '\n')
						{
							result = result + ch.ToString();
						}
					}
				}
				else
				{
					// The end of the stream also ends the line, so the last line needs no
					// terminator.
					break;
				}
			}
			return result;
		}
		public bool ReadLine(ref string S)
		{
			// The result reflects the position after reading, so it is false for the last line
			// even though S holds that line. For "a\r\nb", the first call gives a and true, and
			// the second gives b and false.
			S = ReadLine();
			bool result = false;
			result = !Eof();
			return result;
		}
	}
}
