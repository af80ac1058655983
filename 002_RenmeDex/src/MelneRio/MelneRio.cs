/*
 * Routes numbered events to listener objects through one lazily created TMEPEventManager that
 * every caller reaches via GetInstance. The manager holds one TMEPEventList per event ordinal,
 * nine in all. Registering, removing and firing each pick that list by the event's ordinal.
 * Set-based calls walk the ordinals and test one bit of the TMEPEvents value per event.
 * TCyveviaEventContainer wraps a plain delegate in an interface listener, registers it for a set
 * of events when built and unregisters that same set on Dispose, so its lifetime bounds the
 * subscription.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using MelneRio;

namespace MelneRio
{
    [TUnitName("MelneRio")]
    public class TMEPEventManager : IDisposable
    {
        /// <summary>
        /// Single shared instance, created on the first GetInstance call and not cleared here, so
        /// every caller works with the same listener lists.
        /// </summary>
        internal static TMEPEventManager FInstance = default;
        internal TObjectList FEventsList;
        protected internal bool Disposed_ = false;

        public TMEPEventManager()
        {
            int i = default;
            // Index i of FEventsList holds the listeners for the event whose ordinal is i, so
            // events with ordinals 0 to 8 each have a list.
            FEventsList = new TObjectList();
            for (i = 0; i <= 8; i++)
            {
                FEventsList.Add(new TMEPEventList());
            }
        }

        public virtual void Dispose()
        {
            // Disposed_ makes a second Dispose do nothing instead of freeing the list again.
            if (!this.Disposed_)
            {
                FEventsList.Free();
                this.Disposed_ = true;
            }
        }

        public static TMEPEventManager GetInstance()
        {
            TMEPEventManager result = default;
            if (FInstance == null)
            {
                FInstance = new TMEPEventManager();
            }
            result = FInstance;
            return result;
        }

        public void AddListener(TMEPEvent Event, IMEPEventListener Listener)
        {
            (FEventsList[(int)(Event)] as TMEPEventList).Add(Listener);
        }

        public void AddListeners(TMEPEvents Events, IMEPEventListener Listener)
        {
            TMEPEvent Event = default;
            // Visits ordinals from evSaveOldArchiveMetaData up to the list count and registers
            // wherever bit n of the set is on. For example, a set value of 9 has bits 0 and 3, so
            // the listener joins lists 0 and 3 if the loop covers those ordinals.
            for (Event = TMEPEvent.evSaveOldArchiveMetaData; (int)Event < FEventsList.Count; Event++)
            {
                if (((ushort)Events & (1 << (int)Event)) != 0)
                {
                    AddListener(Event, Listener);
                }
            }
        }

        public void RemoveListener(TMEPEvent Event, IMEPEventListener Listener)
        {
            (FEventsList[(int)(Event)] as TMEPEventList).Remove(Listener);
        }

        /// <summary>
        /// Drops the listener from every event's list, whatever it was registered for.
        /// </summary>
        public void RemoveListener(IMEPEventListener Listener)
        {
            int i = default;
            for (i = 0; i <= FEventsList.Count - 1; i++)
            {
                (FEventsList[i] as TMEPEventList).Remove(Listener);
            }
        }

        public void RemoveListeners(TMEPEvents Events, IMEPEventListener Listener)
        {
            TMEPEvent Event = default;
            for (Event = TMEPEvent.evSaveOldArchiveMetaData; (int)Event < FEventsList.Count; Event++)
            {
                if (((ushort)Events & (1 << (int)Event)) != 0)
                {
                    RemoveListener(Event, Listener);
                }
            }
        }

        /// <summary>
        /// Only the listeners in this event's list are called, one after another on the caller's
        /// thread, and Value is handed to each unchanged.
        /// </summary>
        public void FireEvent(TMEPEvent Event, object Value = null)
        {
            (FEventsList[(int)(Event)] as TMEPEventList).FireEvent(Event, Value);
        }
    }

    internal class TMEPEventList : TInterfaceList
    {
        /// <summary>
        /// Passes Event along with Value so that one listener registered for several events can
        /// tell them apart.
        /// </summary>
        public void FireEvent(TMEPEvent Event, object Value)
        {
            int i = default;
            for (i = 0; i <= Count - 1; i++)
            {
                (this[i] as IMEPEventListener).EventReceived(Event, Value);
            }
        }
    }

    [TUnitName("MelneRio")]
    public class TCyveviaEventContainer : IDisposable
    {
        public delegate void TOnEventReceived(TMEPEvent Event, object Value);

        internal IMEPEventListener FListener;
        internal TMEPEvents FEvents;
        protected internal bool Disposed_ = false;

        private class TListener : IMEPEventListener
        {
            internal TCyveviaEventContainer.TOnEventReceived FOnEventRecieved;

            public TListener(TCyveviaEventContainer.TOnEventReceived aOnEventRecieved)
            {
                FOnEventRecieved = aOnEventRecieved;
            }

            public void EventReceived(TMEPEvent Event, object Value)
            {
                FOnEventRecieved(Event, Value);
            }
        }

        public TCyveviaEventContainer(TMEPEvents aEvents, TCyveviaEventContainer.TOnEventReceived aOnEventRecieved)
        {
            FListener = new TCyveviaEventContainer.TListener(aOnEventRecieved);
            // The set is kept because Dispose must remove the listener from exactly the lists it
            // was added to.
            FEvents = aEvents;
            TMEPEventManager.GetInstance().AddListeners(FEvents, FListener);
        }

        public virtual void Dispose()
        {
            if (!this.Disposed_)
            {
                TMEPEventManager.GetInstance().RemoveListeners(FEvents, FListener);
                // The Disposed_ flag set next stops a later Dispose from trying to remove the
                // listener again.
                FListener = null;
                this.Disposed_ = true;
            }
        }
    }
}
