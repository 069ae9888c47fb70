/*
 * Checks that MasterAudio delivers a fired custom event only to a registered receiver that
 * subscribes to it, and to nothing after it unregisters. The Receiver used has a single event
 * group named Explode and records each delivery with its origin coordinates.
 */
using System.Collections.Generic;
using System.Linq;
using DarkTonic.MasterAudio;
using UnityEngine;
using Xunit;

class Receiver : ICustomEventReceiver
{
    private readonly List<AudioEventGroup> events = new List<AudioEventGroup> { new AudioEventGroup { customEventName = "Explode" } };
    public readonly List<string> received = new List<string>();

    public void CheckForIllegalCustomEvents() { }

    public void ReceiveEvent(string customEventName, Vector3 originPoint) { received.Add($"{customEventName} {originPoint.x} {originPoint.y} {originPoint.z}"); }

    public void RegisterReceiver() { MasterAudio.AddCustomEventReceiver(this); }

    public bool SubscribesToEvent(string customEventName) { return events.Any(e => e.customEventName == customEventName); }

    public void UnregisterReceiver() { MasterAudio.RemoveCustomEventReceiver(this); }

    public IList<AudioEventGroup> GetAllEvents() { return events.ToList(); }
}

public class CustomEventTests
{
    [Fact]
    public void RegisteredReceiverGetsOnlyItsEvents()
    {
        var receiver = new Receiver();
        receiver.RegisterReceiver();
        MasterAudio.FireCustomEvent("Explode", new Vector3(1, 2, 3));
        MasterAudio.FireCustomEvent("Jump", new Vector3(4, 5, 6));
        receiver.UnregisterReceiver();
        MasterAudio.FireCustomEvent("Explode", new Vector3(7, 8, 9));
        // Only the first Explode arrives: Jump fails SubscribesToEvent, and the second Explode
        // fires after removal. The floats 1, 2, 3 format as "1 2 3".
        Assert.Equal(new[] { "Explode 1 2 3" }, receiver.received);
    }
}
