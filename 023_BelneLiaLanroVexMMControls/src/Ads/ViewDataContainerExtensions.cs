/*
 * Fetches an AccessorElement for a view path, using the given provider or one resolved from the
 * container's UnityContainer. It returns null when the path is blank, no container or provider is
 * available, or the path cannot be finalized.
 */
using BelneLia.Adb.AdsAccessor;
using BelneLia.CydaRa.CxsViewModel;
using System;

namespace BelneLia.LanroVex.MMControls.Ads
{
  public static class ViewDataContainerExtensions
  {
    public static AccessorElement AdbGetElement(this ICxvViewDataContainer vm, string path,
        IAdbTopProvider adbTopProvider = null)
    {
      if (!string.IsNullOrWhiteSpace(path))
      {
         if(vm.UnityContainer != null)
         { 
            if (adbTopProvider == null)
              adbTopProvider = vm.UnityContainer.TryResolve<IAdbTopProvider>();
      
              if (adbTopProvider != null)
              {
                 var pp = FinalizeAdsPath(vm, path);
                 if (!string.IsNullOrWhiteSpace(pp))
                   return adbTopProvider.GetAccessorElement(pp);
              }
         }
      }
      return null;
    }

    private static string FinalizeAdsPath(ICxvViewDataContainer vm, string path)
    {
      // Paths containing ".SharedData." are expanded by the view and converted by
      // PathGenerator.convertCXSToADSPath; other paths pass unchanged, and an empty expansion
      // yields null.
      if (!string.IsNullOrWhiteSpace(path) && path.Contains(".SharedData."))
      {
        var exp = vm.ExpandDataPath(path);
        if (!String.IsNullOrWhiteSpace(exp))
        {
          return PathGenerator.convertCXSToADSPath(exp);
        }
      }
      else
      {
        return path;
      }
      return null;
    }
  }
}
