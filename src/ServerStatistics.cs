using System;

// this object holds overall Server statistics (count of messages sent and received)
[Serializable]
public class ServerStatistics
{
    /// <summary>
    /// Public fields rather than properties, so Unity's serializer picks these counters up.
    /// </summary>
    public int msgsSent;
    public int msgsReceived;
}
