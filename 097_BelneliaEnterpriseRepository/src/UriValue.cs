/*
 * Expands placeholders in a URI template string and turns the result into a Uri. Text between a
 * pair of backslashes is replaced by a property of the item passed to the constructor when it
 * starts with "this.", and otherwise by a property of another item found through the query
 * processor. For another item, the identifier is split into an item type name, a collection name
 * and an item key. The type is resolved through a static cache filled from component repositories,
 * a name or numeric query is built, and the found item's property is read by reflection.
 * Evaluation runs again on each call to ToString, GetUri or EvaluatedResult, while GetString
 * returns the template untouched.
 */
using System;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Data;
using System.Globalization;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
     /// <summary>Implements the URI Interface.
     /// </summary>
    public class UriValue : IUriValue
    {
	    /// <summary>
	    /// The repository used to find referenced items; when null, placeholders are left
	    /// unexpanded. LookupItemType also casts it to RepositoryBase, so lookups of other items
	    /// need that concrete type.
	    /// </summary>
	    private readonly Belnelia.Enterprise.IQueryProcessor queryProcessor;

        /// <summary>
        /// Static cache shared by every instance, mapping an item type name to a Hashtable of
        /// collection name to item Type. Only successful lookups are stored, so a miss is searched
        /// again on the next call.
        /// </summary>
        private static Hashtable itemTypeLookup = new Hashtable();
        /// <summary>
        /// Source of "this." substitutions; only the third constructor sets it.
        /// </summary>
        private readonly IRepositoryItem item;
        /// <summary>
        /// Template as given, with each placeholder delimited by a backslash on each side.
        /// </summary>
        private readonly string baseString;

        /// <summary>
        /// <p>Parameterized Constructor.</p>
        /// </summary>
        /// <param name="queryProcessor">The Valid QueryProcessor for the This Manufacturing Unit Procedure.</param>
        /// <param name="baseString">The Item String to be Executed.</param>
        public UriValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, string baseString)
        {
            this.queryProcessor = queryProcessor;
			item = null;
            this.baseString = baseString;
        }

        /// <summary>
        /// <p>Parameterized Constructor.</p>
        /// </summary>
        /// <param name="queryProcessor">The QueryProcessor for this Operational Element.</param>
        /// <param name="refUri">The Uri Containing the Uri Item.</param>
        public UriValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, Uri refUri)
        {
            this.queryProcessor = queryProcessor;
			item = null;
            // Only the path part of the Uri is kept, so scheme, host, query and fragment are
            // dropped; a relative Uri throws InvalidOperationException from AbsolutePath.
            this.baseString = refUri.AbsolutePath;
        }

        /// <summary>
        /// <p>Parameterized Constructor.</p>
        /// </summary>
        /// <param name="queryProcessor">The Valid QueryProcessor for the This Manufacturing Unit Procedure.</param>
        /// <param name="item">The Valid Server-side Procedure Item Object for the This Manufacturing Unit Procedure.</param>
        /// <param name="baseString">The Item String to be Executed.</param>
        public UriValue(Belnelia.Enterprise.IQueryProcessor queryProcessor, IRepositoryItem item, string baseString)
        {
			this.queryProcessor = queryProcessor;
			this.item = item;
            this.baseString = baseString;
        }

        private Belnelia.Enterprise.IQuery CreateItemQuery(Type itemType, string identifierString, bool stringFormat)
        {
            Belnelia.Enterprise.IQuery itemQuery = null;

            // A leading double quote forces a name query even when stringFormat is false; an
            // unquoted key is treated as a name only when stringFormat is true.
            if(stringFormat || identifierString.StartsWith("\""))
            {
                string name;

                if(identifierString.StartsWith("\""))
                {
                    // Drops the first and last character, so "\"Mixer\"" becomes Mixer; the
                    // closing quote is assumed, not checked.
                    name = identifierString.Substring(1, identifierString.Length - 2);
                }
                else
                {
                    name = identifierString;
                }

                itemQuery = new TypeQualifiedName(itemType, name);
            }
            else
            {
                // Non-numeric keys throw FormatException and values beyond Int32 throw
                // OverflowException; for example "42" becomes a TypeQualifiedIdentifier with id
                // 42.
                int id = Int32.Parse(identifierString, CultureInfo.InvariantCulture);
                itemQuery = new TypeQualifiedIdentifier(itemType, id);
            }

            return itemQuery;
        }

        private Type LookupItemType(string itemTypeName, string collectionTypeName)
        {
            Type itemType = null;
            // Throws InvalidCastException if the query processor or its controller is not of these
            // base types.
            RepositoryBase repository = (RepositoryBase) this.queryProcessor;
            RepositoryControllerBase controller = (RepositoryControllerBase) repository.Controller;

            //
            // Check for Body.Attribute Format Descriptor. Lookup Types Client or Server Side (Depending on Where This Constructor Was Called).
            //
            if(itemTypeName != "attribute")
            {
                Hashtable collectionList;

                // Both keys arrive lower-cased from LookupItemValue, so cache hits ignore the case
                // of the original identifier.
                collectionList = (Hashtable) itemTypeLookup[itemTypeName];

                if(collectionList == null)
                {
                    collectionList = new Hashtable();
                    itemTypeLookup.SyncAdd(itemTypeName, collectionList);
                }

                itemType = (Type) collectionList[collectionTypeName];

                // A cache hit returns without needing component services; only a miss requires
                // them, and throws below if they are absent.
                if(itemType == null)
                {
                    //
                    // Check If Component Services Object Available. Only Client-Side Hosted Repositories Have Access to Component Service Object
                    //
                    if(controller.ComponentServices != null)
                    {
                        IEnumerable componentList;
                        RepositoryControllerBase targetController = null;

                        componentList = controller.ComponentServices.GetComponentList();

                        //
                        // First Search the Component Repository Controller.
                        //
                        foreach(RepositoryControllerBase searchController in componentList)
                        {
                            string tempName = searchController.GetType().FullName.ToLower();
                            string controllerItemTypeName;
                            int tempIndex;

                            if(tempName.StartsWith("belnelia.belrelio."))
                            {
                                tempName = tempName.Substring(14);
                            }

                            // The text before the first dot of the lower-cased controller type
                            // name is compared with the requested item type name; the first
                            // matching controller in enumeration order wins.
                            tempIndex = tempName.IndexOf(".");

                            if(tempIndex > 0)
                            {
                                controllerItemTypeName = tempName.Substring(0, tempIndex);
                            }
                            else
                            {
                                controllerItemTypeName = tempName;
                            }

                            if(controllerItemTypeName == itemTypeName)
                            {
                                targetController = searchController;
                                break;
                            }
                        }

                        //
                        // Next Search the Component's Repository.
                        //
                        if(targetController != null)
                        {
                            IQuery nullQuery;

                            // The matched controller's repository is fetched with a null query
                            // from its own factory and replaces the local variable, so the
                            // collection search runs against that component rather than this query
                            // processor.
                            nullQuery = targetController.QueryFactory.CreateNullQuery();
                            repository = (RepositoryBase) targetController.GetRepository(nullQuery);

                            foreach(IRepositoryItemCollection collection in repository.Collections)
                            {
                                string loweredName = ((IIdentity) collection).Name.ToLower();

                                // Collection names are lower-cased and compared with the already
                                // lower-cased requested name; the first match is cached and ends
                                // the search.
                                if(loweredName == collectionTypeName)
                                {
                                    itemType = collection.ItemType;
                                    collectionList.SyncAdd(collectionTypeName, itemType);
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        StringBuilder message = new StringBuilder();

						message.AppendFormat("UriValue. Item Type Lookup Error. Component Services Not Available.");
						throw new System.InvalidOperationException(message.ToString());
                    }
                }
            }

            // For "attribute" no lookup runs, so itemType stays null and this exception is raised;
            // the same happens when no controller or collection matches.
            if(itemType == null)
            {
                StringBuilder message = new StringBuilder();

				message.AppendFormat("UriValue. Item Type Lookup Error. '{0}.{1}' Not Found.", itemTypeName, collectionTypeName);
				throw new System.InvalidOperationException(message.ToString());
            }

            return itemType;
        }

        private object LookupItemValue(string itemIdentifier)
        {
            string[] identifierList = null;
            string subIdentifier = null;
            string fieldIdentifier = null;
            bool identifierQualified;

            // ExtractIdentifier fills the list, sub-identifier and field by ref; its return value
            // is passed on to CreateItemQuery as the string-format flag.
            identifierQualified = ReflectedAccessUtils.ExtractIdentifier(itemIdentifier, ref identifierList, ref subIdentifier, ref fieldIdentifier);

            // Only three-part identifiers are accepted: item type name, collection name and item
            // key. Any other shape, or any sub-identifier, throws.
            if(identifierList != null && identifierList.Length == 3)
            {
                if(String.IsNullOrEmpty(subIdentifier))
                {
                    Type itemType;
                    IQuery itemQuery;
                    object item;

                    //
                    // Remove Quotes for String Based IDs
                    //
                    if(!identifierQualified)
                    {
                        // Only the type and collection names are unquoted here; the key in slot 2
                        // keeps its quotes so CreateItemQuery can detect them.
                        for(int j = 0; j < 2; j++)
                        {
                            if(identifierList[j].StartsWith("\""))
                            {
                                identifierList[j] = identifierList[j].Substring(1, identifierList[j].Length - 2);
                            }
                        }
                    }

                    //
                    // Query Schema Information
                    //
                    itemType = LookupItemType(identifierList[0].ToLower(), identifierList[1].ToLower());

                    //
                    // Query Referenced Item.
                    //
                    itemQuery = CreateItemQuery(itemType, identifierList[2], identifierQualified);

                    // A null result is reported as not found rather than substituted.
                    item = queryProcessor.Find(itemQuery);

                    if(item != null)
                    {
                        // Field names starting with "!" are passed unchanged; any other name gets
                        // an "@" prefix before the reflected read.
                        if(fieldIdentifier.StartsWith("!"))
                        {
                            return GetItemValue(item, fieldIdentifier);
                        }
                        else
                        {
                            return GetItemValue(item, String.Format("@{0}", fieldIdentifier));
                        }
                    }
                    else
                    {
                        throw new System.InvalidOperationException(String.Format("UriValue. Item Not Found. '{0}'", itemIdentifier));
                    }
                }
                else
                {
                    throw new System.InvalidOperationException(String.Format("Sub Identifiers not supported. Identifier '{0}' contained the following SubIdentifier '{1}'.", itemIdentifier, subIdentifier));
                }
            }
            else
            {
                throw new System.InvalidOperationException(String.Format("Unsupported Identifier Format: '{0}'", itemIdentifier));
            }
        }

        /// <summary>
        /// Reads one property through IReflectedItem.ReflectedRead, which reports getter failures
        /// inside the returned value rather than throwing; the item must implement IReflectedItem.
        /// </summary>
        private object GetItemValue(object item, string fieldIdentifier)
        {
            try
            {
                IReflectedProperty reflectedProperty;
                IReflectedPropertyValue[] values;

                reflectedProperty = new ReflectedProperty(fieldIdentifier, null, true, false);

                values = ((IReflectedItem) item).ReflectedRead(new IReflectedProperty[]{reflectedProperty});

                if(values != null && values.Length > 0 && values[0].PropertyValue != null)
                {
                    // A TargetInvocationException stored as the value means the getter failed, so
                    // its inner exception is surfaced instead of being returned as data.
                    if(values[0].PropertyValue is TargetInvocationException)
                    {
                        TargetInvocationException invocationException = (TargetInvocationException)values[0].PropertyValue;

                        throw new System.InvalidOperationException
							(String.Format("Exception returned from ReflectedRead of property '{0}'. Error: {1}"
									, fieldIdentifier, invocationException.InnerException.Message), invocationException.InnerException);
                    }
                    else
                    {
                        return values[0].PropertyValue;
                    }
                }
                else
                {
                    // A null value is treated as missing data, so a property that is null cannot
                    // be substituted.
                    throw new System.InvalidOperationException(String.Format("No Data returned from ReflectedRead of property '{0}'.", fieldIdentifier));
                }
            }
            catch(Exception err)
            {
                // Every failure in the try block, including the two InvalidOperationExceptions
                // raised above, is wrapped once more here, so callers find the first message
                // nested inside this one.
                throw new System.InvalidOperationException(String.Format("Caught exception while trying to read property '{0}'. Error: {1}", fieldIdentifier, err.Message), err);
            }
        }

        private int FindEndingSlash(string uriString, int index)
        {
            // Searches from just past the opening backslash, so the opening one never matches
            // itself.
            return uriString.IndexOf("\\", index);
        }

        private string ProcessUriSubstitution(string subString)
        {
            string result = null;

            // "this.MaterialName" reads MaterialName from the constructor's item; any other text
            // is resolved as a reference to another item.
            if(subString.StartsWith("this."))
            {
                result = GetItemValue(item, subString.Substring(5)).ToString();
            }
            else
            {
                result = LookupItemValue(subString).ToString();
            }

            return result;
        }

        private string EvaluateBaseString
        {
            get
            {
                int index;
                string tempString;

                // Nothing is cached, so each call queries the repository again; with no query
                // processor or no backslash the template is returned as is, placeholders included.
                index = baseString.IndexOf("\\");

                //
                //  If there is no repository, we will not perform any substitution.
                //
                if((object) this.queryProcessor != null && index >= 0)
                {
                    tempString = baseString;

                    while(index >= 0)
                    {
                        int endingIndex;

                        endingIndex = FindEndingSlash(tempString, index + 1);

                        if(endingIndex >= 0)
                        {
                            string subString;
                            string substitutionString;

                            // In "/plant/\this.Name\/unit", index 7 and endingIndex 17 give
                            // subString "\this.Name\", whose inner text "this.Name" is
                            // substituted.
                            subString = tempString.Substring(index, endingIndex - index + 1);
                            substitutionString = ProcessUriSubstitution(subString.Substring(1, subString.Length - 2));

                            // Replace swaps every occurrence of the same placeholder at once,
                            // giving for example "/plant/Mixer1/unit".
                            tempString = tempString.Replace(subString, substitutionString);

                            // Scanning restarts from the beginning, so a backslash inside a
                            // substituted value is taken as a new placeholder delimiter.
                            index = tempString.IndexOf("\\");
                        }
                        else
                        {
                            StringBuilder message = new StringBuilder();

                            // An odd number of backslashes ends here, reporting the unmatched
                            // position within the original template.
                            message.AppendFormat("UriValue: Format Error. The matching backslash for the one at position {0} not found in URI base string: {1}", index, baseString);
                            throw new InvalidOperationException(message.ToString());
                        }
                    }

                    return tempString;
                }
                else
                {
                    return baseString;
                }
            }
        }

        #region IUriValue Members

        /// <summary>
        /// <p>Returns the string value representing this instance. For a Named
        /// Type Object, this is the NAME of the item.</p>
        /// </summary>
        /// <returns>Returns the string value representing this instance.</returns>
        public override string ToString()
        {
            // Returns the expanded string, not the template; GetString gives the raw text.
            return this.EvaluateBaseString;
        }

        /// <summary>
        /// <p>Returns the evaluated result of the URI path. If no server connection is
        /// available, the Base String is return, though this case is considered an error.</p>
        /// </summary>
        [Belnelia.Enterprise.Repository.Constraint.NotNull]
        public Uri EvaluatedResult
        {
            get
            {
                return this.GetUri();
            }
        }

        /// <summary>
        /// <p>Returns the evaluated result as a URI. If no server connection is
        /// available, the Base String is return, though this case is considered an error.</p>
        /// </summary>
        public Uri GetUri()
        {
            try
            {
                // The absolute form is tried first. On any exception, including a failed
                // substitution, the template is evaluated a second time for the relative form, so
                // repository lookups run twice and evaluation errors are raised again from the
                // catch.
                return new Uri(this.EvaluateBaseString);
            }
            catch
            {
                return new Uri(this.EvaluateBaseString, UriKind.Relative);
            }
        }

        /// <summary>
        /// <p>Returns the unevaluated relative result as a string.</p>
        /// </summary>
        public string GetString()
        {
            // No placeholder expansion and no repository access.
            return this.baseString;
        }

        #endregion
    }
}
