/*
 * Sets up a Uniquac tab with one row-oriented grid, grdbUniquac, built from an EDRPropertyBag that
 * names this tab and two data variables. Unlike the NRTL tab, InitViewModel does not store pApp in
 * App and does not load any language text; pApp goes straight to the grid. Any exception during
 * grid construction is discarded, and grdbUniquac stays null.
 */
#region using references

using System;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

#endregion

namespace BelneLia.EDR.Modules.PropsViews
{
    /// <summary>
    /// Class UniquacViewModel
    /// </summary>
    public class UniquacViewModel : FormTabViewModelBase
    {
        private bool m_isCS;
        public UniquacViewModel(bool isCS, IUnityContainer unityContainer)
            : base(unityContainer)
        {
            m_isCS = isCS;
            TabCaptionDefault = "Uniquac";
        }
        

        /// <summary>
        /// Only InitViewModel assigns this; it is null before that call and after a failed
        /// construction.
        /// </summary>
        public EDRGridViewModel grdbUniquac { get; private set; }

        /// <summary>
        /// Invoked only once when application startup
        /// It is a good place to initialize code
        /// </summary>
        /// <param name="pApp">Reference to application</param>
        public override void InitViewModel(IATVApp pApp)
        {
            

            try
            {
                #region 'grdbUniquac'
                {
                    EDRPropertyBag propertyBag = new EDRPropertyBag();
                    propertyBag.WriteProperty("TabViewModel", this);

                    propertyBag.WriteProperty("GridHeading", "");
                    propertyBag.WriteProperty("DataOrientation", DataOrientation.Rowise);
                    propertyBag.WriteProperty("AutoNumbering", false);
                    // Both variables are passed in one comma-separated string, not as two bag
                    // properties.
                    propertyBag.WriteProperty("Variable", "EqSurParHS,EqVolParHS");
                    propertyBag.WriteProperty("ColumnFitContent", true);
                    

                    grdbUniquac = new EDRGridViewModel(pApp, propertyBag);

                }
                #endregion 'grdbUniquac'
            }
            catch (Exception)
            {
            }
        }
    }
}
