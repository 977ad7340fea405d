/*
 * Copies settings between a safety analysis case's model objects and .NET configuration sections
 * by reflection, with attributes on the section properties choosing the model member, unit,
 * percent or gauge reading, and enum translator. ConfigHelpers converts one property in either
 * direction: reading a process variable into a config property, or reading a config property and
 * calling the model's Specify with a UserSpecifier. AttributedSectionBase maps single settings,
 * each stored as a ValueElement, onto members of theCase.Configuration or
 * theCase.DefaultValueDefiner. AttributedCollectionSection clears and rebuilds a config collection
 * from an enumerable on theCase.Configuration, and in the other direction it calls a named factory
 * method once per marked element, then copies the remaining properties. Both section constructors
 * fill their property collection from the derived type's attributed properties before calling
 * Init.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Models
{
    /// <summary>
    /// Helper class to hold transfer code referenced by more than one type
    /// </summary>
    static class ConfigHelpers
    {
        /// <summary>
        /// Reads the current value of a model process variable and writes it through propInfo's
        /// setter on configObject. The type tests run in a fixed order: ProcessFraction first, then
        /// IProcessVar&lt;IQuantity&gt;, then ProcessPressure, and last a generic read of a
        /// property named "Value". The fraction, dimensioned and pressure branches produce a
        /// number, so the config property's setter must accept the boxed value that branch yields,
        /// or the reflective Invoke throws.
        /// </summary>
        public static void PropertyTransferFromModel(object modelObject, object configObject, PropertyInfo propInfo)
        {

            UnitOfMeasure uom = null;
            // The PrefsUnits attribute's value must name a public static field of Units that holds
            // a UnitOfMeasure. If the name does not match, GetField returns null and the GetValue
            // call fails.
            var attr = Attribute.GetCustomAttribute(propInfo, typeof(PrefsUnitsAttribute)) as PrefsUnitsAttribute;
            if (attr != null)
            {
                string fieldName = attr.Value;
                uom = (UnitOfMeasure)typeof(Units).GetField(fieldName).GetValue(null);
            }

            object transferVal = null;
            var fractionModelObj = modelObject as ProcessFraction;
            if (fractionModelObj != null)
            {
                // PrefsPercent picks the Percent reading over Number. PropertyTransferToModel uses
                // the same attribute to choose between Units.Percent and Units.One, so a value
                // written here reads back in the same scale.
                if (Attribute.GetCustomAttribute(propInfo, typeof(PrefsPercentAttribute)) != null)
                    transferVal = fractionModelObj.Percent;
                else
                    transferVal = fractionModelObj.Number;
            }
            else
            {
                // Dimensioned variables are stored as a bare number in the attribute's unit.
                // Without a PrefsUnits attribute the number would have no defined scale, so this
                // branch throws instead.
                var pvDimModelObj = modelObject as IProcessVar<IQuantity>;
                if (pvDimModelObj != null)
                {
                    if (uom == null)
                        throw new InvalidOperationException("Internal error: Attempted to write a preference value that is a dimensioned type without a specified unit value.");
                    transferVal = pvDimModelObj.Value.ValueIn(uom);
                }
                else
                {
                    // A pressure needs both a pressure unit and a reference. The reference is
                    // gauge when PrefsGaugePressure is present and absolute otherwise.
                    var pressureModelObj = modelObject as ProcessPressure;
                    if (pressureModelObj != null)
                    {
                        if (uom == null)
                            throw new InvalidOperationException("Internal error: Attempted to write a preference value that is a dimensioned type without a specified unit value.");
                        if (!(uom is PressureUnit))
                            throw new InvalidOperationException("Internal error: Attempted to write a preference value that is a pressure with non-pressure units specified.");
                        PressureReference refType = PressureReference.Absolute;
                        if (Attribute.GetCustomAttribute(propInfo, typeof(PrefsGaugePressure)) != null)
                            refType = PressureReference.Gauge;
                        transferVal = pressureModelObj.ValueIn((PressureUnit)uom, refType);
                    }
                    else
                    {
                        // Generic access
                        transferVal = modelObject.GetType().GetProperty("Value").GetMethod.Invoke(modelObject, new object[0]);

                        // Unwraps a Nullable config property so the setter gets its underlying
                        // type. A null value passes through as null.
                        if (_IsNullableType(propInfo.PropertyType))        // Strip off any nullable value
                            transferVal = transferVal == null ? null : Convert.ChangeType(transferVal, Nullable.GetUnderlyingType(propInfo.PropertyType));
                        else if (propInfo.PropertyType == typeof(string))  // Convert any enum to a string (will be overriden if att present)
                        {
                            // A string config property gets the enum member's name or other
                            // ToString text, and gets string.Empty for a null value.
                            if (transferVal != null)
                                transferVal = transferVal.ToString();
                            else
                                transferVal = string.Empty;
                        }
                    }
                }
            }

            // Every branch writes through the same setter. For the generic branch, the value's
            // runtime type must match the property type.
            propInfo.SetMethod.Invoke(configObject, new object[] { transferVal });
        }

        /// <summary>
        /// Reads propInfo's getter on configObject and specifies the value on the model object,
        /// always with a new UserSpecifier. It uses the same type-test order as
        /// PropertyTransferFromModel. The fraction branch unboxes the value as double, so a
        /// fraction config property must return a double.
        /// </summary>
        public static void PropertyTransferToModel(object modelObject, object configObject, PropertyInfo propInfo)
        {
            UnitOfMeasure uom = null;
            var attr = Attribute.GetCustomAttribute(propInfo, typeof(PrefsUnitsAttribute)) as PrefsUnitsAttribute;
            if (attr != null)
            {
                string fieldName = attr.Value;
                uom = (UnitOfMeasure)typeof(Units).GetField(fieldName).GetValue(null);
            }

            object transferVal = propInfo.GetMethod.Invoke(configObject, new object[0]);

            var fractionModelObj = modelObject as ProcessFraction;
            if (fractionModelObj != null)
            {
                if (Attribute.GetCustomAttribute(propInfo, typeof(PrefsPercentAttribute)) != null)
                    fractionModelObj.Specify((double)transferVal, Units.Percent, new UserSpecifier());
                else
                    fractionModelObj.Specify((double)transferVal, Units.One, new UserSpecifier());
            }
            else
            {
                var pvDimModelObj = modelObject as IProcessVar<IQuantity>;
                if (pvDimModelObj != null)
                {
                    if (uom == null)
                        throw new InvalidOperationException("Internal error: Attempted to write a preference value that is a dimensioned type without a specified unit value.");
                    // The Specify overload is chosen by its parameter types: double, the unit's
                    // runtime type, and IVariableSpecifier. The early return keeps the generic
                    // path below from also running.
                    modelObject.GetType().GetMethod("Specify", new Type[] { typeof(double), uom.GetType(), typeof(IVariableSpecifier)}).Invoke(modelObject, new object[] { transferVal, uom, new UserSpecifier() });
                    return;
                }

                var pressureModelObj = modelObject as ProcessPressure;
                if (pressureModelObj != null)
                {
                    if (uom == null)
                        throw new InvalidOperationException("Internal error: Attempted to write a preference value that is a dimensioned type without a specified unit value.");
                    PressureReference pressureRef = PressureReference.Absolute;
                    if (Attribute.GetCustomAttribute(propInfo, typeof(PrefsGaugePressure)) != null)
                        pressureRef = PressureReference.Gauge;
                    // The reference flag is passed together with the unit, so a stored gauge value
                    // is read back as gauge.
                    modelObject.GetType().GetMethod("Specify", new Type[] { typeof(double), uom.GetType(), typeof(PressureReference), typeof(IVariableSpecifier) }).Invoke(modelObject, new object[] { transferVal, uom, pressureRef, new UserSpecifier() });
                    return;
                }

                // Try generic access
                // If we fail at this point, it means our attributed types declared a property that didn't match an actual target property in the aggregated configuration segment
                MethodInfo specMethod = modelObject.GetType().GetMethod("Specify");
                ParameterInfo specParam = specMethod.GetParameters()[0];
                if (_IsNullableType(specParam.ParameterType))     // Strip off any nullable value
                {
                    Type underlyingType = Nullable.GetUnderlyingType(specParam.ParameterType);
                    // Conversion applies only when the Specify parameter is a nullable enum. A
                    // string config value is parsed by member name. A non-string value such as a
                    // stored int 2 becomes the enum member whose underlying value is 2, and null
                    // stays null.
                    if (underlyingType.IsEnum)
                    {
                        // Convert any string to an enum
                        if (propInfo.PropertyType == typeof(string))
                        {
                            try
                            {
                                transferVal = Enum.Parse(underlyingType, (string)transferVal);
                            }
                            catch (ArgumentException)
                            {
                                // See if we have translator field
                                var attr3 = Attribute.GetCustomAttribute(propInfo, typeof(PrefsUseEnumTranslatorAttribute)) as PrefsUseEnumTranslatorAttribute;
                                // Without a PrefsUseEnumTranslator attribute, an unparseable
                                // string is an error and the original exception propagates.
                                if (attr3 == null)
                                    throw;
                                string fieldName = attr3.Value;
                                // The attribute names a static field of EnumTranslators. That
                                // translator's "Enum" method maps the stored display text back to
                                // an enum member.
                                var enumTranslator = typeof(EnumTranslators).GetField(fieldName).GetValue(null);
                                transferVal = enumTranslator.GetType().GetMethod("Enum").Invoke(enumTranslator, new object[] { transferVal });
                            }
                        }
                        // Upcast an int32 to an enum
                        else if (transferVal != null)
                            transferVal = Enum.ToObject(underlyingType, transferVal);
                    }
                }

                // When the parameter is not a nullable enum, the value read from config is passed
                // through unchanged, so its type must already fit Specify.
                specMethod.Invoke(modelObject, new object[] { transferVal, new UserSpecifier() });
            }

        }

        /// <summary>
        /// True only for a closed Nullable&lt;T&gt;, such as int?. It is false for int, for
        /// reference types like string, and for the open Nullable&lt;&gt; type itself.
        /// </summary>
        private static bool _IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }
    }

    /// <summary>
    /// Reusable base class for strongly-typed configuration segment with single instance elements reflectively populated with generic Value types.
    /// </summary>
    abstract class AttributedSectionBase : ConfigurationSection
    {
        public AttributedSectionBase()
        {
            // Allow an exe.config file to blow away what is in the .config file.
            // E.g., For unit tests, this means the .exe.config can blow away the App.config
            // for a project. (Without this, the App.config is always used). Use ExeConfigurationFile
            // to read a custom exe.config file.
            // Also, allow per-user customization in the user.config file found under
            // %userprofile%/Application Data or %userprofile%/Local Settings/Application Data
            this.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;

            // The configuration system reads its schema from the Properties override, so this
            // collection is built here from the derived type's public properties. Only properties
            // that carry ConfigurationPropertyAttribute become entries, and each one is a
            // ValueElement child named by the attribute.
            _Properties = new ConfigurationPropertyCollection();

            // Create properties for elements from reflection
            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = Attribute.GetCustomAttribute(prop, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (attr == null)
                    continue;

                var dvAttr = Attribute.GetCustomAttribute(prop, typeof(DefaultSettingValueAttribute)) as DefaultSettingValueAttribute;
                if (dvAttr == null)  // No default value provided
                {
                    // With no DefaultSettingValue, the entry has no default, and its value is
                    // whatever the config file supplies.
                    var propDefinition = new ConfigurationProperty(attr.Name, typeof(ValueElement));
                    _Properties.Add(propDefinition);
                }
                else
                {
                    var propDefinition = new ConfigurationProperty(attr.Name, typeof(ValueElement), new ValueElement() { Value = dvAttr.Value });
                    _Properties.Add(propDefinition);
                    // The entry's current value is also set to the default, so an entry missing
                    // from the file still reads the default. This indexer lookup only succeeds
                    // because the property was added to _Properties on the line before.
                    this[attr.Name].Value = dvAttr.Value;
                }

            }

            // Allow normal class behavior(e.g., reading hidden data)
            Init();
        }

        /// <summary>
        /// This collection backs the Properties override. It is filled in the constructor, and Init
        /// runs only after every reflected entry has been added.
        /// </summary>
        private ConfigurationPropertyCollection _Properties;
        protected override ConfigurationPropertyCollection Properties
        {
            get { return _Properties; }
        }

        /// <summary>
        /// The cast holds for every name the constructor registered, because each of those entries
        /// is declared as ValueElement.
        /// </summary>
        protected ValueElement this[string Name]
        {
            get { return (ValueElement)base[Name]; }
            set { base[Name] = value; }
        }

        /// <summary>
        /// Copies model values into this section's properties. PrefsCaseConfiguration routes a
        /// property to a member of theCase.Configuration. Otherwise PrefsDefaultValue routes it to
        /// a member of theCase.DefaultValueDefiner, so a property with both attributes uses the
        /// case configuration. Properties with neither attribute are skipped.
        /// </summary>
        public void TransferFromModel(SafetyAnalysisCase theCase)
        {
            if (theCase == null)
                throw new ArgumentNullException("theCase");

            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = Attribute.GetCustomAttribute(prop, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (attr == null)
                    continue;

                string memberName = null;
                object callObject = null;
                var attrCase = Attribute.GetCustomAttribute(prop, typeof(PrefsCaseConfigurationAttribute)) as PrefsCaseConfigurationAttribute;
                if (attrCase != null)    // Case property
                {
                    memberName = attrCase.Value;
                    callObject = theCase.Configuration;
                }
                else
                {
                    var attrDefault = Attribute.GetCustomAttribute(prop, typeof(PrefsDefaultValueAttribute)) as PrefsDefaultValueAttribute;
                    if (attrDefault != null)    // Default value property
                    {
                        memberName = attrDefault.Value;
                        callObject = theCase.DefaultValueDefiner;
                    }
                }

                // Found a property with either PrefsCaseConfiguration or PrefsDefaultValue attribute
                if (memberName != null && callObject != null)
                {
                    // The attribute value names a public property on the chosen object. Its value
                    // is the process variable that ConfigHelpers reads, and ConfigHelpers then
                    // writes the result through this section's own property setter.
                    var callProp = callObject.GetType().GetProperty(memberName);
                    object modelObject = callProp.GetMethod.Invoke(callObject, new object[0]);
                    ConfigHelpers.PropertyTransferFromModel(modelObject, this, prop);
                }
            }
        }

        /// <summary>
        /// Reverse of TransferFromModel, with the same routing by PrefsCaseConfiguration and then
        /// PrefsDefaultValue, and the same rule that a property with neither attribute is skipped.
        /// </summary>
        public void TransferToModel(SafetyAnalysisCase theCase)
        {
            if (theCase == null)
                throw new ArgumentNullException("theCase");

            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = Attribute.GetCustomAttribute(prop, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (attr == null)
                    continue;

                string memberName = null;
                object callObject = null;
                var attrCase = Attribute.GetCustomAttribute(prop, typeof(PrefsCaseConfigurationAttribute)) as PrefsCaseConfigurationAttribute;
                if (attrCase != null)    // Case property
                {
                    memberName = attrCase.Value;
                    callObject = theCase.Configuration;
                }
                else
                {
                    var attrDefault = Attribute.GetCustomAttribute(prop, typeof(PrefsDefaultValueAttribute)) as PrefsDefaultValueAttribute;
                    if (attrDefault != null)    // Default value property
                    {
                        memberName = attrDefault.Value;
                        callObject = theCase.DefaultValueDefiner;
                    }
                }

                // Found a property with either PrefsCaseConfiguration or PrefsDefaultValue attribute
                if (memberName != null && callObject != null)
                {
                    // The blank check reads the raw ValueElement string stored under the
                    // attribute's name. A blank numeric or enum entry therefore leaves that model
                    // variable unspecified and unchanged, while a blank string property is still
                    // passed on to the model.
                    if (string.IsNullOrEmpty(this[attr.Name].Value) && prop.PropertyType != typeof(string))
                        continue; // Don't specify non-string values from an empty config file entry.
                    var callProp = callObject.GetType().GetProperty(memberName);
                    object modelObject = callProp.GetMethod.Invoke(callObject, new object[0]);
                    ConfigHelpers.PropertyTransferToModel(modelObject, this, prop);
                }
            }
        }

        private static bool _IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }
    }

    /// <summary>
    /// Reusable base class for strongly-typed configuration segment with collection of elements reflectively populated with generic Value types.
    /// </summary>
    abstract class AttributedCollection<TElement> : ConfigurationElementCollection where TElement : ConfigurationElement, new()
    {
        /// <summary>
        /// The configuration system calls this to create each element it reads. Element keys come
        /// from the derived class's GetElementKey, which ConfigurationElementCollection requires.
        /// </summary>
        protected override ConfigurationElement CreateNewElement()
        {
            return new TElement();
        }

        public TElement this[int index]
        {
            get { return (TElement)BaseGet(index); }
            // Setting an index that already holds an element removes it first and then inserts the
            // new element at the same position, so the collection's order is kept.
            set
            {
                if (BaseGet(index) != null) BaseRemoveAt(index);
                BaseAdd(index, value);
            }
        }

        public void Add(TElement element)
        {
            BaseAdd(element);
        }

        public void Remove(TElement element)
        {
            BaseRemove(element);
        }

        public void RemoveAt(int index)
        {
            BaseRemoveAt(index);
        }

        /// <summary>
        /// TransferFromModel in AttributedCollectionSection calls this before refilling the
        /// collection from the model, so stale elements do not remain.
        /// </summary>
        public void Clear()
        {
            BaseClear();
        }
    }

    /// <summary>
    /// Reusable base class for strongly-typed configuration section with collection of elements, reflectively populated from underlying collections.
    /// </summary>
    abstract class AttributedCollectionSection<TCollection, TElement> : ConfigurationSection where TCollection : AttributedCollection<TElement> where TElement : ConfigurationElement, new()
    {
        /// <summary>
        /// Each public property that carries ConfigurationPropertyAttribute is registered as a
        /// TCollection child under the attribute's name. As in AttributedSectionBase, this happens
        /// before Init.
        /// </summary>
        public AttributedCollectionSection()
        {
            // Allow an exe.config file to blow away what is in the .config file.
            // E.g., For unit tests, this means the .exe.config can blow away the App.config
            // for a project. (Without this, the App.config is always used). Use ExeConfigurationFile
            // to read a custom exe.config file
            // Also, allow per-user customization in the user.config file found under
            // %userprofile%/Application Data or %userprofile%/Local Settings/Application Data
            this.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;

            _Properties = new ConfigurationPropertyCollection();

            // Create properties from reflection
            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = Attribute.GetCustomAttribute(prop, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (attr != null)
                {
                    var propDefinition = new ConfigurationProperty(attr.Name, typeof(TCollection));
                    _Properties.Add(propDefinition);
                }
            }

            // Allow normal class behavior(e.g., reading hidden data)
            Init();
        }

        private ConfigurationPropertyCollection _Properties;
        protected override ConfigurationPropertyCollection Properties
        {
            get { return _Properties; }
        }

        /// <summary>
        /// The cast holds for registered names, because every entry is declared as TCollection.
        /// </summary>
        protected TCollection this[string Name]
        {
            get { return (TCollection)base[Name]; }
            set { base[Name] = value; }
        }

        /// <summary>
        /// Sorts TElement's attributed properties into three groups. The RefIndexProperty property
        /// is the index, the PrefsMarkerProperty property is the marker, and every other property
        /// with PrefsMemberName is appended to props together with its optional argument position.
        /// If several properties share a role, the last one scanned wins. props is only appended
        /// to, so each caller passes a new list.
        /// </summary>
        protected void DoReflectionLookup(PropertyInfo iPropInfo, List<(PropertyInfo, PrefsMemberNameAttribute, PrefsArgumentPositionAttribute)> props, out PropertyInfo index, out PropertyInfo marker)
        {
            index = null;
            marker = null;
            foreach (PropertyInfo valProp in typeof(TElement).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var vp = Attribute.GetCustomAttribute(valProp, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (vp == null)
                    continue;
                var refIndexAttribute = Attribute.GetCustomAttribute(valProp, typeof(RefIndexPropertyAttribute)) as RefIndexPropertyAttribute;
                var markerAttribute = Attribute.GetCustomAttribute(valProp, typeof(PrefsMarkerPropertyAttribute)) as PrefsMarkerPropertyAttribute;
                if (refIndexAttribute != null)
                    index = valProp;
                else if (markerAttribute != null)
                    marker = valProp;
                else
                {
                    PrefsMemberNameAttribute memName = Attribute.GetCustomAttribute(valProp, typeof(PrefsMemberNameAttribute)) as PrefsMemberNameAttribute;
                    if (memName == null)
                        continue;
                    PrefsArgumentPositionAttribute argPosition = Attribute.GetCustomAttribute(valProp, typeof(PrefsArgumentPositionAttribute)) as PrefsArgumentPositionAttribute;
                    props.Add((valProp, memName, argPosition));
                }
            }

            // The index must exist and be an int, because TransferFromModel writes the element's
            // position there. Both callers also use markerProperty without checking for null, so
            // TElement needs a bool marker property as well.
            if (index == null)
                throw new InvalidOperationException(string.Format("Type {0} failed to provide a property with the RefIndexProperty attribute.", typeof(TElement).Name));

            if (index.PropertyType != typeof(int))
                throw new InvalidOperationException(string.Format("Property {0} in type {1} is marked as the index property, but is not of type int (type is {2}).", index.Name, typeof(TElement).Name, index.PropertyType.Name));
        }

        /// <summary>
        /// Rebuilds each config collection so it mirrors a model collection. PrefsCollectionName
        /// names an enumerable property on theCase.Configuration. For each model item in
        /// enumeration order, a new element receives its position and a true marker, and then each
        /// member-named property is copied from the model item's property of the same
        /// PrefsMemberName.
        /// </summary>
        public void TransferFromModel(SafetyAnalysisCase theCase)
        {
            if (theCase == null)
                throw new ArgumentNullException("theCase");
            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = Attribute.GetCustomAttribute(prop, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (attr == null)
                    continue;

                // Get the collection name from the target type configuration property
                var attrInfo = Attribute.GetCustomAttribute(prop, typeof(PrefsCollectionNameAttribute)) as PrefsCollectionNameAttribute;
                if (attrInfo == null)
                    throw new InvalidOperationException(string.Format("Type {0} failed to provide a property with the PrefsCollectionName attribute.", typeof(TCollection).Name));
                var attrVal = attrInfo.Value;

                // Get our property info needed for index
                List<(PropertyInfo, PrefsMemberNameAttribute, PrefsArgumentPositionAttribute)> props = new List<(PropertyInfo, PrefsMemberNameAttribute, PrefsArgumentPositionAttribute)>();
                PropertyInfo indexProperty = null;
                PropertyInfo markerProperty = null;

                DoReflectionLookup(prop, props, out indexProperty, out markerProperty);

                // Get the target collection on our type
                TCollection cfgCollection = (TCollection)prop.GetMethod.Invoke(this, new object[] { });
                // Clearing first makes the collection match the model exactly, rather than adding
                // model items to elements that were already there.
                cfgCollection.Clear();

                // Look up the corresponding object in the target
                PropertyInfo modelProp = theCase.Configuration.GetType().GetProperty(attrVal);
                var modelObj = (System.Collections.IEnumerable)modelProp.GetMethod.Invoke(theCase.Configuration, new object[] { });
                // The item type is the first generic argument of the property's declared type, for
                // example Foo in List<Foo>. The property therefore has to be declared with a
                // generic type.
                Type modelType = modelProp.PropertyType.GetGenericArguments()[0];
                // The counter starts at -1 so the first increment gives 0. Three model items
                // therefore get indexes 0, 1 and 2.
                int elementCtr = -1;
                foreach (var element in modelObj)
                {
                    elementCtr++;
                    var cfgElement = new TElement();
                    indexProperty.SetMethod.Invoke(cfgElement, new object[] { elementCtr });
                    // The marker is set to true so that TransferToModel will later recreate this
                    // element.
                    markerProperty.SetMethod.Invoke(cfgElement, new object[] { true });
                    foreach (var (marketInfo, nameInfo, argInfo) in props)
                    {
                        // Find the corresponding member in the element
                        var modelPropInfo = modelType.GetProperty(nameInfo.Value, BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);
                        ConfigHelpers.PropertyTransferFromModel(modelPropInfo.GetMethod.Invoke(element, new object[0]), cfgElement, marketInfo);
                    }

                    cfgCollection.Add(cfgElement);
                }
            }
        }

        /// <summary>
        /// Recreates model collection items from config elements. An optional
        /// PrefsClearCollectionMethodName names a non-public instance method on
        /// theCase.Configuration that runs first. PrefsMemberName names a public factory method
        /// there, and that method is called once per marked element.
        /// </summary>
        public void TransferToModel(SafetyAnalysisCase theCase)
        {
            if (theCase == null)
                throw new ArgumentException("theCase");

            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var attr = Attribute.GetCustomAttribute(prop, typeof(ConfigurationPropertyAttribute)) as ConfigurationPropertyAttribute;
                if (attr == null)
                    continue;

                var attrClear = Attribute.GetCustomAttribute(prop, typeof(PrefsClearCollectionMethodNameAttribute)) as PrefsClearCollectionMethodNameAttribute;
                if (attrClear != null)
                {
                    var modelGetObject = theCase.Configuration.GetType().GetMethod(attrClear.Value, BindingFlags.Instance | BindingFlags.NonPublic);
                    modelGetObject.Invoke(theCase.Configuration, new object[] { });
                }

                var attrInfo = Attribute.GetCustomAttribute(prop, typeof(PrefsMemberNameAttribute)) as PrefsMemberNameAttribute;
                if (attrInfo == null)
                    throw new InvalidOperationException(string.Format("Type {0} failed to provide a property with the PrefsMemberName attribute.", typeof(TCollection).Name));

                var attrVal = attrInfo.Value;
                // GetMethod by name alone needs the factory method to have no overloads.
                var modelCreateObject = theCase.Configuration.GetType().GetMethod(attrVal);

                // Get our property info needed for arguments
                List<(PropertyInfo, PrefsMemberNameAttribute, PrefsArgumentPositionAttribute)> props = new List<(PropertyInfo, PrefsMemberNameAttribute, PrefsArgumentPositionAttribute)>();
                PropertyInfo indexProperty = null;
                PropertyInfo markerProperty = null;

                DoReflectionLookup(prop, props, out indexProperty, out markerProperty);

                var cfgCollection = (TCollection)prop.GetMethod.Invoke(this, new object[] { });
                foreach (var cfgElement in cfgCollection)
                {
                    // Elements whose marker is false are skipped and produce no model item.
                    if (!(bool)markerProperty.GetMethod.Invoke(cfgElement, new object[] { }))
                        continue;

                    Dictionary<int, PropertyInfo> argPositions = new Dictionary<int, PropertyInfo>();

                    foreach (var (marketInfo, nameInfo, argInfo) in props)
                    {
                        if (argInfo != null)
                            argPositions.Add(int.Parse(argInfo.Value), marketInfo);
                    }

                    // Create our input argument list
                    List<object> inputs = new List<object>();
                    var argumentInfo = modelCreateObject.GetParameters();

                    // One input is built for each factory parameter, in order. A parameter with no
                    // mapped property gets Type.Missing if it is optional, which makes reflective
                    // Invoke use its declared default. If it is not optional, an exception is
                    // thrown.
                    for (int i = 0; i < argumentInfo.Length; ++i)
                    {
                        if (!argPositions.ContainsKey(i))
                        {
                            if (argumentInfo[i].IsOptional)
                                inputs.Add(Type.Missing);
                            else
                            {
                                throw new InvalidOperationException(string.Format("Type {0} failed to provide an argument in position {1}.", typeof(TElement).Name, i));
                            }
                        }
                        else
                        {
                            var valProp = argPositions[i];
                            Type argType = argumentInfo[i].ParameterType;
                            UnitOfMeasure uom = null;
                            var unitsAttr = Attribute.GetCustomAttribute(valProp, typeof(PrefsUnitsAttribute)) as PrefsUnitsAttribute;
                            if (unitsAttr != null)
                            {
                                string fieldName = unitsAttr.Value;
                                // The unit is resolved the same way as in ConfigHelpers. It is
                                // passed to a quantity constructor further down and stays null
                                // when the property has no PrefsUnits attribute.
                                uom = (UnitOfMeasure)typeof(Units).GetField(fieldName).GetValue(null);
                            }

                            object cfgObject = valProp.GetMethod.Invoke(cfgElement, new object[0]) as object;

                            // Take care of unique value requests
                            PrefsUniqueValueMemberAttribute attr2 = Attribute.GetCustomAttribute(valProp, typeof(PrefsUniqueValueMemberAttribute)) as PrefsUniqueValueMemberAttribute;
                            // PrefsUniqueValueMember names a public Configuration method that
                            // takes a string and returns true when the string is unused. The
                            // configured value must be a string.
                            if (attr2 != null)
                            {
                                string keyMemberName = attr2.Value;
                                var isKeyUniqueMethod = theCase.Configuration.GetType().GetMethod(keyMemberName);

                                string appendKey = (string)cfgObject;
                                if (string.IsNullOrEmpty(appendKey))
                                {
                                    // A blank value falls back to the sibling property whose
                                    // PrefsMemberName equals PrefsAlternateName. If no property
                                    // matches, the default tuple's null Item1 makes the
                                    // null-conditional chain give null. More than one match makes
                                    // SingleOrDefault throw.
                                    var altAttr = Attribute.GetCustomAttribute(valProp, typeof(PrefsAlternateNameAttribute)) as PrefsAlternateNameAttribute;
                                    if (altAttr != null)
                                    {
                                        var pair = props.SingleOrDefault(x => x.Item2.Value == altAttr.Value);
                                        appendKey = (string)pair.Item1?.GetMethod?.Invoke(cfgElement, new object[0]);
                                    }
                                }


                                if (string.IsNullOrEmpty(appendKey))
                                {
                                    appendKey = "New";
                                }

                                // Asterisks are appended until the name is unique. For example, if
                                // "New" and "New*" are both taken, the result is "New**".
                                while (!(bool)isKeyUniqueMethod.Invoke(theCase.Configuration, new object[] { appendKey }))

                                {
                                    appendKey += "*";
                                }
                                cfgObject = appendKey;

                            }


                            // This test is true for string and for any parameter type string can
                            // be assigned to, such as object. The value is passed as a string
                            // either way.
                            if (argType.IsAssignableFrom(typeof(string)))
                                inputs.Add((string)cfgObject);
                            else if (_IsNullableType(argType))
                            {
                                Type underlyingType = Nullable.GetUnderlyingType(argType);

                                if (underlyingType.IsEnum)
                                {
                                    // Convert the string to an enum
                                    try
                                    {
                                        // Parsing is by enum member name. When parsing fails, the
                                        // translator named by PrefsUseEnumTranslator converts the
                                        // text. Without that attribute the argument becomes null.
                                        cfgObject = Enum.Parse(underlyingType, (string)cfgObject);

                                    }
                                    catch (ArgumentException)
                                    {
                                        // See if we have translator field
                                        var attr3 = Attribute.GetCustomAttribute(valProp, typeof(PrefsUseEnumTranslatorAttribute)) as PrefsUseEnumTranslatorAttribute;
                                        if (attr3 == null)
                                            cfgObject = null;
                                        else
                                        {
                                            string fieldName = attr3.Value;
                                            var enumTranslator = typeof(EnumTranslators).GetField(fieldName).GetValue(null);
                                            cfgObject = enumTranslator.GetType().GetMethod("Enum").Invoke(enumTranslator, new object[] { cfgObject });
                                        }
                                    }
                                    inputs.Add(cfgObject);
                                }

                            }
                            else
                            {
                                // Any other parameter type is treated as a quantity. The first
                                // public constructor with two parameters whose first is double is
                                // called with the config value and the unit. For example, a config
                                // value of 12.5 with a PrefsUnits attribute gives a quantity of
                                // 12.5 in that unit. The config property therefore has to return a
                                // boxed double here.
                                var ctors = argType.GetConstructors();
                                ConstructorInfo ctor = null;
                                foreach (var valse in ctors)
                                {
                                    if (valse.GetParameters().Length == 2 && valse.GetParameters()[0].ParameterType == typeof(double))
                                    {
                                        ctor = valse;
                                        break;
                                    }
                                }

                                if (ctor == null)
                                    throw new InvalidOperationException(string.Format("Parameter in position {0} is not a string or enum and does not have a ctor with (double, object) signature.", i));

                                object quantityObject = ctor.Invoke(new object[] { (object)cfgObject, uom });
                                inputs.Add(quantityObject);
                            }
                        }

                    }

                    // The factory is called on theCase.Configuration, and its return value is the
                    // new model item that the remaining properties are specified on.
                    var model = modelCreateObject.Invoke(theCase.Configuration, inputs.ToArray());

                    // Transfer the properties that are not constructor arguments
                    foreach (var (marketInfo, nameInfo, argInfo) in props)
                    {
                        // Properties used as constructor arguments are skipped here. Every other
                        // member-named property is specified on the new item's public property of
                        // that name through PropertyTransferToModel.
                        if (argInfo != null)
                            continue;
                        PropertyInfo valProp = marketInfo;
                        ConfigHelpers.PropertyTransferToModel(model.GetType().GetProperty(nameInfo.Value).GetMethod.Invoke(model, new object[0]), cfgElement, valProp);
                    }
                }
            }
        }

        /// <summary>
        /// True only for a closed Nullable&lt;T&gt;. It decides whether a factory parameter
        /// receives an enum conversion.
        /// </summary>
        private static bool _IsNullableType(Type type)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>));
        }
    }

    /// <summary>
    /// Marks a member as a Reference Property.  This property will be used to store an index value to identify the relative postion of a collection element.
    /// </summary>
    sealed class RefIndexPropertyAttribute : Attribute
    {
        /// <summary>
        /// DoReflectionLookup requires this attribute on an int property of the element type, and
        /// TransferFromModel writes the element's zero-based position into that property.
        /// </summary>
        public RefIndexPropertyAttribute() { }
    }

    /// <summary>
    /// Definition of an element with a child element, used in this case by the unified Preferences file to store one value each.
    /// </summary>
    class ValueElement : ConfigurationElement
    {
        /// <summary>
        /// This is a plain field, not a configuration property, so it is not read from or written
        /// to the file. It is set only by the two-argument constructor and stays null for elements
        /// made with the parameterless one.
        /// </summary>
        private string _Name;
        public string Name
        {
            get { return _Name; }
        }

        /// <summary>
        /// Each setting is stored in the element's "value" attribute. The ConfigurationProperty
        /// attribute marks it as required.
        /// </summary>
        [ConfigurationProperty("value", IsRequired = true, IsKey = false)]
        public string Value
        {
            get { return (string)this["value"]; }
            set { this["value"] = value; }
        }

        public ValueElement()
            : base()
        { }

        public ValueElement(string Name, string Value)
        {
            _Name = Name;
            this.Value = Value;
        }
    }
}
