/*
 * Declares the delegate for Outlook's ItemSend application event. It receives the outgoing item as
 * an IDispatch object and a by-reference Cancel flag.
 */
using System.Linq;namespace Microsoft.Office.Interop.Outlook{using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;using System.Runtime;
[TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler")]
public delegate void ApplicationEvents_11_ItemSendEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Item, [In][Out] ref bool Cancel);
}
