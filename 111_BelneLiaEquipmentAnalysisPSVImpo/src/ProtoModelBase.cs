using System;
using System.Data;
using System.Globalization;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// An object read from the old PSV database: a one-row table (made by the derived class, keyed by its
    /// counter) whose columns are the activated properties, filled from the database by GetData. While the
    /// connection is paused, newly activated properties are fetched together on resume.
    /// </summary>
    public abstract class ProtoModel : IDisposable
    {
        protected IUnityContainer unityContainer;
        protected DataTable _table;
        protected bool disposed;
        private int _pauseCount;

        protected ProtoModel(IUnityContainer uContainer)
        {
            unityContainer = uContainer;
            IsIncludedInImport = true;
        }

        protected IPSVPlusDBMgr dbMgr { get { return unityContainer.Resolve<IPSVPlusDBMgr>(); } }

        public abstract string ParentPath { get; }
        public abstract string Path { get; }
        public virtual string AttachedStreamPath { get; set; }

        /// <summary>False when the user left this object out of the import.</summary>
        public bool IsIncludedInImport { get; set; }

        public bool HaveData { get; private set; }
        public DataRow Row { get { return _table != null && _table.Rows.Count > 0 ? _table.Rows[0] : null; } }

        public virtual void ActivateMappingProperties() { }
        public virtual void ActivateImportProperties() { }

        /// <summary>Adds the property's column; outside a pause its value is fetched at once.</summary>
        public void AddedProperty(string propName, Type type)
        {
            if (_table == null || _table.Columns.Contains(propName))
                return;
            _table.Columns.Add(propName, type);
            HaveData = false;
            if (_pauseCount == 0)
                GetData();
        }

        protected void pauseDBConnection() { _pauseCount++; }

        protected void resumeDBConnection()
        {
            if (_pauseCount > 0 && --_pauseCount == 0 && !HaveData)
                GetData();
        }

        public void GetData()
        {
            if (_table == null)
                return;
            dbMgr.Fill(ref _table);
            HaveData = true;
        }

        protected T dbGet<T>(string propName)
        {
            object value = Row == null || !Row.Table.Columns.Contains(propName) ? null : Row[propName];
            return value is T ? (T)value : PSVPlusDBMgr.GetDefault<T>();
        }

        /// <summary>The stored value (unit uomIn, with its relative/gauge marker uomInRel) in the unit uomOut.</summary>
        public static double convertUnits(double value, string uomOut, string unitType, string uomIn, string uomInRel)
        {
            if (string.IsNullOrEmpty(uomIn) || string.IsNullOrEmpty(uomOut))
                return value;
            string unitIn = string.IsNullOrEmpty(uomInRel) || uomIn.EndsWith(uomInRel, StringComparison.OrdinalIgnoreCase) ? uomIn : uomIn + uomInRel;
            return UnitConversion.ConvertToDefaultDisplayValue(unitIn, uomOut, value, unitType);
        }

        /// <summary>The number the text holds, NaN when it holds none.</summary>
        public static double tryParse(string s)
        {
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : double.NaN;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            if (disposing && _table != null)
                _table.Dispose();
            disposed = true;
        }
    }
}
