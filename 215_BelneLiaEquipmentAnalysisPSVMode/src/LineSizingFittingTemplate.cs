/*
 * Exposes a pipe fitting template (a PipeFittingTemplate) as a line-sizing object implementing
 * ILineSizingFittingTemplate, built from a Unity container that goes to the base class. Every
 * property is read-write and forwards to the base class's GetPropertyDirect and SetPropertyDirect
 * with the matching member of Model, so the class holds no fields of its own.
 */
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Models;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVModelLibrary
{
    class LineSizingFittingTemplate : LineSizingBaseModel<PipeFittingTemplate>, ILineSizingFittingTemplate
    {
        /// <summary>
        /// The container is handed unchanged to LineSizingBaseModel and nothing else is set up
        /// here, so Model and the property access come wholly from the base class.
        /// </summary>
        public LineSizingFittingTemplate(IUnityContainer unityContainer)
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
            set
            {
                SetPropertyDirect(Model.Name, value);
            }
        }

        /// <summary>
        /// LOverD and K are read and written without a Units argument, unlike Roughness in
        /// LineSizingMaterial.
        /// </summary>
        public double LOverD
        {
            get
            {
                return GetPropertyDirect<double>(Model.LOverD);
            }
            set
            {
                SetPropertyDirect(Model.LOverD, value);
            }
        }

        public double K
        {
            get
            {
                return GetPropertyDirect<double>(Model.K);
            }
            set
            {
                SetPropertyDirect(Model.K, value);
            }
        }

        public string Notes
        {
            get
            {
                return GetPropertyDirect<string>(Model.Notes);
            }
            set
            {
                SetPropertyDirect(Model.Notes, value);
            }
        }

        /// <summary>
        /// Nullable, so a template may have no default calculation type, and the setter passes null
        /// through as given.
        /// </summary>
        public PressureDropCalculationType? DefaultPressureDropCalculationType 
        {
            get
            {
                return GetPropertyDirect<PressureDropCalculationType?>(Model.DefaultPressureDropCalculationType);
            }
            set
            {
                SetPropertyDirect(Model.DefaultPressureDropCalculationType, value);
            }
        }
        #endregion
    }
}
