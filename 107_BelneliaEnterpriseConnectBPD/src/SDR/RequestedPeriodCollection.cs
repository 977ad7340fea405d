using System.Xml.Serialization;
using System.Collections;


namespace Belnelia.EnterpriseConnect.BPD.SDR
{
  /// <summary>
  /// A simple container to hold requested period instances.
  /// </summary>
  public class RequestedPeriodCollection : System.Collections.CollectionBase
  {

    /// <summary>
    /// Initializes a new instance of <see cref="RequestedPeriodCollection"/>.
    /// </summary>
    public RequestedPeriodCollection()
    {
    }

    /// <summary>
    /// The indexer property for this object.
    /// </summary>
    public Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod this[int idx]
    {
        get
        {
          // Index must be 0 to Count-1; an entry put in through the untyped IList that is not a
          // RequestedPeriod makes this cast throw.
          return (Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod)InnerList[idx];
        }
        set
        {
            InnerList[idx] = value;
        }
    }

    /// <summary>
    /// Add an instance of <see cref="Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod"/> to the collection.
    /// </summary>
    /// <param name="value">The instance to add.</param>
    public int Add(Belnelia.EnterpriseConnect.BPD.Common.RequestedPeriod value)
    {
      // Returns the zero-based position, so the first add gives 0; duplicates are kept.
      return InnerList.Add(value);
    }

  }
}
