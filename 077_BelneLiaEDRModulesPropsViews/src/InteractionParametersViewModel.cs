/*
 * Builds the single horizontal grid of the Interaction Parameters tab, bound to EqInter01HS with
 * the tag "@Symmetric"; if building it fails, grdbInteraction stays null.
 */
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class InteractionParametersViewModel : FormTabViewModelBase
    {
        private bool m_isCS;

        public InteractionParametersViewModel(bool isCS, IUnityContainer unityContainer) : base(unityContainer)
        {
            m_isCS = isCS;
            TabCaptionDefault = "Interaction Parameters";
        }
        public EDRGridViewModel grdbInteraction { get; private set; }
        public override void InitViewModel(IATVApp pApp)
        {
            try
            {
                var propBag = new EDRPropertyBag();
                propBag.WriteProperty("TabViewModel", this);
                propBag.WriteProperty("GridHeading", "");
                propBag.WriteProperty("DataOrientation", DataOrientation.Horizontal);
                propBag.WriteProperty("AutoNumbering", false);
                propBag.WriteProperty("Variable", "EqInter01HS");
                propBag.WriteProperty("ColumnFitContent", true);
                // The tag goes into the bag alongside the variable name; nothing in this class
                // reads it back.
                propBag.WriteProperty("Tag", "@Symmetric");
                grdbInteraction = new EDRGridViewModel(pApp, propBag);
            }
            catch { }
        }
    }
}
