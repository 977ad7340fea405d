/*
 * Defines the data-contract messages for discovery and administration, plus a helper that turns
 * any of them into bytes and back. Configuration and status messages carry an IsSet flag and an
 * error text, and the error text's setter keeps the error flag in step with it. Discovery requests
 * share a base that holds a request ID, an expiry time and a response topic, and subclasses add
 * machine or service details. MessageUtilities<T> keeps one DataContractSerializer per message
 * type, so the sender calls Serialize and the receiver calls Deserialize with the same T.
 */
namespace Belnelia.Enterprise.Integration.Framework.Discovery.Messages
{
   using System.Runtime.Serialization;
   using System.Collections.Generic;
   using System.IO;
   using System;

   using Belnelia.Enterprise.Integration.Framework.Configuration;

   [DataContract(Name = "ConfigurationRequest", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
   public class ConfigurationRequest
   {
      /// <summary>
      /// Kept as an object, not as bytes; it is converted only when the Configuration property is
      /// read or assigned.
      /// </summary>
      private ConfigurationServiceInformation _config = null;
      private bool _isSet;
      private string _errorText = null;
      private bool _errorOccurred = false;

      /// <summary>
      /// DataContractSerializer does not call this constructor when reading, so field initializers
      /// do not run then and fields start from their type defaults.
      /// </summary>
      public ConfigurationRequest()
      {
      }

      public ConfigurationRequest(ConfigurationServiceInformation config, bool isSet)
      {
         _config = config;
         _isSet = isSet;
      }

      /// <summary>
      /// Wire form of the configuration. Each read converts the held object to bytes through
      /// ConfigurationUtilties.ReadConfigurationObject, and each write rebuilds the object from
      /// incoming bytes, so the serializer never handles ConfigurationServiceInformation directly.
      /// </summary>
      [DataMember(Name = "Configuration", IsRequired = false, Order = 5)]
      public Byte[] Configuration
      {
         get
         {
            return ConfigurationUtilties.ReadConfigurationObject(_config);
         }
         set
         {
            _config = ConfigurationUtilties.WriteConfigurationObject(value);
         }
      }

      [DataMember(Name = "IsSet", IsRequired = true, Order = 6)]
      public bool IsSetConfiguration
      {
         get
         {
            return _isSet;
         }
         set
         {
            _isSet = value;
         }
      }

      [DataMember(Name = "ErrorText", IsRequired = false, Order = 7)]
      public string ErrorText
      {
         get
         {
            return _errorText;
         }
         set
         {
            // Null or empty text counts as no error: both fields are cleared, so assigning ""
            // after a failure also resets ErrorOccurred to false.
            if (string.IsNullOrEmpty(value))
            {
               _errorText = null;
               _errorOccurred = false;
               return;
            }
            _errorText = value;
            _errorOccurred = true;
         }
      }

      /// <summary>
      /// Order 8 puts this member after ErrorText, so during deserialization the received flag is
      /// assigned last and overrides what the ErrorText setter set. For example, ErrorText "x" sent
      /// with ErrorOccurred false arrives with ErrorOccurred false.
      /// </summary>
      [DataMember(Name = "ErrorOccurred", IsRequired = true, Order = 8)]
      public bool ErrorOccurred
      {
         get
         {
            return _errorOccurred;
         }
         set
         {
            _errorOccurred = value;
         }
      }
   }

   #region Messages to support security

   /// <summary>
   /// Base for discovery requests. Its members, at orders 0 to 2, are written before subclass
   /// members, which start at order 5.
   /// </summary>
   [DataContract(Name = "DiscoveryGenericRequest", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
   public class GenericRequest
   {
      private Guid _requestId;
      private DateTime _expireTime;
      private string _responseTopic;

      public GenericRequest()
      {
      }

      public GenericRequest(Guid requestId, DateTime expireTime, string responseTopic)
      {
         _requestId = requestId;
         _expireTime = expireTime;
         _responseTopic = responseTopic;
      }

      [DataMember(Name = "RequestID", IsRequired = true, Order = 0)]
      public Guid RequestId
      {
         get { return _requestId; }
         set { _requestId = value; }
      }

      [DataMember(Name = "RequestExpireTimeUTC", IsRequired = true, Order = 1)]
      public DateTime RequestExpirationTime
      {
         get { return _expireTime; }
         set { _expireTime = value; }
      }

      [DataMember(Name = "ResponseTopic", IsRequired = true, Order = 2)]
      public string ResponseTopic
      {
         get { return _responseTopic; }
         set { _responseTopic = value; }
      }
   }

   /// <summary>
   /// Adds optional machine details to the base request; because the member is not required, a
   /// message without it deserializes with a null MachineInformation.
   /// </summary>
   [DataContract(Name = "DiscoveryMachineRequest", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
   public class MachineRequest : GenericRequest
   {
      private MachineInformation _macInfo;

      public MachineRequest()
         : base()
      {
      }

      public MachineRequest(Guid requestId, DateTime expireTime, string responseTopic, MachineInformation macInfo)
         : base(requestId, expireTime, responseTopic)
      {
         _macInfo = macInfo;
      }

      [DataMember(Name = "MachineInformation", IsRequired = false, Order = 5)]
      public MachineInformation MachineInformation
      {
         get { return _macInfo; }
         set { _macInfo = value; }
      }
   }

   /// <summary>
   /// Same shape as MachineRequest, but it carries one service's details instead.
   /// </summary>
   [DataContract(Name = "DiscoveryServiceRequest", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
   public class ServiceRequest : GenericRequest
   {
      private ServiceInformation _svcInfo;

      public ServiceRequest()
         : base()
      {
      }

      public ServiceRequest(Guid requestId, DateTime expireTime, string responseTopic, ServiceInformation svcInfo)
         : base(requestId, expireTime, responseTopic)
      {
         _svcInfo = svcInfo;
      }

      [DataMember(Name = "ServiceInformation", IsRequired = false, Order = 5)]
      public ServiceInformation ServiceInformation
      {
         get { return _svcInfo; }
         set { _svcInfo = value; }
      }
   }

   /// <summary>
   /// Carries one machine's details together with a list of ServiceInformation entries.
   /// </summary>
   [DataContract(Name = "ServicesInfoRequest", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
   public class ServicesInfoRequest : GenericRequest
   {
      private List<ServiceInformation> _svcList;
      private MachineInformation _macInfo;

      public ServicesInfoRequest()
         : base()
      {
      }

      public ServicesInfoRequest(Guid requestId, DateTime expireTime, string responseTopic, MachineInformation macInfo, ServiceInformation[] svcInfo)
         : base(requestId, expireTime, responseTopic)
      {
         _macInfo = macInfo;
         // The List constructor copies the caller's array, so later changes to that array do not
         // reach this message. A null array throws ArgumentNullException here, while the property
         // setter accepts null.
         _svcList = new List<ServiceInformation>(svcInfo);
      }

      [DataMember(Name = "MachineInformation", IsRequired = false, Order = 5)]
      public MachineInformation MachineInformation
      {
         get { return _macInfo; }
         set { _macInfo = value; }
      }
      [DataMember(Name = "ServiceInformation", IsRequired = false, Order = 6)]
      public ServiceInformation[] ServiceInformation
      {
         // Each read returns a new array copied from the list, so replacing slots in it leaves the
         // message unchanged. A null list stays null rather than becoming an empty array.
         get { return _svcList == null ? null : _svcList.ToArray(); }
         set {  
            if(value == null)
            {
               _svcList = null;
            }
            else
            {
               _svcList = new List<ServiceInformation>(value);
            }
         }
      }
   }

   #endregion
   
   /// <summary>
   /// Same IsSet and error handling as ConfigurationRequest, but it carries a running flag instead
   /// of a configuration payload.
   /// </summary>
   [DataContract(Name = "StatusRequest", Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Administration")]
   public class StatusRequest
   {
      private bool _isRunning;
      private bool _isSet;
      private string _errorText = null;
      private bool _errorOccurred = false;

      public StatusRequest()
      {
      }

      public StatusRequest(bool isRunning, bool isSet)
      {
         _isRunning = isRunning;
         _isSet = isSet;
      }

      /// <summary>
      /// Not required, so a message without it deserializes with IsRunning false.
      /// </summary>
      [DataMember(Name = "IsRunning", IsRequired = false, Order = 5)]
      public bool IsRunning
      {
         get
         {
            return _isRunning;
         }
         set
         {
            _isRunning = value;
         }
      }

      [DataMember(Name = "IsSet", IsRequired = true, Order = 6)]
      public bool IsSetConfiguration
      {
         get
         {
            return _isSet;
         }
         set
         {
            _isSet = value;
         }
      }

      [DataMember(Name = "ErrorText", IsRequired = false, Order = 7)]
      public string ErrorText
      {
         get
         {
            return _errorText;
         }
         set
         {
            if (string.IsNullOrEmpty(value))
            {
               _errorText = null;
               _errorOccurred = false;
               return;
            }
            _errorText = value;
            _errorOccurred = true;
         }
      }

      /// <summary>
      /// Like ConfigurationRequest, this is serialized after ErrorText, so the received flag
      /// decides the final value.
      /// </summary>
      [DataMember(Name = "ErrorOccurred", IsRequired = true, Order = 8)]
      public bool ErrorOccurred
      {
         get
         {
            return _errorOccurred;
         }
         set
         {
            _errorOccurred = value;
         }
      }
   }

   /// <summary>
   /// Each closed type, such as MessageUtilities&lt;StatusRequest&gt;, gets its own static field
   /// and therefore its own serializer, built once before first use.
   /// </summary>
   public static class MessageUtilities<T>
   {
      private static DataContractSerializer _serializer = new DataContractSerializer(typeof(T));

      public static Byte[] Serialize(T obj)
      {
         MemoryStream ms = new MemoryStream();
         _serializer.WriteObject(ms, obj);
         ms.Flush();
         ms.Position = 0;
         // ToArray copies the whole stream content regardless of Position, so the array holds the
         // complete serialized message.
         Byte[] msg = ms.ToArray();
         ms.Close();
         return msg;
      }

      /// <summary>
      /// Expects bytes written by Serialize with the same T; a null array makes the MemoryStream
      /// constructor throw, and a different root element makes ReadObject throw rather than return
      /// an object.
      /// </summary>
      public static T Deserialize(Byte[] msg)
      {
         MemoryStream ms = new MemoryStream(msg);
         ms.Flush();
         ms.Position = 0;
         T obj = (T)_serializer.ReadObject(ms);
         ms.Close();
         return obj;
      }

   }
}
