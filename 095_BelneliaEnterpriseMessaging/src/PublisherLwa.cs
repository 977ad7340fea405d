/*
 * Publishes string messages through a lightweight adapter whose config file path comes from the
 * LwaConfigFilePath custom parameter of the definition. Initialize resolves that path, constructs
 * the adapter and starts it. Publish filters by subject alias before sending. Uninitialize, which
 * the finalizer also runs, shuts the adapter down.
 */
using System;
using System.Messaging;
using Belnelia.EnterpriseConnect.MelneLio;

namespace Belnelia.Enterprise.Messaging
{
    public class PublisherLwa : PubSubBase, IPublisher
    {
        /// <summary>
        /// Initialize creates this and Uninitialize clears it; Publish throws while it is null.
        /// </summary>
        private Adapter lwaAdapter = null;

        public PublisherLwa() { }
        ~PublisherLwa() { Uninitialize(); }

        public override void Uninitialize()
        {
            // The null check lets Uninitialize run more than once, as when the finalizer follows
            // an explicit call.
            if (lwaAdapter != null)
            {
                lwaAdapter.Shutdown();
                lwaAdapter = null;
            }
        }

        public override void Initialize(PubSubDefinition def)
        {
            base.Initialize(def);

            // Init the message port
            String sAdapterConfigFilePath = Definition.GetCustomParameter("LwaConfigFilePath");
            if (sAdapterConfigFilePath != null && sAdapterConfigFilePath.Length > 0)
            {
                // A path that does not exist as given is retried relative to the definition's
                // configurationPath. For example, "lwa.xml" with configurationPath "cfg" becomes
                // "cfg\lwa.xml" on Windows. Path.Combine returns a rooted second path unchanged,
                // so an absolute path is checked again as given.
                if (!System.IO.File.Exists(sAdapterConfigFilePath))
                {
                    sAdapterConfigFilePath = System.IO.Path.Combine(def.configurationPath, sAdapterConfigFilePath);
                }
                if (System.IO.File.Exists(sAdapterConfigFilePath))
                {
                    lwaAdapter = new Adapter(sAdapterConfigFilePath);
                    // The adapter must report AS_RUN right after construction, and only then is
                    // Start called. Otherwise Initialize throws, and lwaAdapter keeps the
                    // constructed instance until Uninitialize.
                    if (lwaAdapter.Status == Belnelia.EnterpriseConnect.MelneLio.Interfaces.AdapterStatus.AS_RUN)
                    {
                        lwaAdapter.Start();
                    }
                    else
                    {
                        throw new System.ApplicationException("Aspen Lightweight Adapter failed to initialize.  Ensure that the LWA config file is valid.");
                    }
                }
                else
                {
                    throw new System.ApplicationException("Cannot find the file path to the Aspen Lightweight Adpater configuration file as specified in the messaging configuration file.");
                }
            }
            else
            {
                throw new System.ApplicationException("The messaging configuration file did not contain a valid file path to the Aspen Lightweight Adpater configuration file. (This should be defined as a custom parameter).");
            }
        }

        /// <summary>
        /// Checks serviceName, message, lwaAdapter and a PublisherDefinition in that order and
        /// throws ApplicationException at the first failure. A serviceName that is not a supported
        /// subject alias is dropped without an error.
        /// </summary>
        public void Publish(String serviceName, String message)
        {
            if (serviceName != null && serviceName.Length > 0)
            {
                if (message != null && message.Length > 0)
                {
                    if (lwaAdapter != null)
                    {
                        if (Definition != null && Definition is PublisherDefinition)
                        {
                            if (((PublisherDefinition)Definition).SupportsSubjectAlias(serviceName))
                            {
                                // An empty string goes in the second argument. message is passed
                                // by ref, so any change the adapter makes stays in this parameter
                                // and does not reach the caller.
                                lwaAdapter.Publish(serviceName, "", ref message);
                            }
                        }
                        else
                        {
                            throw new System.ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"Definition\" member variable was unexpectedly null.");
                        }
                    }
                    else
                    {
                        throw new System.ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"lwaAdapter\" member variable was unexpectedly null.");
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
        }
    }
}
