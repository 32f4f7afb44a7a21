// Stand-in for the Outlook object model (Microsoft.Office.Interop.Outlook), which only Outlook
// provides: the members that the add-in calls, backed by plain objects that the host fills.
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public class Application
    {
        private readonly Explorer explorer = new Explorer();

        public Explorer ActiveExplorer()
        {
            return explorer;
        }
    }

    public class Explorer
    {
        public Microsoft.Office.Core.CommandBars CommandBars { get; } = new Microsoft.Office.Core.CommandBars();

        /// <summary>The items that the user selected; the host keeps it up to date.</summary>
        public Selection Selection { get; } = new Selection();
    }

    public class Selection : List<object>
    {
    }

    public class MailItem
    {
        public MailItem(string headers, string body)
        {
            MAPIOBJECT = new MapiMessage(headers, body);
        }

        /// <summary>The message as MAPI sees it, read through IMAPIProp by MAPI32.DLL.</summary>
        public object MAPIOBJECT { get; }
    }

    [ComImport, Guid("00020307-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMessage
    {
    }

    [ComImport, Guid("00020303-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMAPIProp
    {
        /// <summary>The first slot of the vtable, which the MAPI32 stand-in calls: a property's text
        /// by tag, or null when the message has no such property.</summary>
        [PreserveSig]
        [return: MarshalAs(UnmanagedType.LPStr)]
        string GetPropText(uint propTag);
    }

    [ComVisible(true)]
    public class MapiMessage : IMessage, IMAPIProp
    {
        private const uint PR_TRANSPORT_MESSAGE_HEADERS = 0x007d001e;
        private const uint PR_BODY = 0x1000001e;

        private readonly string headers;
        private readonly string body;

        public MapiMessage(string headers, string body)
        {
            this.headers = headers;
            this.body = body;
        }

        public string GetPropText(uint propTag)
        {
            switch (propTag)
            {
                case PR_TRANSPORT_MESSAGE_HEADERS:
                    return headers;
                case PR_BODY:
                    return body;
                default:
                    return null;
            }
        }
    }
}
