/*
 * Defines the Non-Circular Tubes/Fins form tab, whose InitViewModel only composes MetaDBPath from
 * the service path and the Tasc segment.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.AcolViews
{
    public class NonCircularTubesFinsViewModel : FormTabViewModelBase
    {
        public NonCircularTubesFinsViewModel(Microsoft.Practices.Unity.IUnityContainer unityContainer)
			: base(unityContainer)
		{
			// The slash is part of the caption text.
			TabCaptionDefault = "Non-Circular Tubes/Fins";
		}

        public string MetaDBPath { get; private set; }

        /// <summary>
        /// Initialize the ViewModel 
        /// </summary>
        /// <param name="pApp"></param>
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            //get the "Database Path" using IATVService
            var mvarSegment = "Tasc";
            // Direct concatenation, so the service path needs a trailing separator. This line
            // throws if ATVService is not an IATVService.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\" + "Navigator_" + mvarSegment + ".mdb";

        }//InitViewModel ends
    }
}
