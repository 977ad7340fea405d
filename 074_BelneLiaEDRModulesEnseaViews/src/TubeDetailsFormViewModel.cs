/*
 * Builds the tube details form from one tab that pairs the tube row details view with its view
 * model.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;


namespace BelneLia.EDR.Modules.EnseaViews
{
    public class TubeDetailsFormViewModel : FormViewModelBase
    {
         protected override void InitTabsInForm()
         {
             this.AddTab(new TubeDetailsTubeRowDetailsView(), new TubeDetailsTubeRowDetailsViewModel(this.UnitContainer));
         }
    }
}
