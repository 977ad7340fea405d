/*
 * Data contracts for unit-of-measure conversion: UomItemBase holds a source value with source and
 * target unit names, UomRequestItem is that triple as sent, and UomResponseItem adds the converted
 * TargetValue. UomRequest is a plain list of request items for batch calls, while UomResponse
 * nests dictionaries whose leaves are UomResponseItem objects. Setters are private, so values come
 * only from constructors or the serializer.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

using System.ServiceModel;

namespace BelneLia.Enterprise.Integration.MasterData.Contracts
{
    #region Base

    //*********************************************************************
    //
    // UNITS OF MEASURE BASE
    //
    //*********************************************************************
    //
    // ITEM
    //
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public abstract class UomItemBase
    {
        protected Double m_sourceValue;
        protected String m_sourceName  = String.Empty;
        protected String m_targetName  = String.Empty;

        /// <summary>
        /// Stores the arguments as given, so null names stay null here, unlike ServiceFaults, which
        /// turns them into empty strings.
        /// </summary>
        public UomItemBase(Double sourceValue, String sourceName, String targetName)
        {
            this.m_sourceValue = sourceValue;
            this.m_sourceName  = sourceName;
            this.m_targetName  = targetName;
        }
        /// <summary>
        /// The properties are virtual but their setters are private, so a subclass can override how
        /// a value is read but cannot assign it; orders 0 to 2 come before TargetValue at order 3.
        /// </summary>
        [DataMember(Order=0,IsRequired=true)]
        public virtual Double SourceValue
        {
            get { return this.m_sourceValue; }
            private set { this.m_sourceValue = value; }
        }
        [DataMember(Order=1,IsRequired=true)]
        public virtual String SourceName
        {
            get { return this.m_sourceName; }
            private set { this.m_sourceName = value; }
        }
        [DataMember(Order=2,IsRequired=true)]
        public virtual String TargetName
        {
            get { return this.m_targetName; }
            private set { this.m_targetName = value; }
        }
    }

    #endregion
    #region Request

    //*********************************************************************
    //
    // UNITS OF MEASURE REQUEST
    //
    //*********************************************************************
    //
    // ITEM
    //
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class UomRequestItem : UomItemBase
    {
        /// <summary>
        /// Adds nothing to the base, so only UomResponseItem has a converted value.
        /// </summary>
        public UomRequestItem(Double sourceValue, String sourceName, String targetName) : base(sourceValue,sourceName,targetName)
        {
        }
    }
    //*********************************************************************
    //
    // LIST
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class UomRequest : List<UomRequestItem>
    {
        /// <summary>
        /// A list, so the same source and target pair may appear more than once, and the order of
        /// items is kept.
        /// </summary>
        public UomRequest()
        {
        }
    }

    #endregion
    #region Response

    //*********************************************************************
    //
    // UNITS OF MEASURE RESPONSE
    //
    //*********************************************************************
    //
    // ITEM
    //
    [DataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class UomResponseItem : UomItemBase
    {
        private Double targetValue;

        /// <summary>
        /// Carries the source value and both unit names beside TargetValue, so a response item can
        /// be read on its own, without its request.
        /// </summary>
        public UomResponseItem(Double sourceValue, String sourceName, String targetName, Double targetValue) : base(sourceValue,sourceName,targetName)
        {
            this.targetValue = targetValue;
        }
        [DataMember(Order=3,IsRequired=true)]
        public Double TargetValue
        {
            get { return this.targetValue; }
            private set { this.targetValue = value; }
        }
    }
    //*********************************************************************
    //
    // LIST
    //
    // Value: UomResponseSource
    //
    //*********************************************************************
    [CollectionDataContract(Namespace=NameSpaces.SERVICE)]
    public sealed class UomResponse : Dictionary<String,UomResponseSource>
    {
        /// <summary>
        /// A result is reached through three keys, as response[key][sourceName][targetId]; a
        /// missing key at any level throws KeyNotFoundException, so TryGetValue suits partial
        /// results.
        /// </summary>
        public UomResponse()
        {
        }
    }

    #endregion
}

#pragma warning restore 1591
