/*
 * Records how error and ask messages were handled and replays those outcomes later. Construction
 * registers the instance as an observer with TMEPMessages, and Dispose unregisters it. Each
 * incoming message is matched against an unconsumed log entry with the same code and kind. A match
 * suppresses display and, for ask messages, returns the stored answer. Otherwise the message goes
 * to a local default handler, and the outcome is logged and flagged as new. The log round-trips
 * through XML, and Reset rewinds consumption so that a replay can start again.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace SelvaNix
{

public class TMEPMessageRecorder : IMEPMessagesObserver, IDisposable 
{
	/// <summary>
	/// One logged message. Used marks the entry as consumed during the current replay; it is not
	/// persisted, so loaded entries start unused.
	/// </summary>
	internal class TItem
	{
		public int ErrorCode ;
		public TAskMsgResult Result ;
		public bool IsAskMsg ;
		public bool Used ;
		public TItem()
		{
		}
		
		public TItem(int aErrorCode, bool aIsAskMsg, TAskMsgResult aResult)
		{
			ErrorCode = aErrorCode;
			IsAskMsg = aIsAskMsg;
			Result = aResult;
		}
		
		/// <summary>
		/// StrToInt raises on missing or non-numeric text, so every item node needs error-code and
		/// result children.
		/// </summary>
		public void Load(IXMLNode aItemNode)
		{
			ErrorCode = SysUtils.StrToInt(aItemNode.GetChildNodes().GetNode("error-code").GetText());
			Result = (TAskMsgResult) (byte) SysUtils.StrToInt(aItemNode.GetChildNodes().GetNode("result").GetText());
			IsAskMsg = Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(aItemNode.GetChildNodes().GetNode("ask").GetText(), "1") == 0;
		}
		
		public void Save(IXMLNode aItemNode)
		{
			aItemNode.AddChild("error-code", -1).SetNodeValue(SysUtils.IntToStr(ErrorCode));
			// The result is written as its numeric byte value and ask as 1 or 0, which is the form
			// Load parses back.
			aItemNode.AddChild("result", -1).SetNodeValue(SysUtils.IntToStr(((sbyte) (byte) Result)));
			aItemNode.AddChild("ask", -1).SetNodeValue(SysUtils.IntToStr(((sbyte) (IsAskMsg ? 1 : 0))));
		}
		
	}

	
	internal TObjectList FMessageLog ;
	internal bool FNewMessagesHandled ;
	internal IMEPMessages FLocalMessages ;
	/// <summary>
	/// Returns the first unused entry matching both code and kind, and marks it used. Repeated
	/// messages therefore consume successive entries. For example, with two logged asks for code 5,
	/// the first call gets the first entry, the second call gets the next one, and a third call
	/// gets null.
	/// </summary>
	internal TItem FindMessage(int ErrorCode, bool IsAskMsg)
	{
		int Index = 0;
		TItem Result = default(TItem);
		for (Index = 0; Index <= FMessageLog.Count - 1; Index++)
		{
			Result = (TItem) FMessageLog[Index];
			if (Result.ErrorCode == ErrorCode && Result.IsAskMsg == IsAskMsg && !Result.Used)
			{
				Result.Used = true;
				return Result;
			}
		}
		return null;
	}
	
	/// <summary>
	/// ShowMessage is cleared in both branches. A replayed error is shown nowhere, while a new one
	/// is shown only through the local handler and is logged with a fixed result of 2.
	/// </summary>
	internal void ErrMsg(ref TErrMsgKind Kind, int ErrorCode, ref string Msg, ref string Action, ref string HelpTopic, bool ShowDontTellAgain, ref bool DontTellAgain, ref bool ShowMessage)
	{
		TItem _Msg = default(TItem);
		
		_Msg = this.FindMessage(ErrorCode, false);
		if (_Msg != null)
		{
			ShowMessage = false;
		}
		else
		{
			this.FLocalMessages.ErrMsg(Kind, ErrorCode, Msg, Action, HelpTopic, ShowDontTellAgain, ref DontTellAgain);
			_Msg = new TItem(ErrorCode, false, ((TAskMsgResult) (byte) 2));
			_Msg.Used = true;
			this.FMessageLog.Add(_Msg);
			this.FNewMessagesHandled = true;
			ShowMessage = false;
		}
	}
	
	void IMEPMessagesObserver.ErrMsg(ref TErrMsgKind Kind, int ErrorCode, ref string Msg, ref string Action, ref string HelpTopic, bool ShowDontTellAgain, ref bool DontTellAgain, ref bool ShowMessage)
	{
		this.ErrMsg(ref Kind, ErrorCode, ref Msg, ref Action, ref HelpTopic, ShowDontTellAgain, ref DontTellAgain, ref ShowMessage);
	}
	
	void IMEPMessagesObserver.AskMsg(int ErrorCode, ref string Msg, ref string Action, ref TAskMsgBtn Buttons, ref string HelpTopic, ref TAskMsgDefaultBtn Default, bool ShowDontAskAgain, ref bool DontAskAgain, ref TAskMsgResult Result, ref bool ShowMessage)
	{
		this.AskMsg(ErrorCode, ref Msg, ref Action, ref Buttons, ref HelpTopic, ref Default, ShowDontAskAgain, ref DontAskAgain, ref Result, ref ShowMessage);
	}
	
	/// <summary>
	/// A replayed ask returns the recorded answer without prompting. A new ask prompts through the
	/// local handler, and that answer is logged for later replays.
	/// </summary>
	internal void AskMsg(int ErrorCode, ref string Msg, ref string Action, ref TAskMsgBtn Buttons, ref string HelpTopic, ref TAskMsgDefaultBtn Default, bool ShowDontAskAgain, ref bool DontAskAgain, ref TAskMsgResult Result, ref bool ShowMessage)
	{
		TItem _Msg = default(TItem);
		
		_Msg = this.FindMessage(ErrorCode, true);
		if (_Msg != null)
		{
			ShowMessage = false;
			Result = _Msg.Result;
		}
		else
		{
			Result = this.FLocalMessages.AskMsg(ErrorCode, Msg, Action, Buttons, HelpTopic, Default, ShowDontAskAgain, ref DontAskAgain);
			_Msg = new TItem(ErrorCode, true, Result);
			_Msg.Used = true;
			this.FMessageLog.Add(_Msg);
			this.FNewMessagesHandled = true;
			ShowMessage = false;
		}
	}
	
	protected internal bool Disposed_ ;
	
	/// <summary>
	/// The instance receives every message dispatched through TMEPMessages until Dispose removes
	/// it.
	/// </summary>
	public TMEPMessageRecorder()
	{
		FMessageLog = new TObjectList();
		FLocalMessages = new TMEPMessagesDefault();
		TMEPMessages.AddObserver(this);
	}
	
	/// <summary>
	/// Disposed_ makes repeated calls harmless. Unregistering comes first, so no message arrives
	/// after the log is freed.
	/// </summary>
	public virtual void Dispose()
	{
		if (!Disposed_)
		{
			TMEPMessages.RemoveObserver(this);
			FLocalMessages = null;
			FMessageLog.Free();
			Disposed_ = true;
		}
	}
	
	public void Load(string aFileName)
	{
		// The stream is freed even when parsing throws.
		TFileStream fs = null;
		fs = new TFileStream(aFileName, ((ushort) 0));
		try
		{
			this.LoadFromStream(fs);
		}
		finally
		{
			fs.Free();
		}
	}
	
	/// <summary>
	/// The log is cleared before parsing, so a parse failure leaves it empty rather than holding
	/// stale entries.
	/// </summary>
	public void LoadFromStream(TStream aStream)
	{
		IXMLDocument doc = null;
		
		this.FMessageLog.Clear();
		doc = new TXMLDocument((System.ComponentModel.Component) null);
		doc.LoadFromStream(aStream, TXMLEncodingType.xetUnknown);
		this.LoadFromXml(doc.GetDocumentElement());
		this.Reset();
	}
	
	/// <summary>
	/// A missing msg-list yields an empty log. Every child of msg-list is loaded as an item
	/// regardless of its element name.
	/// </summary>
	public void LoadFromXml(IXMLNode aXmlNode)
	{
		IXMLNode Node = null;
		TItem Item = null;
		int I = 0;
		
		this.FMessageLog.Clear();
		Node = aXmlNode.GetChildNodes().FindNode("msg-list");
		if (Node != null)
		{
			var forLimit3 = Node.GetChildNodes().GetCount() - 1;
			for (I = 0; I <= forLimit3; I++)
			{
				Item = new TItem();
				Item.Load(Node.GetChildNodes().GetNode(I));
				this.FMessageLog.Add(Item);
			}
		}
		this.Reset();
	}
	
	public void Save(string aFileName)
	{
		TFileStream fs = null;
		
		fs = new TFileStream(aFileName, ((ushort) 0xffff));
		try
		{
			this.SaveToStream(fs);
		}
		finally
		{
			fs.Free();
		}
	}
	
	/// <summary>
	/// Writes a msg-log root in iso-8859-1, and SaveToXml puts msg-list under it, matching what
	/// LoadFromStream reads from the document element.
	/// </summary>
	public void SaveToStream(TStream aStream)
	{
		IXMLDocument doc = null;
		
		doc = new TXMLDocument((System.ComponentModel.Component) null);
		doc.SetActive(true);
		doc.SetEncoding("iso-8859-1");
		doc.AddChild("msg-log");
		this.SaveToXml(doc.GetDocumentElement());
		doc.SaveToStream(aStream);
	}
	
	public void SaveToXml(IXMLNode aXmlNode)
	{
		IXMLNode Node = null;
		int I = 0;
		
		Node = aXmlNode.AddChild("msg-list", -1);
		var forLimit4 = this.FMessageLog.Count - 1;
		for (I = 0; I <= forLimit4; I++)
		{
			((TItem) this.FMessageLog[I]).Save(Node.AddChild("item", -1));
		}
	}
	
	/// <summary>
	/// Clears the new-messages flag and every Used mark, so that the next run replays the log from
	/// its first entry.
	/// </summary>
	public void Reset()
	{
		int I = 0;
		
		FNewMessagesHandled = false;
		var forLimit5 = this.FMessageLog.Count - 1;
		for (I = 0; I <= forLimit5; I++)
		{
			((TItem) this.FMessageLog[I]).Used = false;
		}
	}
	
	public void Clear()
	{
		this.FMessageLog.Clear();
		this.Reset();
	}
	
	/// <summary>
	/// Shorthand that discards both detail flags.
	/// </summary>
	public bool GetStatus()
	{
		bool _Result = false;
		
		bool NewMessages = false;
		bool UnhandledMessages = false;
		
		_Result = GetStatus(out NewMessages, out UnhandledMessages);
		return _Result;
	}
	
	/// <summary>
	/// Returns true only when no new message was handled and every entry was consumed. For example,
	/// three entries with two used give NotAllMessagesHandled true, so the result is false. An
	/// empty log with no new messages gives true.
	/// </summary>
	public bool GetStatus(out bool NewMessagesHandled, out bool NotAllMessagesHandled)
	{
		bool _Result = false;
		
		int Index = 0;
		
		NewMessagesHandled = FNewMessagesHandled;
		NotAllMessagesHandled = false;
		var forLimit6 = this.FMessageLog.Count - 1;
		for (Index = 0; Index <= forLimit6; Index++)
		{
			NotAllMessagesHandled = NotAllMessagesHandled || !((TItem) this.FMessageLog[Index]).Used;
		}
		_Result = !(NewMessagesHandled || NotAllMessagesHandled);
		return _Result;
	}
	
}
}
