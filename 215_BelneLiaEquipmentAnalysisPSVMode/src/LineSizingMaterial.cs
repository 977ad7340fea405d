/*
 * Exposes a pipe material (a PipeMaterial) as a read-only line-sizing object implementing
 * ILineSizingMaterial, reading name, roughness and notes through the base class's
 * GetPropertyDirect. Equals is overridden so that two materials match when their names agree and
 * MyMath.ValuesDiffer finds their roughness values not different.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Resources;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    class LineSizingMaterial : LineSizingBaseModel<PipeMaterial>, ILineSizingMaterial
    {
        public LineSizingMaterial(IUnityContainer unityContainer)
            : base(unityContainer) 
        {
        
        }

        #region Properties
        public string Name
        {
            get
            {
                return GetPropertyDirect<string>(Model.Name);
            }
        }

        public double Roughness
        {
            get
            {
                // Units.mm is passed, so this side of the roughness comparison in Equals is read
                // in millimetres.
                return GetPropertyDirect<double>(Model.Roughness, Units.mm);
            }
        }

        public string Notes
        {
            get
            {
                return GetPropertyDirect<string>(Model.Notes);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Anything that is not an ILineSizingMaterial, null included, gives false. Names must then
        /// be both empty or equal under case-sensitive string.Equals before roughness decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool result;
            if (!(obj is ILineSizingMaterial))
            {
                result = false;
            }
            else
            {
                ILineSizingMaterial objMaterial = (ILineSizingMaterial) obj;
                //first check if materials has name
                if ((string.IsNullOrEmpty(this.Name) ^ string.IsNullOrEmpty(objMaterial.Name)))
                {
                    result = false;
                }
                else if (!string.IsNullOrEmpty(this.Name) && !this.Name.Equals(objMaterial.Name))
                {
                    result = false;
                }
                else
                {
                    // Reached when both names are empty or equal, so roughness alone settles the
                    // result.
                    result = !MyMath.ValuesDiffer(this.Roughness, objMaterial.Roughness);
                }
            }
            return result;
        }
        #endregion
    }
}
