/*
 * Holds a topic string, a guaranteed-delivery flag and an optional service name, and compares
 * topics by their dot-separated segments. The comparison ignores case. A ">" segment matches
 * everything from that point on, and a "*" segment matches any single segment, so a result of 0
 * means the topics match rather than that they are identical.
 */
using System;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
  public class Topic : IComparable<Topic>
  {
    private string _topic;
    private bool _isGuaranteed;
    private string _svcName;

    public Topic(string topic, bool isGuaranteed)
    {
      if (string.IsNullOrEmpty(topic))
      {
        throw new ArgumentException("The Topic can not be 'null' or empty.", "topic");
      }

      _topic = topic;
      _isGuaranteed = isGuaranteed;
      _svcName = null;
    }

    public Topic(string topic, bool isGuaranteed, string svcName)
    {
      if (string.IsNullOrEmpty(topic))
      {
        throw new ArgumentException("The Topic can not be 'null' or empty.", "topic");
      }

      _topic = topic;
      _isGuaranteed = isGuaranteed;
      _svcName = svcName;
    }

    /// <summary>
    /// The setter skips the null and empty check that both constructors enforce.
    /// </summary>
    public string Value
    {
      get { return _topic; }
      set { _topic = value; }
    }

    public bool IsGuaranteed
    {
      get { return _isGuaranteed; }
      set { _isGuaranteed = value; }
    }

    /// <summary>
    /// Read-only; only the three-argument constructor sets it, and the two-argument one leaves it
    /// null.
    /// </summary>
    public string ServiceName
    {
      get { return _svcName; }
    }

    #region IComparable<Topic> Members
    /// <summary>
    /// Examples: "a.*.c" against "A.b.C" gives 0, "a.&gt;" against "a.b.c" gives 0, "a.b" against
    /// "a.b.c" gives -1, and "a" against "a.&gt;" gives -1 because the "&gt;" lies beyond the
    /// shorter topic's segments.
    /// </summary>
    public int CompareTo(Topic other)
    {
      string topicA = Value.ToLower();
      string topicB = other.Value.ToLower();

      if (topicA == topicB || topicA == ">" || topicB == ">")
      {
        return 0;
      }

      string[] tokensA = topicA.Split(new char[] { '.' });
      string[] tokensB = topicB.Split(new char[] { '.' });

      int lengthOfCompare = tokensA.Length;
      if (lengthOfCompare > tokensB.Length)
      {
        lengthOfCompare = tokensB.Length;
      }

      for (int i = 0; i < lengthOfCompare; i++)
      {
        if (tokensA[i] == ">" || tokensB[i] == ">")
        {
          return 0;
        }

        if (tokensA[i] == "*" || tokensB[i] == "*")
        {
          continue;
        } 
        
        if (tokensA[i] != tokensB[i])
        {
          // At the first differing segment, the culture-sensitive string comparison of the two
          // lowercased segments gives the order.
          return tokensA[i].CompareTo(tokensB[i]);
        }
      }

      // All shared segments matched, so the topic with fewer segments sorts first.
      if (tokensB.Length != tokensA.Length)
      {
        if (tokensA.Length < tokensB.Length)
        {
          return -1;
        }
        else
        {
          return 1;
        }
      }

      return 0;
    }
    #endregion

    public override string ToString()
    {
      return Value;
    }
  }

}
