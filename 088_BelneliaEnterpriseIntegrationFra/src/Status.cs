using System;
using System.Xml.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Aliasing
{
	/// <summary>
	/// <para>This class represents a Status Object. This is used to capture success or failure and a message to signal the user.</para>
	/// </summary>
  /// 
  [Serializable]
  public class Status
	{ 
	  /// <summary>
	  /// A new Status counts as a failure until it is marked successful.
	  /// </summary>
	  private bool _isSuccessful;
	  private String _status;

    /// <summary>
    /// <para>This is a Default Status constructor used to create an object.</para>
    /// </summary>
    /// 
    public Status()
    {
      _isSuccessful = false;
      // The message starts empty rather than null when the parameterless constructor is used, but
      // the other constructor and the setter may still store null.
      _status = "";
    }

    /// <summary>
    /// <para>This is a convenience constructor that creates an object by setting a successful boolean or not and a message.</para>
    /// </summary>
    /// <param name="Successful">A boolean indicating success (true) or failure (false).</param>
    /// <param name="Message">A message.</param>
    /// 
    public Status(bool Successful, String Message)
    {
      // No check ties the message to the flag. A successful status may carry a message and a
      // failed one may carry none.
      _isSuccessful = Successful;
      _status = Message;
    }

    /// <summary>
    /// <para>Sets or returns a boolean indicating success (true) or failure (false)</para>
    /// </summary>
    /// 
    public bool Successful
    {
      get
      {
        return _isSuccessful;
      }
      set
      {
        _isSuccessful = value;
      }
    }

    /// <summary>
    /// <para>Sets or returns a message.</para>
    /// </summary>
    /// 
    public String Message
    {
      get
      {
        return _status;
      }
      set
      {
        _status = value;
      }
    }
  }
}
