/*
 * Turns class attribute values into tooltip text (a display string, a unit of measure name and a
 * status image name), reading live data where the attribute holds a dynamic definition, a
 * calculation or a status indicator. AddItem creates or finds a data definition collection for
 * each classed item and adds its definition count to a running total. SetValues then resolves the
 * attribute value and reads it. The first live read asks the repository for collection data once,
 * and the first real live value tries to check out a live value license.
 * StopDynamicDataCollections, also run by Dispose, clears and removes the collections this reader
 * created and resets the request flag so a later read asks for data again.
 */
using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.UnitOfMeasure;
using System.Collections.Generic;

namespace Belnelia.BELRELIO.Windows.Controls
{
    /// <summary>
    /// Helper class for piecing together Dynamic Values to show in tooltips in the BELRELIO Client.
    /// Intended to be used by a data service implementer
    /// </summary>
    public class LiveValueReader : IDisposable
    {
        /// <summary>
        /// Repository that owns the data definition collections; it also serves every live data
        /// request and every collection lookup made here.
        /// </summary>
        private IClassedItemRepository classedRepo;
        private ControlServices controlServices;
        /// <summary>
        /// Running total of data definitions across the collections added to this reader. AddItem
        /// raises it and RemoveItem lowers it. A value above zero lets SetValues try a license
        /// checkout.
        /// </summary>
        private int ddcCount;
        /// <summary>
        /// IDs of only the collections AddItem created itself. Collections that already existed are
        /// counted but not listed, so the source check and StopDynamicDataCollections never touch
        /// them.
        /// </summary>
        private List<int> ddcIdList = new List<int>();

        /// <summary>
        /// Set once RequestLiveValues has asked the repository for data, so later reads don't send
        /// the request again. It is cleared when a new collection is created and when collections
        /// are stopped.
        /// </summary>
        private bool liveValuesRequested;
        /// <summary>
        /// Becomes true after a successful license checkout, which stops SetValues from checking
        /// out again for each later value.
        /// </summary>
        private bool hasLicensedValues;

        /// <summary>
        /// Callers can set this to false to make the next live read send a fresh data request.
        /// </summary>
        public bool LiveValuesRequested
        {
            get { return this.liveValuesRequested; }
            set { liveValuesRequested = value; }
        }

        /// <summary>
        /// <remarks>for the DDS only at this time</remarks>
        /// </summary>
        public bool HasLicensedValues
        {
            get { return this.hasLicensedValues; }
            set { this.hasLicensedValues = value; }
        }

        /// <summary>
        /// Exposes the classed repository given to the constructor, typed as the general repository
        /// interface.
        /// </summary>
        public IRepository Repository
        {
            get { return this.classedRepo; }
        }

        public LiveValueReader(IClassedItemRepository repo, ControlServices controlServices)
        {
            this.classedRepo = repo;
            this.controlServices = controlServices;
        }

