/*
 * Collects the MMOptionButton controls below the group in the visual tree, sorted by Name, and
 * caches them on the first read of OptionButtons. The search walks through intermediate elements
 * but stops at nested MMOptionGroup instances, so their buttons belong to them and are not
 * collected here.
 */
using BelneLia.WpfControls.Engineering;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls
{
  public partial class MMOptionGroup : AesOptionGroup
  {
    private List<MMOptionButton> _optionButtons;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public List<MMOptionButton> OptionButtons
    {
      get
      {
        // The list is built only once: if it is read before the children exist, the possibly empty
        // result stays cached and later changes to the tree are not seen.
        if (this._optionButtons == null)
        {
          IEnumerable<MMOptionButton> visualChildren = MMOptionGroup.GetVisualChildren((DependencyObject) this);
          if (visualChildren != null)
            this._optionButtons = visualChildren.ToList<MMOptionButton>();
        }
        return this._optionButtons;
      }
    }

    static MMOptionGroup()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof (MMOptionGroup), new FrameworkPropertyMetadata(typeof (MMOptionGroup)));
    }

    private static IEnumerable<MMOptionButton> GetVisualChildren(DependencyObject parent)
    {
      if (parent == null)
        return (IEnumerable<MMOptionButton>) null;
      List<MMOptionButton> source = new List<MMOptionButton>();
      int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
      for (int childIndex = 0; childIndex < childrenCount; ++childIndex)
      {
        DependencyObject child = VisualTreeHelper.GetChild(parent, childIndex);
        if (child is MMOptionButton mmOptionButton)
        {
          source.Add(mmOptionButton);
        }
        else
        {
          DependencyObject parent1 = child;
          // A child whose type is exactly MMOptionGroup is skipped along with its subtree, and a
          // button is added without searching inside it.
          if (parent1 != null && child.GetType() != typeof (MMOptionGroup))
            source.AddRange(MMOptionGroup.GetVisualChildren(parent1));
        }
      }
      return source.OrderBy<MMOptionButton, string>((System.Func<MMOptionButton, string>) (p => p.Name));
    }
  }
}
