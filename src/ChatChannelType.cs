/*
 * Holds a list of chat channels and compares instances as unordered collections. Two instances are
 * == when they hold the same number of channels and every channel on the left is found on the
 * right. Comparing with a single ChatChannel is true only when that is the sole entry.
 */
using System;
using System.Collections.Generic;

public class ChatChannelType
{
    private List<ChatChannel> _ch;
    /// <summary>
    /// Channels are copied in the given order and duplicates are kept, so (A, A) gives a count of
    /// 2.
    /// </summary>
    public ChatChannelType(params ChatChannel[] channel)
    {
        _ch = new List<ChatChannel>();
        _ch.AddRange(channel);
    }

    /// <summary>
    /// Gives back a new array, so changing it leaves the list unchanged.
    /// </summary>
    public ChatChannel[] ToArray()
    {
        return _ch.ToArray();
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        return base.Equals(obj);
    }

    public bool Contain(ChatChannel rhs)
    {
        if (_ch.Count > 0 && _ch.Contains(rhs)) return true;
        return false;
    }

    public static bool operator ==(ChatChannelType lhs, ChatChannelType rhs)
    {
        if (ReferenceEquals(lhs, rhs)) return true;
        if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) return false;
        // Order is ignored here: {A,B} == {B,A} because the counts match and each left channel is
        // found on the right.
        if (lhs._ch.Count == rhs._ch.Count)
        {
            foreach (var ch in lhs._ch)
            {
                if (!rhs._ch.Contains(ch)) return false;
            }

            return true;
        }

        return false;
    }

    public static bool operator !=(ChatChannelType lhs, ChatChannelType rhs)
    {
        return !(lhs == rhs);
    }

    /// <summary>
    /// This is true only for a single-entry list, so {A,B} == A is false even though Contain(A) is
    /// true.
    /// </summary>
    public static bool operator ==(ChatChannelType lhs, ChatChannel rhs)
    {
        if (lhs._ch.Count == 1 && lhs._ch.Contains(rhs))
        {
            return true;
        }

        return false;
    }

    public static bool operator !=(ChatChannelType lhs, ChatChannel rhs)
    {
        return !(lhs == rhs);
    }
}
