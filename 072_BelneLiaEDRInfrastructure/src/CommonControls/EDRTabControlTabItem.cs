using System.Windows.Controls;
using System.Windows;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    //The UserControl can not be close when report tab is changed for second time.
    public class EDRTabControlTabItem : TabItem
    {
        /// <summary>
        /// A UserControl can have only one logical parent, so it is detached from its previous tab
        /// before this tab takes it.
        /// </summary>
        protected override void OnContentChanged(object oldContent, object newContent)
        {
            RemoveLogicalChild(oldContent);
            UserControl ctrl = newContent as UserControl;
            if (ctrl != null)
            {
                TabItem p = ctrl.Parent as TabItem;
                if (p != null) p.Content = null;
            }
            base.OnContentChanged(oldContent, newContent);
        }
    }
}
