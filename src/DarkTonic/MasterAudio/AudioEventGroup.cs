namespace DarkTonic.MasterAudio {
    /// <summary>
    /// A group of sound events that answers to one custom event.
    /// </summary>
    public class AudioEventGroup {
        public string customEventName;
    }
}
