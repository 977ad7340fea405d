/*
 * Base class for builders, each pairing one prototype with the real model it creates in a PSV
 * case. CreateRealModel builds the real model at most once, and only for an included prototype.
 * TransferInputVars switches the prototype to import properties and then hands over to the
 * subclass.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using System;
using IBaseModel = BelneLia.EquipmentAnalysis.PSVModelLibrary.IBaseModel;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public abstract class ModelBuilder : IDisposable
    {
        #region Member Variables and constructor...
        protected ProtoModel _myProtoModel;
        protected IBaseModel _myRealModel;

        /// <summary>
        /// Mapping properties are activated on the prototype as soon as its builder exists.
        /// </summary>
        public ModelBuilder(ProtoModel protoModel)
        {
            _myProtoModel = protoModel;
            protoModel.ActivateMappingProperties();
        }

        public ProtoModel PrototypeModel { get { return _myProtoModel; } }
        public IBaseModel RealModel { get { return _myRealModel; } }
        public bool HasRealModel { get { return (RealModel != null); } }
        #endregion

        #region CreateRealModel

        /// <summary>
        /// Returns false when a real model already exists or the prototype is excluded, so repeated
        /// calls build nothing further.
        /// </summary>
        public bool CreateRealModel(IPsvCase psvCase)
        {
            if (HasRealModel || !PrototypeModel.IsIncludedInImport)
                return false;
            _myRealModel = _createRealModel(psvCase);
            return true;
        }

        protected abstract IBaseModel _createRealModel(IPsvCase psvCase);
        #endregion

        #region TransferInputVars and its helpers
        /// <summary>
        /// Import properties are activated before the subclass copies values across.
        /// </summary>
        public bool TransferInputVars()
        {
            PrototypeModel.ActivateImportProperties();
            return _transferInputVars();
        }

        protected abstract bool _transferInputVars();

        /// <summary>
        /// Absolute percent difference relative to the old value. Example: old 200, new 190 gives
        /// |10 / 200 × 100| = 5.0.
        /// </summary>
        public static double pErr(double oldD, double newD)
        { return Math.Abs((oldD - newD) / oldD * 100.0); }
        #endregion

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private bool disposed;
        /// <summary>
        /// Only drops the references to the prototype and real model; neither is disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                _myProtoModel = null;
                _myRealModel = null;
            }

            disposed = true;
        }
        #endregion
    }
}
