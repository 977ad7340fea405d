/*
 * Exposes an equipment item's name and its operating and design temperatures and pressures as
 * typed properties, along with each value's source text, unit-of-measure text and design operating
 * factors. Every getter and setter goes through the inherited GetProperty and SetProperty, using
 * one of the key constants declared at the top. Initialize only forwards to the base class.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    /// <summary>
    /// TModel must implement IBaseModel and is passed straight through to BaseModel, so this class
    /// adds properties without changing how the data model is handled.
    /// </summary>
    public class EquipmentBaseModel<TModel> : BaseModel<TModel> 
        where TModel : BelneLia.EquipmentAnalysis.Infrastructure.IBaseModel
    {
        #region Public methods

        /// <summary>
        /// These constants are the keys under which each value is stored. The name property uses
        /// the key "EquipmentName" rather than its own name, so renaming a property leaves its
        /// stored key unchanged, while editing a constant changes which entry is read and written.
        /// </summary>
        internal const string s_EquipmentName = "EquipmentName";

        /// <summary>
        /// Operating temperature and pressure each use three keys: the value, a source string and a
        /// unit string. The design values add a fourth key for the operating factor.
        /// </summary>
        internal const string s_EQBaseOpTemp = "EQBaseOpTemp";

        internal const string s_EQBaseOpTempSource = "EQBaseOpTempSource";

        internal const string s_EQBaseUOMOpTemp = "EQBaseUOMOpTemp";

        internal const string s_EQBaseOpPress = "EQBaseOpPress";

        internal const string s_EQBaseOpPressSource = "EQBaseOpPressSource";

        internal const string s_EQBaseUOMOpPress = "EQBaseUOMOpPress";

        internal const string s_EQBaseDesTemp = "EQBaseDesTemp";

        internal const string s_EQBaseDesTempSource = "EQBaseDesTempSource";

        internal const string s_EQBaseUOMDesTemp = "EQBaseUOMDesTemp";

        internal const string s_EQBaseDesTempOpFactor = "EQBaseDesTempOpFactor";

        internal const string s_EQBaseDesPress = "EQBaseDesPress";

        internal const string s_EQBaseDesPressSource = "EQBaseDesPressSource";

        internal const string s_EQBaseUOMDesPress = "EQBaseUOMDesPress";

        internal const string s_EQBaseDesPressOpFactor = "EQBaseDesPressOpFactor";

        /// <summary>
        /// The container goes straight to the base constructor. Nothing else is set up here.
        /// </summary>
        public EquipmentBaseModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
        }



        /// <summary>
        /// Initializes the psv Model.
        /// </summary>
        /// <param name="dbkey">The DBKEY.</param>
        public void Initialize(ref PsvKey dbkey, string CXSDatapath, IBaseModel owner,
            TModel datamodel)
        {
            // dbkey is passed by ref, so any change the base makes to the key is visible to the
            // caller.
            base.Initialize(ref dbkey, CXSDatapath, owner, datamodel);
        }

        public string EQBaseName
        {
            get { return GetProperty<string>(s_EquipmentName); }
            set { SetProperty(s_EquipmentName, value); }
        }

        /// <summary>
        /// Values are read and written as raw doubles. Their unit is held separately in the
        /// matching UOM property, and nothing here converts between units.
        /// </summary>
        public double EQBaseOpTemp
        {
            get { return GetProperty<double>(s_EQBaseOpTemp); }
            set { SetProperty(s_EQBaseOpTemp, value); }
        }

        public string EQBaseOpTempSource
        {
            get { return GetProperty<string>(s_EQBaseOpTempSource); }
            set { SetProperty(s_EQBaseOpTempSource, value); }
        }

        public double EQBaseOpPress
        {
            get { return GetProperty<double>(s_EQBaseOpPress); }
            set { SetProperty(s_EQBaseOpPress, value); }
        }

        public string EQBaseOpPressSource
        {
            get { return GetProperty<string>(s_EQBaseOpPressSource); }
            set { SetProperty(s_EQBaseOpPressSource, value); }
        }

        public double EQBaseDesPress
        {
            get { return GetProperty<double>(s_EQBaseDesPress); }
            set { SetProperty(s_EQBaseDesPress, value); }
        }

        public string EQBaseDesPressSource
        {
            get { return GetProperty<string>(s_EQBaseDesPressSource); }
            set { SetProperty(s_EQBaseDesPressSource, value); }
        }

        /// <summary>
        /// The design pressure operating factor is stored as its own value. This class does not
        /// derive it from the operating and design pressures.
        /// </summary>
        public double EQBaseDesPressOpFactor
        {
            get { return GetProperty<double>(s_EQBaseDesPressOpFactor); }
            set { SetProperty(s_EQBaseDesPressOpFactor, value); }
        }

        public double EQBaseDesTemp
        {
            get { return GetProperty<double>(s_EQBaseDesTemp); }
            set { SetProperty(s_EQBaseDesTemp, value); }
        }

        public string EQBaseDesTempSource
        {
            get { return GetProperty<string>(s_EQBaseDesTempSource); }
            set { SetProperty(s_EQBaseDesTempSource, value); }
        }

        /// <summary>
        /// The design temperature operating factor is likewise stored and returned as given, with
        /// no calculation in this class.
        /// </summary>
        public double EQBaseDesTempOpFactor
        {
            get { return GetProperty<double>(s_EQBaseDesTempOpFactor); }
            set { SetProperty(s_EQBaseDesTempOpFactor, value); }
        }

        /// <summary>
        /// Unit strings are independent entries. Setting a unit does not rescale the paired value,
        /// so both must be kept consistent by whoever sets them.
        /// </summary>
        public string EQBaseUOMOpPress
        {
            get { return GetProperty<string>(s_EQBaseUOMOpPress); }
            set { SetProperty(s_EQBaseUOMOpPress, value); }
        }

        public string EQBaseUOMOpTemp
        {
            get { return GetProperty<string>(s_EQBaseUOMOpTemp); }
            set { SetProperty(s_EQBaseUOMOpTemp, value); }
        }

        public string EQBaseUOMDesPress
        {
            get { return GetProperty<string>(s_EQBaseUOMDesPress); }
            set { SetProperty(s_EQBaseUOMDesPress, value); }
        }

        public string EQBaseUOMDesTemp
        {
            get { return GetProperty<string>(s_EQBaseUOMDesTemp); }
            set { SetProperty(s_EQBaseUOMDesTemp, value); }
        }
        #endregion
    }
}
