/*
 * Describes how calculation group definitions are written as XML: SupportedType reports
 * ICalculationGroupDefinition, and NamespaceURI is the same constant that
 * CalculationDefinitionXmlWriter uses. It implements IXmlWriter directly rather than deriving from
 * the classed-item writer, so it has no key, audit or historized-slice writing of its own. Its
 * constructor keeps no identifier converter.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using System.Xml;
using Belnelia.BELRELIO.Class;
using log4net;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// Summary description for CalculationGroupDefinitionXmlWriter.
    /// </summary>
    public class CalculationGroupDefinitionXmlWriter : IXmlWriter
    {
        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identifierConverter"></param>
        public CalculationGroupDefinitionXmlWriter(IIdentifierConverter identifierConverter)
        {
        }

        /// <summary>
        /// WriteXml
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="obj"></param>
        public void WriteXml(XmlWriter writer, object obj)
        {
        }

        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CalculationGroupDefinitionXmlWriter));

        #endregion Public Methods
        #region Public Properties

        /// <summary>
        /// SupportedType
        /// </summary>
        public Type SupportedType
        {
            get { return typeof(ICalculationGroupDefinition); }
        }
        /// <summary>
        /// NamespaceURI
        /// </summary>
        public string NamespaceURI
        {
            get { return BELRELIO.Class.Constants.NamespaceURI; }
        }

        /// <summary>
        /// NameTag
        /// </summary>
        public string NameTag
        {
            // The element name comes from its own constant, CalculationGroupDefinitionName, while
            // NamespaceURI above uses the shared constant, so group elements share one namespace
            // with calculation definition elements.
            get { return BELRELIO.Class.Constants.CalculationGroupDefinitionName; }
        }
        #endregion
    }
}
