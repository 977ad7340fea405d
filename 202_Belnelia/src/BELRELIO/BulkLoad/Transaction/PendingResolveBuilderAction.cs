/*
 * Deferred step that resolves a repository item builder's references and either reports failure
 * quietly or throws with the collected resolve errors. The element's source and position and the
 * builder's name are recorded at construction, because by the time Perform runs the reader has
 * moved on.
 */
using System;
using System.Xml;

using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    public class PendingResolveBuilderAction : IPendingAction
    {
        #region Data Members

        System.Type itemType;
        string name;
        // for error descriptions
        string source = null;
        int lineNumber = -1;
        int linePosition = -1;
        #endregion Data Members

        #region Constructors
        /// <summary>
        /// The reader may be null, and then no source or position is recorded. The builder's name
        /// is copied now, so later renames of the builder don't change Identifier.
        /// </summary>
        public PendingResolveBuilderAction(XmlReader reader, System.Type itemType, IRepositoryItemBuilder builder)
        {
            if (null != reader)
            {
                source = reader.GetAttribute("Source");
                if (reader is XmlTextReader)
                {
                    XmlTextReader inputStream = (XmlTextReader)reader;
                    lineNumber = inputStream.LineNumber;
                    linePosition = inputStream.LinePosition;
                }
            }

            this.itemType = itemType;
            name = builder.Name;
        }
        #endregion Constructors

        #region IPendingAction Members

        /// <summary>
        /// Resolves the builder passed in, not the one seen at construction. On failure it returns
        /// false when raiseExceptions is false, and otherwise throws with each error and unresolved
        /// reference on its own line. Example: one error "x" and one unresolved reference A give
        /// "Builder Resolve Errors: x\nUnresolved reference A\n".
        /// </summary>
        public bool Perform(IRepositoryItemBuilder builder, ITransactionReaderContext context, IDefinitionReaderContext definitionContext, bool raiseExceptions)
        {
            IBuilderResolveStatus rs = builder.ResolveBuilder(context);

            if (!rs.ResolveSucessful)
            {
                if (raiseExceptions)
                {
                    System.Text.StringBuilder errString = new System.Text.StringBuilder();

                    errString.Append("Builder Resolve Errors: ");

                    foreach (string s in rs.Errors)
                        errString.AppendFormat("{0}\n", s);

                    if (rs.UnresolvedReferences != null && rs.UnresolvedReferences.Length != 0)
                    {
                        foreach (IIdentifier ii in rs.UnresolvedReferences)
                            errString.AppendFormat("Unresolved reference {0}\n",
                                ii.ToString());
                    }

                    throw new Belnelia.Enterprise.TransactionReaderException(lineNumber,
                        linePosition, source, errString.ToString());
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Identity of this pending action, built from the item type and the name captured at
        /// construction.
        /// </summary>
        public ITypeQualifiedName Identifier
        {
            get { return new TypeQualifiedName(itemType, name); }
        }

        #endregion
    }
}
