/*
 * Screen subject for the mapper screen; it matches only another MapperScreenSubject that also
 * passes the base ScreenSubject check.
 */
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ABE.SafetyPlugin.Views
{
  public sealed class MapperScreenSubject : ScreenSubject
  {
    public override bool SatisfiesScreenRequirements(ScreenSubject screenSubject)
    {
      var satisfies = MapperScreen.SubjectSatisfiesScreenRequirements(screenSubject);
      if (!satisfies) return false;

      return base.SatisfiesScreenRequirements(screenSubject);
    }
  }
}
