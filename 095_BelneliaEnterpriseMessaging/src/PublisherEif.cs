/*
 * Publishes string messages through an integration adapter built from the file named by the
 * EifConfigFile custom parameter. Initialize stores the definition, then creates and starts the
 * adapter. Publish checks its input and the subject alias before sending. Uninitialize, which the
 * finalizer also runs, stops and releases the adapter. Each method brackets its work with
 * LogHelper Entering and Exiting at Debug level and passes back the indent that Entering returned.
 */
using System;
using System.Reflection;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;


namespace Belnelia.Enterprise.Messaging
{
    internal class PublisherEif : PubSubBase, IPublisher
    {
        /// <summary>
        /// Object used for Log4Net logging
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(PublisherEif));


        /// <summary>
        /// Initialize sets this and Uninitialize clears it; Publish throws while it is null.
        /// </summary>
        private IAdapterAccess adapter = null;


        public PublisherEif() { }
        ~PublisherEif() { Uninitialize(); }


        public override void Uninitialize()
        {
            // Method name for the log, with " (static)" appended when the method is static.
            string sMethod = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int iLogIndent = LogHelper.Entering(diagnosticLog, Level.Debug, null, sMethod);

            // The null check lets Uninitialize run twice, as when the finalizer follows an
            // explicit call.
            if (adapter != null)
            {
                adapter.Stop();
                adapter = null;
            }
            
            LogHelper.Exiting(diagnosticLog, Level.Debug, null, sMethod, iLogIndent);
        }


        public override void Initialize(PubSubDefinition def)
        {
            string sMethod = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int iLogIndent = LogHelper.Entering(diagnosticLog, Level.Debug, null, sMethod);

            // base initialization
            base.Initialize(def);

            // Init the message port
            String sAdapterConfigFilePath = Definition.GetCustomParameter("EifConfigFile");
            // base.Initialize must come first because Definition reads the stored def. A missing
            // or empty EifConfigFile throws below, which leaves the definition stored but no
            // adapter created.
            if (sAdapterConfigFilePath != null && sAdapterConfigFilePath.Length > 0)
            {
                adapter = ApplicationAccess.GetAdapterInstance(sAdapterConfigFilePath);
                adapter.Start();
                // If Start does not leave the adapter running, Initialize throws, but adapter
                // keeps the instance until Uninitialize runs.
                if (adapter.IsStarted() == false)
                {
                    throw new System.ApplicationException(String.Format("Aspen Enteprise Integration Adapter failed to initialize.  Ensure that the EIF config file named \"{0}\" is valid.", sAdapterConfigFilePath));
                }
            }
            else
            {
                throw new System.ApplicationException("The messaging configuration file did not contain a valid file name for the Aspen Enterprise Integration Adpater. (This should be defined as a custom parameter).");
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, null, sMethod, iLogIndent);
        }


        /// <summary>
        /// Checks portName, message, adapter and a PublisherDefinition in that order and throws
        /// ApplicationException at the first failure. A portName that is not a supported subject
        /// alias returns with no publish and no error.
        /// </summary>
        public void Publish(String portName, String message)
        {
            string sMethod = MethodBase.GetCurrentMethod().Name + (MethodBase.GetCurrentMethod().IsStatic ? " (static)" : "");
            int iLogIndent = LogHelper.Entering(diagnosticLog, Level.Debug, null, sMethod);

            if (portName != null && portName.Length > 0)
            {
                if (message != null && message.Length > 0)
                {
                    if (adapter != null)
                    {
                        if (Definition != null && Definition is PublisherDefinition)
                        {
                            if (((PublisherDefinition)Definition).SupportsSubjectAlias(portName))
                            {
                                // message is passed by ref, so a change the adapter makes stays in
                                // this parameter and never reaches the caller.
                                adapter.Publish(portName, ref message);
                            }
                        }
                        else
                        {
                            throw new System.ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"Definition\" member variable was unexpectedly null.");
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"adapter\" member variable was unexpectedly null.");
                    }
                }
                else
                {
                    throw new System.ApplicationException("Cannot publish message.  A null or empty message string was passed an instance of component " + GetType().FullName + ".");
                }
            }
            else
            {
                throw new System.ApplicationException("Cannot publish message.  A null or empty service name string was passed an instance of component " + GetType().FullName + ".");
            }

            LogHelper.Exiting(diagnosticLog, Level.Debug, null, sMethod, iLogIndent);
        }
    }
}
