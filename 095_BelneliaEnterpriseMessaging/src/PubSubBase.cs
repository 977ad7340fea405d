/*
 * Keeps the publish/subscribe definition passed to Initialize and answers subject-alias questions
 * from it. Subclasses override Initialize and Uninitialize, and must call the base Initialize
 * before they read Definition.
 */
using System;

namespace Belnelia.Enterprise.Messaging
{
    public class PubSubBase : IPubSub
    {
        /// <summary>
        /// Message publising and subscription configuration
        /// </summary>
        private PubSubDefinition definition = null;

        public PubSubBase() { }

        public PubSubDefinition Definition
        {
            get { return definition; }
        }

        public virtual void Initialize(PubSubDefinition def)
        {
            definition = def;
        }

        public virtual void Uninitialize() { }

        /// <summary>
        /// Delegates to the stored definition. A call made before Initialize throws
        /// ApplicationException rather than returning false.
        /// </summary>
        public bool SupportsSubjectAlias(String subjectAliasName)
        {
            if (definition != null)
            {
                return definition.SupportsSubjectAlias(subjectAliasName);
            }

            throw new System.ApplicationException("Instance of component " + GetType().FullName + " is not properly initialized.  The \"definition\" member variable was unexpectedly null.");
        }
    }
}
