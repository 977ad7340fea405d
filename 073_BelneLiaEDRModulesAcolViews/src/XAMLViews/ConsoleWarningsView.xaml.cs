#region Using Statements
using System.Windows.Automation;
using BelneLia.EDR.Infrastructure.CommonControls;

#endregion

namespace  BelneLia.EDR.Modules.AcolViews.XAMLViews
{
   /// <summary>
   /// Interaction logic for the Warnings and Errors tab.
   /// </summary>
   public partial class ConsoleWarningsView : EDRTabPage
   {
      public ConsoleWarningsView()
      {
         this.InitializeComponent();
         // Fixed automation id lets UI automation find the warnings tab regardless of its
         // displayed text.
         this.WarningsTab.SetValue(AutomationProperties.AutomationIdProperty, "Errors & Warnings"); 
      }

   }
}