        /// <summary>
        /// Ensures a data definition collection named after the item exists. A new collection is
        /// created, tracked, added to the repository and counted, and the request flag is cleared
        /// so the next live read also requests data for it. An existing collection is counted only
        /// while the total is zero or below. For example, two items resolving to existing
        /// collections of 4 and 6 definitions give a total of 4.
        /// </summary>
        public void AddItem(IClassedItem repositoryItem)
        {
            IDataDefinitionCollection ddCollection = null;
            IDataDefinitionCollection[] matches = this.classedRepo.FindDataDefinitionCollections(repositoryItem.Name);
            if (matches.Length == 0)
            {
                // The item's identifier ties the new collection to this item. Its Count is read
                // only after the collection has been added.
                ddCollection = this.classedRepo.CreateDataDefinitionCollection(repositoryItem.Name, "", repositoryItem.CreateIdentifier(), null);
                this.ddcIdList.Add(ddCollection.ID);

                this.classedRepo.AddDataDefinitionCollection(ddCollection);
                ddcCount = ddcCount + ddCollection.Count;
                // A collection added after an earlier request would otherwise get no data, because
                // RequestLiveValues only asks once while the flag is set.
                this.liveValuesRequested = false;
            }
            else
            {
                if (this.ddcCount <= 0)
                {
                    // Determine dynamic values are referenced
                    this.ddcCount = ddcCount + matches[0].Count;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as a tracked collection holds a dynamic data entry whose definition
        /// points at the given source's ID. It returns false when the repository has no collections
        /// or this reader has created none.
        /// </summary>
        public Boolean IsDynamicDataSourceReferenced(IDynamicDataSourceDefinition dynDataSource)
        {
            var result = false;

            if (this.classedRepo != null && 
                this.classedRepo.DataDefinitionCollections.Length > 0 && this.ddcIdList.Count > 0)
            {
                foreach (var ddcId in this.ddcIdList)
                {
                    // Any ID whose collection can't be found is skipped. For example, RemoveItem
                    // takes a collection out of the repository but leaves its ID in the list.
                    var dataDefinitionCollection = this.classedRepo.FindDataDefinitionCollection(ddcId);

                    if (dataDefinitionCollection != null)
                    {
                        IDataDefinition dataDefinition = null;

                        // The "*" pattern is passed to FindMultiple to go through the entries in
                        // the collection. The first matching dynamic entry ends the inner loop.
                        foreach (var entry in dataDefinitionCollection.FindMultiple("*"))
                        {
                            if (entry.IsDynamicData &&
                                entry.DynamicDefinition != null &&
                                entry.DynamicDefinition.DynamicDataSourceDefinitionID == dynDataSource.ID)
                            {
                                dataDefinition = entry;
                                break;
                            }
                        }

                        result = (dataDefinition != null);
                    }

                    if (result)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Takes the first collection matching the item's name out of the repository and subtracts
        /// its definition count from the total. Null items and names with no collection are
        /// ignored.
        /// </summary>
        public void RemoveItem(IRepositoryItem repositoryItem)
        {
            if (repositoryItem != null)
            {
                IDataDefinitionCollection[] matches = this.classedRepo.FindDataDefinitionCollections(repositoryItem.Name);
                if (matches.Length > 0)
                {
                    // The count is subtracted before removal, while the collection's Count can
                    // still be read.
                    ddcCount = ddcCount - matches[0].Count;
                    this.classedRepo.RemoveDataDefinitionCollection(matches[0]);
                }
            }
        }

        #region Set Values Methods

        /// <summary>
        /// Attempts to get the current live value for the attribute value defined by the given <paramref name="cavBuilder"/>.
        /// </summary>
        /// <param name="cavBuilder">The class attribute value builder defining the attribute</param>
        /// <param name="arrayIndex">The index of the attribute an array attribute -- otherwise, DDTree.VALUE_NOT_ARRAY_INDEX</param>
        /// <param name="def">The classed item holding the class values to search for the attribute value</param>
        /// <param name="parentClassArrayIndexTarget">The index of the class value if one is an array class 
        /// otherwise, DDTree.VALUE_NOT_ARRAY_INDEX</param>
        /// <param name="uom">The unit of measure of this value if specified</param>
        /// <param name="attributeValue">The attribute value.. or details if the value can not be read at this time.</param>
        /// <param name="imageName">The <see cref="StatusIndicator"/> image name, if applicable.</param>
        public void SetValues(IClassAttributeValueBuilder cavBuilder, int arrayIndex, IClassedItem def, int parentClassArrayIndexTarget, out string uom, out string attributeValue, out string imageName)
        {
            uom = "";
            attributeValue = "";
            imageName = "";

            // The kind of attribute decides the path. Dynamic definitions are tested first, then
            // calculations, then status indicators. Only one flag can be true, and all three false
            // means a plain stored value.
            bool hasDynDef = typeof(IDynamicDefinition).IsAssignableFrom(cavBuilder.ClassAttributeDefinition.ValueType);
            bool hasMethodDef = false, hasSIName = false;
            if (!hasDynDef)
            {
                hasMethodDef = typeof(ICalculationDefinition).IsAssignableFrom(cavBuilder.ClassAttributeDefinition.ValueType);
                if (!hasMethodDef)
                {
                    hasSIName = typeof(IClassAttributeStatusIndicator).IsAssignableFrom(cavBuilder.ClassAttributeDefinition.ValueType);
                }
            }
            IClassAttributeValue classAttValue = null;
            if (hasDynDef || hasMethodDef || hasSIName)
            {
                //for the live client
                bool isCavUndefined = false;
                // Only dynamic attributes can be undefined here. That happens when the builder's
                // value isn't a dynamic definition or has ID 0, and the text becomes the undefined
                // message with no read.
                if (hasDynDef)
                {
                    isCavUndefined = true;
                    IDynamicDefinition dynDef = cavBuilder.Value as IDynamicDefinition;
                    if (dynDef != null)
                    {
                        isCavUndefined = (dynDef.ID == 0);
                    }
                }
                if (!isCavUndefined)
                {
                    try
                    {
                        // The builder is matched to the attribute value inside the item's class
                        // values. The live read then goes through the overload that takes a live
                        // value, with null passed for it.
                        classAttValue = FindClassAttributeValueForBuilder(cavBuilder, def, parentClassArrayIndexTarget);
                        SetValues(classAttValue, arrayIndex, null, out uom, out attributeValue, out imageName);
                        // For calculations, the return value and each writable output parameter
                        // are copied from the evaluated value back onto the builder. Parameters
                        // are matched by name, and input-only or read-only ones are skipped.
                        if (hasMethodDef)
                        {
                            IClassAttributeMethod methodClassAttValue = classAttValue as IClassAttributeMethod;
                            IClassAttributeMethodBuilder methodClassAttValueBuilder = cavBuilder as IClassAttributeMethodBuilder;
                            if (methodClassAttValue != null)
                            {
                                if (methodClassAttValueBuilder.ReturnValue != null && methodClassAttValue.ReturnValue != null)
                                {
                                    methodClassAttValueBuilder.ReturnValue.ParameterOutputValue = methodClassAttValue.ReturnValue.ParameterOutputValue;
                                }
                                foreach (IParameterValueBuilder iParameterValueBuilder in methodClassAttValue.ParameterValues)
                                {
                                    if (!iParameterValueBuilder.IsReadOnly && iParameterValueBuilder.Mode != ParameterModes.InputOnly)
                                    {
                                        IParameterValueBuilder parameterValueBuilder = methodClassAttValueBuilder.ParameterValues.Find(iParameterValueBuilder.Name);
                                        parameterValueBuilder.ParameterOutputValue = iParameterValueBuilder.ParameterOutputValue;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any failure in the lookup, the read or the copy-back replaces the text
                        // with the message. The unit and image set before the failure are kept.
                        attributeValue = "Failed to read value: " + exc.Message;
                    }
                }
                else
                {
                    attributeValue = "Class value is undefined";
                    return;
                }
            }
            else
            {
                // A plain value is converted directly with no service call. The unit comes from
                // the builder's own unit if its ID is positive, otherwise from the definition's
                // default unit, otherwise stays empty.
                attributeValue = ConvertAttributeValue(cavBuilder.Value, arrayIndex);
                IUnitOfMeasureDefinition uomDef = null;
                if (cavBuilder.UnitOfMeasureID > 0)
                {
                    uomDef = cavBuilder.UnitOfMeasure;
                }
                else if (cavBuilder.ClassAttributeDefinition.DefaultUOMID > 0)
                {
                    uomDef = cavBuilder.ClassAttributeDefinition.DefaultUOM;
                }
                if (uomDef != null)
                {
                    uom = uomDef.Name;
                }
            }
        }

        /// <summary>
        /// Sets the <paramref name="uom"/>, <paramref name="attributeValue"/>, and <paramref name="imageName"/> parameters for the given <paramref name="caValue"/>.
        /// </summary>
        /// <param name="caValue">The class attribute value object</param>
        /// <param name="arrayIndex">The index of the attribute an array attribute -- otherwise, DDTree.VALUE_NOT_ARRAY_INDEX</param>
        /// <param name="uom">The unit of measure of this value if specified</param>
        /// <param name="attributeValue">The attribute value.. or details if the value can not be read at this time.</param>
        /// <param name="imageName">The <see cref="StatusIndicator"/> image name, if applicable.</param>
        public void SetValues(IClassAttributeValue caValue, int arrayIndex, out string uom, out string attributeValue, out string imageName)
        {
            uom = "";
            attributeValue = "";
            imageName = "";

            // Passes null as the live value, so the value is always read from caValue.
            this.SetValues(caValue, arrayIndex, null, out uom, out attributeValue, out imageName);
        }

        /// <summary>
        /// Sets the <paramref name="uom"/>, <paramref name="attributeValue"/>, and <paramref name="imageName"/> parameters for the given <paramref name="caValue"/>.
        /// </summary>
        /// <param name="caValue">The class attribute value object. (optional if liveValue is not null)</param>
        /// <param name="arrayIndex">The index of the attribute an array attribute -- otherwise, DDTree.VALUE_NOT_ARRAY_INDEX</param>
        /// <param name="liveValue">The object to be used as the live attribute value. May be null if the <paramref name="caValue"/> is for a dynamic attribute</param>
        /// <param name="uom">The unit of measure of this value if specified</param>
        /// <param name="attributeValue">The attribute value.. or details if the value can not be read at this time.</param>
        /// <param name="imageName">The <see cref="StatusIndicator"/> image name, if applicable.</param>
        public void SetValues(IClassAttributeValue caValue, int arrayIndex, object liveValue, out string uom, out string attributeValue, out string imageName)
        {
            // All three outputs start empty, so every path that sets nothing returns empty
            // strings.
            uom = "";
            attributeValue = "";
            imageName = "";
            // Without control services no license status is available and no identifier can be
            // resolved, so only the bad state message is returned.
            if (this.controlServices != null)
            {
                bool hasLiveValue = false;
                bool hasDynDef = false;
                // A live value supplied by the caller skips every read and license step. It goes
                // straight to the conversion below, for example a builder value resolved by the
                // other overload.
                if (liveValue == null)
                {
                    if (caValue != null)
                    {
                        hasDynDef = typeof(IDynamicDefinition).IsAssignableFrom(caValue.ClassAttributeDefinition.ValueType);
                        bool hasMethodDef = false, hasSIName = false;
                        if (!hasDynDef)
                        {
                            hasMethodDef = typeof(ICalculationDefinition).IsAssignableFrom(caValue.ClassAttributeDefinition.ValueType);
                            if (!hasMethodDef)
                            {
                                hasSIName = typeof(IClassAttributeStatusIndicator).IsAssignableFrom(caValue.ClassAttributeDefinition.ValueType);
                            }
                        }
                        // Dynamic, calculation and status indicator attributes go through the
                        // license and live read path. Anything else is read once from Value and
                        // converted below.
                        if (hasDynDef || hasMethodDef || hasSIName)
                        {
                            //hold onto these and see where we are when we build the return value for this collection
                            //if the license error needs to be thrown then it will happen from the DDS
                            object tmpValue = null;
                            Exception valueException = null;
                            try
                            {
                                // This first read of Value decides whether a live read is worth a
                                // service call. Its result is not shown.
                                tmpValue = caValue.Value;
                            }
                            catch (Exception exc)
                            {
                                valueException = exc;
                            }

                            //for the live client.. dont bother to read live value if it does not exist.. no need to do service call
                            bool hasValue = true;
                            // For a calculation whose Value throws, a live read happens only if
                            // the exception is NoLiveValueException. Any other exception leads to
                            // the undefined message.
                            if (hasMethodDef && valueException != null)
                            {
                                hasValue = (valueException is NoLiveValueException);
                            }
                            else
                            {
                                // A read that threw above goes on to the live read, where the
                                // error is reported as text.
                                hasValue = valueException != null || !(tmpValue == null || (tmpValue is string && tmpValue.ToString() == string.Empty));
                            }
                            // A null value or an empty string counts as undefined unless the read
                            // threw. For example, Value returning "" gives "Dynamic class value is
                            // undefined".
                            if (hasValue)
                            {
                                // When a license is already checked out, a non-empty status text
                                // from the services becomes the result and the live read is
                                // skipped.
                                if (this.controlServices.IsLiveValueLicenseCheckedOut)
                                {
                                    string licenseCheckoutError = this.controlServices.LiveValueLicenseStatus;
                                    if (!string.IsNullOrEmpty(licenseCheckoutError))
                                    {
                                        attributeValue = licenseCheckoutError;
                                    }
                                }

                                if (string.IsNullOrEmpty(attributeValue))
                                {
                                    // The data request goes out before the first live read so that
                                    // the collections have data to return.
                                    this.RequestLiveValues();

                                    try
                                    {
                                        // Dynamic attributes are read through LiveValue, while
                                        // calculations and status indicators are read through
                                        // Value.
                                        if (hasDynDef)
                                        {
                                            liveValue = caValue.LiveValue;
                                        }
                                        else
                                        {
                                            liveValue = caValue.Value;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        attributeValue = "Failed to read value: " + exc.Message;
                                    }

                                    if (string.IsNullOrEmpty(attributeValue))
                                    {
                                        if (liveValue != null)
                                        {
                                            // A data value reports its error log in preference to
                                            // its samples. Any log entry means the samples are not
                                            // looked at.
                                            if (liveValue is IDataValue)
                                            {
                                                IDataValue dataValue = liveValue as IDataValue;

                                                // read error log
                                                if (dataValue.ErrorLog.Length > 0)
                                                {
                                                    // Entries are joined with ", ", or with " " after
                                                    // text that ends in a period, and a repeated read
                                                    // failure prefix is dropped. For example, "Failed to
                                                    // read value: timeout." then "Failed to read value:
                                                    // offline" gives "Failed to read value: timeout.
                                                    // offline".
                                                    foreach (IErrorLogEntry entry in dataValue.ErrorLog)
                                                    {
                                                        int dupeRemoveOffset = 0;
                                                        if (!string.IsNullOrEmpty(attributeValue))
                                                        {
                                                            attributeValue += (attributeValue[attributeValue.Length - 1] != '.') ? ", " : " ";
                                                            if (entry.ErrorMessage.StartsWith("Failed to read value: "))
                                                            {
                                                                dupeRemoveOffset = "Failed to read value: ".Length;
                                                            }
                                                        }
                                                        attributeValue += entry.ErrorMessage.Substring(dupeRemoveOffset);
                                                    }
                                                }
                                                else if (dataValue.Samples.Length > 0)
                                                {
                                                    // Only the last sample is shown; an empty Samples
                                                    // array leaves the text empty.
                                                    ISample sample = dataValue.Samples[dataValue.Samples.Length - 1];
                                                    if (sample != null)
                                                    {
                                                        if (sample.Value != null)
                                                        {
                                                            attributeValue = sample.Value.ToString();
                                                            hasLiveValue = true;
                                                        }
                                                    }
                                                }

                                                // With no error or sample text, an attribute whose
                                                // value type can be assigned from
                                                // IDynamicDefinitionString accepts the empty string
                                                // as a real live value, so its unit still shows.
                                                // Other types get the no sample message.
                                                if (string.IsNullOrEmpty(attributeValue))
                                                {
                                                    hasLiveValue = false;
                                                    if (attributeValue != null && caValue.ClassAttributeDefinition.ValueType.IsAssignableFrom(typeof(IDynamicDefinitionString)))
                                                    {
                                                        attributeValue = "";
                                                        hasLiveValue = true;
                                                    }
                                                    else
                                                    {
                                                        attributeValue = "No live sample value found";
                                                    }
                                                }
                                            }
                                            else if (liveValue is IStatusIndicatorEvaluator)
                                            {
                                                // An evaluator is not shown itself. LiveValue is
                                                // read again to get its evaluated result.
                                                try
                                                {
                                                    liveValue = caValue.LiveValue;
                                                }
                                                catch (Exception exc)
                                                {
                                                    attributeValue = "Failed to read value: " + exc.Message;
                                                }

                                                if (liveValue != null)
                                                {
                                                    // A status indicator result shows as "Name
                                                    // (RawValue)", for example "High (3)", and supplies
                                                    // the image name. Any other result leaves the text
                                                    // empty with no live value flag.
                                                    if (liveValue is IStatusIndicatorValue)
                                                    {
                                                        IStatusIndicatorValue siValue = liveValue as IStatusIndicatorValue;
                                                        imageName = siValue.ImageName;
                                                        attributeValue = string.Format("{0} ({1})", siValue.Name, siValue.RawValue);
                                                        hasLiveValue = true;
                                                    }
                                                }
                                                else
                                                {
                                                    // A read failure message from just above is kept
                                                    // rather than replaced by the generic message.
                                                    if (string.IsNullOrEmpty(attributeValue))
                                                    {
                                                        attributeValue = "No value found";
                                                    }
                                                }
                                            }

                                            // The first real live value triggers a license
                                            // checkout, but only while none is held and at least
                                            // one data definition is counted.
                                            if (hasLiveValue)
                                            {
                                                if (!this.HasLicensedValues && this.DynamicDefinitionCount > 0)
                                                {
                                                    //see if we have a license ready to go now..
                                                    var licenseCheckoutError = this.controlServices.LiveValueCheckoutLicense();
                                                    if (string.IsNullOrEmpty(licenseCheckoutError))
                                                    {
                                                        this.HasLicensedValues = true;
                                                    }
                                                    else
                                                    {
                                                        // A failed checkout shows its error in place of the
                                                        // value. hasLiveValue stays true, so the unit is
                                                        // still filled in below.
                                                        attributeValue = licenseCheckoutError;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                //var value of the CAV was undefined, probably should not have gotten here
                                attributeValue = "Dynamic class value is undefined";
                            }
                        }
                        else
                        {
                            try
                            {
                                // Plain attributes are read once, and the result is converted in
                                // the fallback below.
                                liveValue = caValue.Value;
                            }
                            catch (Exception exc)
                            {
                                attributeValue = "Failed to read value: " + exc.Message;
                            }
                        }
                    }
                    else
                    {
                        attributeValue = "";
                    }
                }
                // A value still without text is converted here. This covers a caller-supplied
                // value, a plain attribute and a live value of any type not handled above. With no
                // value, dynamic attributes show the no live value message and others stay empty.
                if (attributeValue == null || (attributeValue == string.Empty && !hasLiveValue))
                {
                    if (liveValue != null)
                    {
                        // For example, a live value of {3, 5, 7} with arrayIndex 1 converts to
                        // "5", and the result counts as live only if the conversion gave a string.
                        attributeValue = ConvertAttributeValue(liveValue, arrayIndex);
                        hasLiveValue = attributeValue != null;
                    }
                    else
                    {
                        attributeValue = (hasDynDef) ? "No live value found" : "";
                    }
                }
                // A unit name is attached only to a real live value. It uses the value's own unit
                // if its ID is positive, otherwise the definition's default unit.
                if (hasLiveValue)
                {
                    if (caValue != null)
                    {
                        IUnitOfMeasureDefinition uomDef = null;
                        if (caValue.UnitOfMeasureID > 0)
                        {
                            uomDef = caValue.UnitOfMeasure;
                        }
                        else if (caValue.ClassAttributeDefinition.DefaultUOMID > 0)
                        {
                            uomDef = caValue.ClassAttributeDefinition.DefaultUOM;
                        }
                        if (uomDef != null)
                        {
                            uom = uomDef.Name;
                        }
                    }
                }
            }
            else
            {
                attributeValue = "Bad state. Control services not available.";
            }
        }

        #region Conversions

        /// <summary>
        /// For an array, the element at arrayIndex is picked. An empty array, or an index at or
        /// past the end, leaves the array object itself to be converted. An identifier is shown as
        /// the name of the repository item it resolves to. Other values, and identifiers that don't
        /// resolve to a named item, use ToString. Null input gives null.
        /// </summary>
        private string ConvertAttributeValue(object liveValue, int arrayIndex)
        {
            string value = null;

            var liveArrayValue = liveValue as Array;
            if (liveArrayValue != null)
            {
                if (liveArrayValue.Length > 0 && arrayIndex < liveArrayValue.Length)
                {
                    liveValue = liveArrayValue.GetValue(arrayIndex);
                }
            }
            if (liveValue != null)
            {
                if (liveValue is IIdentifier && this.controlServices != null)
                {
                    // The identifier's string form is parsed by the control services. Only a
                    // result that is both an identity and a repository item supplies a name.
                    IIdentity item = this.controlServices.ParseIdentifier(liveValue.ToString()) as IIdentity;
                    if (item != null && item is IRepositoryItem)
                    {
                        value = (item as IRepositoryItem).Name;
                    }
                }
                if (string.IsNullOrEmpty(value))
                {
                    value = liveValue.ToString();
                }
            }

            return value;
        }

        #endregion

        /// <summary>
        /// For each tracked collection it clears the data cache, then the definitions, then removes
        /// it from the repository. The ID list is emptied only when the repository still has
        /// collections. DynamicDefinitionCount is left unchanged.
        /// </summary>
        public void StopDynamicDataCollections()
        {
            if (this.classedRepo != null &&
                this.classedRepo.DataDefinitionCollections.Length > 0 && this.ddcIdList.Count > 0)
            {
                foreach (var ddcId in this.ddcIdList)
                {
                    var dataDefinitionCollection = this.classedRepo.FindDataDefinitionCollection(ddcId);

                    if (dataDefinitionCollection != null)
                    {
                        dataDefinitionCollection.ClearDataCache();
                        dataDefinitionCollection.Clear();
                        this.classedRepo.RemoveDataDefinitionCollection(dataDefinitionCollection);
                    }
                }

                this.ddcIdList.Clear();
            }

            // The flag is reset even when nothing was removed, so the next live read sends a new
            // data request.
            this.liveValuesRequested = false;
        }

        /// <summary>
        /// Searches the item's class values in order and returns the first attribute value that
        /// matches the builder. It returns null for a null item or when nothing matches.
        /// </summary>
        private IClassAttributeValue FindClassAttributeValueForBuilder(IClassAttributeValueBuilder cavBuilder, IClassedItem def, int parentClassArrayIndexTarget)
        {
            IClassAttributeValue value = null;
            if (def != null)
            {
                foreach (IClassValue2 classValue in def.ClassValues)
                {
                    value = this.FindClassAttributeValueForBuilder(cavBuilder, classValue, parentClassArrayIndexTarget);
                    if (value != null)
                    {
                        break;
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// An attribute value matches when it is the concrete ClassAttributeValue type with the
        /// builder's unique ID and parent hash code, has the same class definition ID, and either
        /// the target index is negative or equals this class value's index. Every direct attribute
        /// at this level is checked before any nested class value. Nested values, whether single or
        /// inside an object array, are collected and searched recursively in order afterwards.
        /// </summary>
        private IClassAttributeValue FindClassAttributeValueForBuilder(IClassAttributeValueBuilder cavBuilder, IClassValue2 classValue, int parentClassArrayIndexTarget)
        {
            IClassAttributeValue value = null;
            List<IClassValue2> classValues = new List<IClassValue2>();
            foreach (IClassAttributeValue cav in classValue.ClassAttributeValues)
            {
                ClassAttributeValue cavInternal = cav as ClassAttributeValue;
                if (cavInternal != null && cavInternal.UniqueID == cavBuilder.UniqueID && cavInternal.ParentHashCode == cavBuilder.ParentHashCode)
                {
                    if (cav.ClassDefinitionID == cavBuilder.ClassDefinitionID)
                    {
                        if (parentClassArrayIndexTarget < 0 || parentClassArrayIndexTarget == classValue.ValueIndex)
                        {
                            value = cav;
                            break;
                        }
                    }
                }
                // Attributes whose value type is a class definition hold nested class values.
                // These are collected so the search can go into them after this level.
                if (typeof(IClassDefinition).IsAssignableFrom(cav.ClassAttributeDefinition.ValueType))
                {
                    IClassValue2 cavAsClassValue = cav.Value as IClassValue2;
                    if (cavAsClassValue != null)
                    {
                        classValues.Add(cavAsClassValue);
                    }
                    else
                    {
                        object[] items = cav.Value as object[];
                        if (items != null)
                        {
                            for (int i = 0; i < items.Length && value == null; i++)
                            {
                                cavAsClassValue = items[i] as IClassValue2;
                                if (cavAsClassValue != null)
                                {
                                    classValues.Add(cavAsClassValue);
                                }
                            }
                        }
                    }
                }
                if (value != null)
                {
                    break;
                }
            }
            if (value == null && classValues.Count > 0)
            {
                foreach (IClassValue2 cv in classValues)
                {
                    value = this.FindClassAttributeValueForBuilder(cavBuilder, cv, parentClassArrayIndexTarget);
                    if (value != null)
                    {
                        break;
                    }
                }
            }
            return value;
        }

        #endregion

        /// <summary>
        /// Looks up a dynamic data source by ID in the dynamic data repository got from the control
        /// services. It returns null when the services, the repository or the source is missing.
        /// </summary>
        private IDynamicDataSourceDefinition GetDynamicDataSource(int dynDataSourceId)
        {
            IDynamicDataSourceDefinition result = null;
            if (this.controlServices != null)
            {
                IDynamicDataRepository ddRepo = (IDynamicDataRepository)this.controlServices.GetRepository(typeof(IDynamicDataRepository));
                if (ddRepo != null)
                {
                    result = ddRepo.DynamicDataSources.Find(dynDataSourceId) as IDynamicDataSourceDefinition;
                }
            }
            return result;
        }

        /// <summary>
        /// Sends one repository data request and records it. Later calls do nothing until the flag
        /// is cleared by AddItem, StopDynamicDataCollections or the property setter.
        /// </summary>
        private void RequestLiveValues()
        {
            if (!this.liveValuesRequested)
            {
                // The request is skipped only when the count has gone below zero. A count of zero
                // still requests.
                if (this.DynamicDefinitionCount >= 0)
                {
                    this.classedRepo.RequestDataDefinitionCollectionData(false);
                    this.liveValuesRequested = true;
                }
            }
        }

        /// <summary>
        /// The sum kept by AddItem and RemoveItem, which SetValues uses to decide whether a license
        /// checkout is needed.
        /// </summary>
        public int DynamicDefinitionCount
        {
            get  { return this.ddcCount; }
        }

        #region IDisposable Support
        /// <summary>
        /// Guards against a second dispose stopping the collections again.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Only an explicit dispose stops the collections. Calls after the first do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    StopDynamicDataCollections();
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
