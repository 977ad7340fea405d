/*
 * Carries a snapshot of a bulk load activity: percent complete, activity state and the exception
 * raised by the last activity, if any. The public Fld fields hold the data that XML and SOAP
 * serialization write, while the read-only properties are excluded from serialization and simply
 * return those fields. The exception object stays in a private field, so only its ToString text in
 * ActivityExceptionFld travels with the serialized form.
 */
using System;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
  public class BulkloadStatus : IBulkloadStatus
  {
    public double PcntCompleteFld;
    public BulkloadActivityState StatusFld;
    public string ActivityExceptionFld;
    private Exception activityException;

    /// <summary>
    /// Defaults are zero percent, NonexistentActivity and no exception; XmlSerializer also needs
    /// this parameterless constructor.
    /// </summary>
    public BulkloadStatus()
    {
      this.PcntCompleteFld = 0.0d;
      this.StatusFld = BulkloadActivityState.NonexistentActivity;
      this.activityException = null;
      this.ActivityExceptionFld = null;
    }

    public BulkloadStatus(TimeSpan timeRemaining,
                          double pcntComplete,
                          TimeSpan processingTime,
                          BulkloadActivityState status,
                          Exception activityException)
    {
      this.PcntCompleteFld = pcntComplete;
      this.StatusFld = status;
      this.activityException = activityException;
      // A null exception leaves the text null too, so both fields agree.
      if (activityException != null)
      {
        this.ActivityExceptionFld = activityException.ToString();
      }
      else
      {
        this.ActivityExceptionFld = null;
      }
    }

    /// <summary>
    /// Returns the task percent complete.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.SoapIgnore]
    public double PercentComplete
    {
      get { return PcntCompleteFld; }
    }

    /// <summary>
    /// Returns the task status.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.SoapIgnore]
    public BulkloadActivityState Status
    {
      get { return StatusFld; }
    }

    /// <summary>
    /// Returns the activity exception. If not null, the exception that occurred in the last activity
    /// (import or export).
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.Xml.Serialization.SoapIgnore]
    public Exception ActivityException
    {
      get { return activityException; }
    }

  }

}
