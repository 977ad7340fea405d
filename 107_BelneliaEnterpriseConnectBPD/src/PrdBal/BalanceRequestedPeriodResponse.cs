/*
 * Returns the balance for one requested period. It has the same identifier, description, range,
 * duration and basis as the request period, plus a data-quality record, inventory activities and
 * stream activities. No constructor or conversion here copies these members from a request period.
 * The range, duration and quality record are written in the Common namespace, and the rest in
 * PrdBal.
 */
namespace Belnelia.EnterpriseConnect.BPD.PrdBal
{
	using System.ComponentModel;
	using System.Xml.Serialization;
  using Belnelia.EnterpriseConnect.BPD.Common;

  /// <remarks/>
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belnelia.com/namespace/bpd/PrdBal", IsNullable=false)]
  public class BalanceRequestedPeriodResponse 
  {
    
    /// <summary>
    /// These five fields mirror the request period. Property names give the element names, so
    /// renaming one here alone makes the response layout differ from the request layout.
    /// </summary>
    private string mPeriodID;
    
    private string mDescription;
    
    private Belnelia.EnterpriseConnect.BPD.Common.DateTimeRange mDateTimeRange;
    
    private Belnelia.EnterpriseConnect.BPD.Common.Duration mDuration;
    
    private Belnelia.EnterpriseConnect.BPD.Common.MassOrVolumeBasisType mBalanceBasis;
    
    /// <summary>
    /// Written in the Common namespace through the attribute on its property.
    /// </summary>
    private Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord mDataQualityRecord;
    
    /// <summary>
    /// The inventory and stream lists have no XmlArray or XmlElement attribute. XmlSerializer
    /// therefore writes each as an element named after its property in the PrdBal namespace, and
    /// leaves it out while null.
    /// </summary>
    private InventoryItemCollection mInventoryActivities;
    
    private BalanceStreamItemCollection mStreamActivities;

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

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.belnelia.com/namespace/bpd/Common")]
    public Belnelia.EnterpriseConnect.BPD.Common.DataQualityRecord DataQualityRecord
    {
      get 
      {
        return this.mDataQualityRecord;
      }
      set 
      {
        this.mDataQualityRecord = value;
      }
    }

    /// <remarks/>
    public InventoryItemCollection InventoryActivities 
    {
      get 
      {
        return this.mInventoryActivities;
      }
      set 
      {
        this.mInventoryActivities = value;
      }
    }

    /// <remarks/>
    public BalanceStreamItemCollection StreamActivities 
    {
      get 
      {
        return this.mStreamActivities;
      }
      set 
      {
        this.mStreamActivities = value;
      }
    }
  }
}
