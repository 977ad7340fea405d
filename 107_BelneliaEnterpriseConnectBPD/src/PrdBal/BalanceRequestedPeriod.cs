/*
 * Describes one period a balance is requested for: an identifier, a description, a date-time
 * range, a duration and the basis of the balance. The identifier, description and basis are
 * written in the PrdBal namespace, while attributes move the range and duration into the Common
 * namespace. The response class repeats these five members and adds quality data and activity
 * lists.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.ComponentModel;
	using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  public class BalanceRequestedPeriod 
  {
    
    private string mPeriodID;
    
    private string mDescription;
    
    /// <summary>
    /// The range and the duration are independent properties. Nothing here checks that they agree
    /// or that either one is set.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange mDateTimeRange;
    
    private Belnelia.EnterpriseConnect.BPD.Common.Duration mDuration;
    
    /// <summary>
    /// Its type comes from Common, but with no namespace override on its property this element is
    /// written in the PrdBal namespace.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType mBalanceBasis;

    /// <remarks/>
    public string PeriodID 
    {
      get 
      {
        return this.mPeriodID;
      }
      set 
      {
        this.mPeriodID = value;
      }
    }

    /// <remarks/>
    public string Description 
    {
      get 
      {
        return this.mDescription;
      }
      set 
      {
        this.mDescription = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange DateTimeRange 
    {
      get 
      {
        return this.mDateTimeRange;
      }
      set 
      {
        this.mDateTimeRange = value;
      }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.Duration Duration
    {
      get 
      {
        return this.mDuration;
      }
      set 
      {
        this.mDuration = value;
      }
    }

    /// <remarks/>
    public Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType BalanceBasis 
    {
      get 
      {
        return this.mBalanceBasis;
      }
      set 
      {
        this.mBalanceBasis = value;
      }
    }
  }

}
