/*
 * Six system-filter listener member names as string constants, with a PropertyPath getter for
 * SystemFilter alone.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ServiceModel.Channels;
using System.ComponentModel.DataAnnotations;
using Cyvevia.Bureau.Base.Services.GridLists;

namespace Cyvevia.Bureau.Base.Services.Metadata
{
    public static class SystemFilterListenerBaseMetadata
    {
        /// <summary>
        /// getSystemFilter and onSystemFilterChanged differ from SystemFilter and
        /// OnSystemFilterChanged by case, so each is its own distinct string.
        /// </summary>
        public const String getSystemFilter = "getSystemFilter";
        public const String onSystemFilterChanged = "onSystemFilterChanged";
        public const String SystemFilter = "SystemFilter";
        /// <summary>
        /// The Unsubscribe entry reads "UnsubscribeToSystemFilterChangedEvent", with "To", and must
        /// stay spelled as the member it names.
        /// </summary>
        public const String SubscribeToSystemFilterChangedEvent = "SubscribeToSystemFilterChangedEvent";
        public const String UnsubscribeToSystemFilterChangedEvent = "UnsubscribeToSystemFilterChangedEvent";
        public const String OnSystemFilterChanged = "OnSystemFilterChanged";

        public static PropertyPath SystemFilterPath { get { return new PropertyPath(SystemFilterListenerBaseMetadata.SystemFilter); } }
    }
}
