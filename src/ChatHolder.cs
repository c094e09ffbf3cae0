/*
 * Keeps a rolling chat history capped at 25 messages, and supplies comparers that order UserClass
 * objects by name or by ascending score.
 */
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
class ChatHolder
{
    public List<string> msgs;
    public string msg; //last msg copy

    public ChatHolder()
    {
        msg = string.Empty;
        msgs = new List<string>();
    }
    public virtual void AddMsg(string message)
    {
        // At 25 entries, the oldest message at index 0 is dropped first, so the count never
        // exceeds 25.
        if (msgs.Count >= 25) msgs.RemoveAt(0);
        msgs.Add(message); //only the last messages are kept
    }
}

[Serializable]
class CompareByName : IComparer
{
    public virtual int Compare(object userA, object userB)
    {
        UserClass a = userA as UserClass;
        UserClass b = userB as UserClass;
        // Ordinal order depends on the culture-aware string comparison.
        return a.name.CompareTo(b.name);
    }
}

[Serializable]
class CompareByScore : IComparer
{
    public virtual int Compare(object userA, object userB)
    {
        UserClass a = userA as UserClass;
        UserClass b = userB as UserClass;
        return a.score.CompareTo(b.score);
    }
}
