/*
 * Tab view model with the default caption "Materials". Its constructor forwards the Unity
 * container and sets the caption, and its InitViewModel builds nothing.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

using Microsoft.Practices.Unity;
using ATVInterfacesVB;


namespace BelneLia.EDR.Modules.TeamsViews
{
    public class cExtLoadsMaterialsViewModel : FormTabViewModelBase
    {      
        #region Fields & Properties


        #endregion

        #region Constructors

        public cExtLoadsMaterialsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Materials";
        }
        #endregion

        #region Public Methods
       
		/// <summary>
		/// Empty override; pApp is ignored and App is not stored by this class.
		/// </summary>
		public override void InitViewModel(IATVApp pApp)
        {
            
        }

        #endregion

       
    }
}
