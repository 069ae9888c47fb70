using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio {
    /// <summary>
    /// Contract for components that take named custom events from MasterAudio; a receiver gets
    /// events only between RegisterReceiver and UnregisterReceiver, and only those for which
    /// SubscribesToEvent returns true.
    /// </summary>
    public interface ICustomEventReceiver {
        /// <summary>
        /// This checks if the user has illegal custom events configured.
        /// </summary>
        void CheckForIllegalCustomEvents();

        /// <summary>
        /// This method is called by MasterAudio with the custom event string and Vector3 or originPoint.
        /// </summary>
        void ReceiveEvent(string customEventName, Vector3 originPoint);

        /// <summary>
        /// This method is called so the component can make itself known to receive events on Awake().
        /// </summary>
        void RegisterReceiver();

        /// <summary>
        /// This method is called to see if you subscribe to this event or not. If you do, return true. Otherwise return false.
        /// </summary>
        bool SubscribesToEvent(string customEventName);

        /// <summary>
        /// This method is called so the component stops receiving events.
        /// </summary>
        void UnregisterReceiver();

        /// <summary>
        /// This method is used so we can do checks before play or on decoupled list changes of events. Please clone and return
        /// </summary>
        IList<AudioEventGroup> GetAllEvents();
    }
}
