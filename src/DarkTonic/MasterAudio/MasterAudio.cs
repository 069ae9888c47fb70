/*
 * Routes fired custom events to receivers held in one static list. FireCustomEvent asks each
 * registered receiver whether it subscribes to the name, and passes the name and origin point to
 * those that do.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio {
    /// <summary>
    /// Hands each fired custom event to the registered receivers that subscribe to it.
    /// </summary>
    public static class MasterAudio {
        private static readonly List<ICustomEventReceiver> receivers = new List<ICustomEventReceiver>();

        public static void AddCustomEventReceiver(ICustomEventReceiver receiver) { receivers.Add(receiver); }

        public static void RemoveCustomEventReceiver(ICustomEventReceiver receiver) { receivers.Remove(receiver); }

        public static void FireCustomEvent(string customEventName, Vector3 originPoint) {
            if (string.IsNullOrEmpty(customEventName)) {
                return;
            }
            // Looping over a copy lets a receiver register or unregister during ReceiveEvent
            // without breaking the enumeration.
            foreach (var receiver in receivers.ToArray()) {
                if (receiver.SubscribesToEvent(customEventName)) {
                    receiver.ReceiveEvent(customEventName, originPoint);
                }
            }
        }
    }
}
