/*
 * Routes help requests to an IHelpSystem registered through SetInterface. When none is set,
 * ShowHelp passes the topic to the handler stored on the TUnhandledHelpRequest singleton, if one
 * exists, and GetMapNumber returns 0. Both classes force the class constructor of
 * Units.HelpSystemUnit to run first.
 */
namespace HelpSystemUnit
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	using Borland.Delphi;
	using Borland.Vcl;
	using System.ComponentModel;
	
	using HelpSystemUnit.Units;
	[TUnitName("HelpSystemUnit")]
	public class THelpSystem
	{
		static THelpSystem()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.HelpSystemUnit).TypeHandle);
		}
		
		/// <summary>
		/// Stays null until SetInterface is called; setting it back to null restores the fallback
		/// behaviour.
		/// </summary>
		internal static IHelpSystem HelpSystemInterface;
		public static void SetInterface(IHelpSystem aNewInterface)
		{
			HelpSystemInterface = aNewInterface;
		}
		
		public static bool IsHelpSystemPresent()
		{
			return HelpSystemInterface != null;
		}
		
		public static void ShowHelp([In]string aTopicID)
		{
			if (HelpSystemInterface != null)
			{
				HelpSystemInterface.ShowHelp(aTopicID);
			}
			else if (TUnhandledHelpRequest.GetInstance().get_OnUnhandledHelpRequest() != null)
			{
				TUnhandledHelpRequest.GetInstance().get_OnUnhandledHelpRequest()(aTopicID);
			}
			
		}
		
		public static int GetMapNumber([In]string aTopicID)
		{
			int Result;
			if (HelpSystemInterface != null)
			{
				Result = HelpSystemInterface.GetMapNumber(aTopicID);
			}
			else
			{
				Result = 0;
			}
			
			return Result;
		}
	}
}
namespace HelpSystemUnit
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	using Borland.Delphi;
	using Borland.Vcl;
	using System.ComponentModel;
	
	using HelpSystemUnit.Units;
	[TUnitName("HelpSystemUnit")]
	public class TUnhandledHelpRequest
	{
		static TUnhandledHelpRequest()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.HelpSystemUnit).TypeHandle);
		}
		
		internal static TUnhandledHelpRequest FInstance;
		internal TUnhandledHelpRequestEventHandler FOnUnhandledHelpRequest;
		/// <summary>
		/// Creates the shared instance on first use; each later call returns that same object.
		/// </summary>
		public static TUnhandledHelpRequest GetInstance()
		{
			if (FInstance == null)
			{
				FInstance = new TUnhandledHelpRequest();
			}
			TUnhandledHelpRequest _Result = FInstance;
			return _Result;
		}
		
		/// <summary>
		/// Writes to the singleton's field even when called on a different instance, so the handler
		/// always lives on FInstance.
		/// </summary>
		public void set_OnUnhandledHelpRequest([In]TUnhandledHelpRequestEventHandler Value)
		{
			GetInstance().FOnUnhandledHelpRequest = Value;
		}
		
		[MethodImpl(MethodImplOptions.Synchronized)]
		public TUnhandledHelpRequestEventHandler get_OnUnhandledHelpRequest()
		{
			TUnhandledHelpRequestEventHandler _Result = FOnUnhandledHelpRequest;
			return _Result;
		}
		
		/// <summary>
		/// add replaces the stored handler instead of combining handlers, so only the last
		/// subscriber is called. remove does nothing, so a handler stays in place until another add
		/// replaces it.
		/// </summary>
		[Browsable(false)]
		public event TUnhandledHelpRequestEventHandler OnUnhandledHelpRequest
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnUnhandledHelpRequest(value);
			}
			remove
			{
			}
		}
	}
}
