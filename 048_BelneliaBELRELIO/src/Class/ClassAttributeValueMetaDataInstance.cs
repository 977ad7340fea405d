/*
 * Holds one set of per-use settings over a shared ClassAttributeValueMetaData: the array action,
 * value string, identifier type names, array element selection, dynamic data source identifiers
 * and unit of measure identifier. Each setting is a plain field with accessors, and only
 * ArrayElementSelection converts its input.
 */
namespace Belnelia.BELRELIO.Class
{
    using System.Xml;

    using Belnelia.Enterprise;
    using Belnelia.Enterprise.Repository;

    public class ClassAttributeValueMetaDataInstance : IClassAttributeValueMetaDataInstanceBuilder, IClassAttributeValueMetaDataInstance
    {
        private readonly ClassAttributeValueMetaData classAttributeValueMetaData;
        /// <summary>
        /// Defaults to Add until set.
        /// </summary>
        private ArrayAction arrayAction = ArrayAction.Add;
        private string valueString;
        private string valueIdentifierType;
        private string valueIdentifierItemType;
        private ClassValueArraySelectionPolicy arraySelectionPolicy;
        private string arraySelectionValue;
        /// <summary>
        /// Stays -1 until an IndividualIndex selection or the setter supplies an index.
        /// </summary>
        private int arraySelectionIndex = -1;
        private IIdentifier dynamicDataSourceIdentifier;
        private IIdentifier dynamicDataSubSourceIdentifier;
        private IIdentifier uomIdentifier;

        public ClassAttributeValueMetaDataInstance(ClassAttributeValueMetaData classAttributeValueMetaData)
        {
            this.classAttributeValueMetaData = classAttributeValueMetaData;
        }

        public IClassAttributeValueMetaData ClassAttributeValueMetaData
        {
            get { return this.classAttributeValueMetaData; }
        }

        public ArrayAction ArrayAction
        {
            get { return this.arrayAction; }
            set { this.arrayAction = value; }
        }

        public string ValueString
        {
            get { return this.valueString; }
            set { this.valueString = value; }
        }

        public string ValueIdentifierType
        {
            get { return this.valueIdentifierType; }
            set { this.valueIdentifierType = value; }
        }

        public string ValueIdentifierItemType
        {
            get { return this.valueIdentifierItemType; }
            set { this.valueIdentifierItemType = value; }
        }

        /// <summary>
        /// For IndividualIndex the string is parsed with XmlConvert.ToInt32 into
        /// ArraySelectionIndex, so "3" gives index 3 and bad text throws FormatException or
        /// OverflowException. Any other policy stores the raw string. The field for the other form
        /// keeps whatever it held before.
        /// </summary>
        public void ArrayElementSelection(ClassValueArraySelectionPolicy arraySelectionPolicy, string arrayElementSelectionValue)
        {
            this.arraySelectionPolicy = arraySelectionPolicy;
            if (this.arraySelectionPolicy == ClassValueArraySelectionPolicy.IndividualIndex)
            {
                this.arraySelectionIndex = XmlConvert.ToInt32(arrayElementSelectionValue);
            }
            else
            {
                this.arraySelectionValue = arrayElementSelectionValue;
            }
        }

        public ClassValueArraySelectionPolicy ArraySelectionPolicy
        {
            get { return this.arraySelectionPolicy; }
        }

        public string ArraySelectionValue
        {
            get { return this.arraySelectionValue; }
        }

        public int ArraySelectionIndex
        {
            get { return this.arraySelectionIndex; }
            set { this.arraySelectionIndex = value; }
        }

        /// <summary>
        /// Returns null in every case.
        /// </summary>
        public IIdentifier ItemIdentifier() {
            return null;
        }

        public IIdentifier DynamicDataSourceIdentifier {
            get { return this.dynamicDataSourceIdentifier; }
            set { this.dynamicDataSourceIdentifier = value; }
        }

        public IIdentifier DynamicDataSubSourceIdentifier {
            get { return this.dynamicDataSubSourceIdentifier; }
            set { this.dynamicDataSubSourceIdentifier = value; }
        }

        public IIdentifier UnitOfMeasureIdentifier {
            get { return this.uomIdentifier; }
            set { this.uomIdentifier = value; }
        }
    }
}
