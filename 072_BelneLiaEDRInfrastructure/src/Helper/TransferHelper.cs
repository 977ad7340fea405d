/*
 * Moves an app's data into another app through the source app's ATV service. CanTransferFromTo
 * uses a fixed table to decide whether a source-target pair is allowed. TransferApp marks the
 * service as transferring, copies the unit set and lets the service copy the data. It then applies
 * pair-specific changes to the target and refreshes the target's controls. Last, it marks the
 * service dirty and clears the transferring flag.
 */
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Helper
{
  public partial class TransferHelper
  {
    public TransferHelper()
    {
    }

    /// <summary>
    /// Matches exact, case-sensitive names, and any source or target not listed returns false. The
    /// table is not symmetric: ("Teams", "Ensea") gives true, but ("Ensea", "Teams") gives false
    /// because Ensea never appears as a source.
    /// </summary>
    public static bool CanTransferFromTo(string source, string target)
    {
      bool result = false;
      switch (source)
      {
        case "Acol":
          switch (target)
          {
            case "Tasc":
            case "Aple":
              result = true;
              break;
          }
          break;

        case "Aple":
          switch (target)
          {
            case "Tasc":
            case "Acol":
              result = true;
              break;
          }
          break;

        case "Tasc":
          switch (target)
          {
            case "Teams":
            case "Acol":
            case "Aple":
              result = true;
              break;
          }
          break;

        case "Teams":
          switch (target)
          {
            case "Tasc":
            case "Ensea":
              result = true;
              break;
          }
          break;
      }
      return result;
    }

    public static void TransferApp(IATVApp sourceApp, IATVApp targetApp)
    {
      IATVService sourceATVService = sourceApp.ATVService as IATVService;
      sourceATVService.AppTransferring = true;
      // Assigned before TransferData runs, so the target already holds the source's unit set when
      // that call starts.
      targetApp.UomSet = sourceApp.UomSet;
      bool bSwitchRunMode = false;

      string strSource = sourceApp.Name;
      string strTarget = targetApp.Name;

      // The names go through locals because the call takes them by ref.
      sourceATVService.TransferData(ref strSource, ref strTarget, ref bSwitchRunMode);

      if (sourceApp.Name.Equals("Hetran") && targetApp.Name.Equals("Teams"))
      {
        targetApp.Scalars["TubeLayoutOption-TASC-JALDEVIK"].set_Value(string.Empty, 2);
      }
      else if (sourceApp.Name.Equals("Tasc") && targetApp.Name.Equals("Aple"))
      {
        TransferDataFromTascPlate(sourceApp, targetApp);
      }

      // This chain is separate from the one above. Because Teams to Tasc is taken by its own
      // branch, the ApplType reset below runs only for Hetran to Tasc.
      if (sourceApp.Name.Equals("Tasc") && targetApp.Name.Equals("Teams"))
      {
        TransferTascToTeams(sourceApp, targetApp);
      }
      else if (sourceApp.Name.Equals("Teams") && targetApp.Name.Equals("Tasc"))
      {
        TransferTeamsToTasc(sourceApp, targetApp);
      }
      else if (sourceApp.Name.Equals("Teams") || sourceApp.Name.Equals("Hetran"))
      {
        if (targetApp.Name.Equals("Tasc"))
        {
          targetApp.Scalars["ApplType"].set_Value(string.Empty, 2);
        }
      }

      // Runs after every value above has been written, so the update sees the transferred data.
      targetApp.UpdateControlsInArrays(targetApp.Arrays);
      targetApp.UpdateControlsInScalars(targetApp.Scalars);
      sourceATVService.IsDirty = true;
      sourceATVService.AppTransferring = false;
    }

    private static void TransferTascToTeams(IATVApp sourceApp, IATVApp targetApp)
    {
      // Tasc and Teams share the names of the variables they both hold, so TransferData has
      // copied them already; nothing is specific to this pair.
    }

    private static void TransferTeamsToTasc(IATVApp sourceApp, IATVApp targetApp)
    {
      // As for Tasc to Teams: the shared variables are copied by TransferData.
    }

    private static void TransferDataFromTascPlate(IATVApp sourceApp, IATVApp targetApp)
    {
      // Copies pure-SI value strings: the HS scalar goes to slot 1 and the CS scalar goes to slot
      // 2 of each temperature array.
      if (sourceApp.Scalars["TempHighHS"].Uom != sourceApp.Scalars["TempHighCS"].Uom)
      {
        targetApp.Arrays["TemperatureHigh"].set_szValuesPureSI((short)1, sourceApp.Scalars["TempHighHS"].szValuePureSI);
        targetApp.Arrays["TemperatureHigh"].set_szValuesPureSI((short)2, sourceApp.Scalars["TempHighCS"].szValuePureSI);
        targetApp.Arrays["TemperatureLow"].set_szValuesPureSI((short)1, sourceApp.Scalars["TempLowHS"].szValuePureSI);
        targetApp.Arrays["TemperatureLow"].set_szValuesPureSI((short)2, sourceApp.Scalars["TempLowCS"].szValuePureSI);
      }
      else
      {
        targetApp.Arrays["TemperatureHigh"].set_szValuesPureSI((short)1, sourceApp.Scalars["TempHighHS"].szValuePureSI);
        targetApp.Arrays["TemperatureHigh"].set_szValuesPureSI((short)2, sourceApp.Scalars["TempHighCS"].szValuePureSI);
        targetApp.Arrays["TemperatureLow"].set_szValuesPureSI((short)1, sourceApp.Scalars["TempLowHS"].szValuePureSI);
        targetApp.Arrays["TemperatureLow"].set_szValuesPureSI((short)2, sourceApp.Scalars["TempLowCS"].szValuePureSI);
      }
      // Both arrays take the unit of TempHighHS, the low-temperature array included.
      targetApp.Arrays["TemperatureHigh"].Uom = sourceApp.Scalars["TempHighHS"].Uom;
      targetApp.Arrays["TemperatureLow"].Uom = sourceApp.Scalars["TempHighHS"].Uom;

      // The source markers follow the same slot order, with HS in slot 1 and CS in slot 2.
      targetApp.Arrays["TemperatureHigh"].set_Source((short)1, sourceApp.Scalars["TempHighHS"].Source);
      targetApp.Arrays["TemperatureHigh"].set_Source((short)2, sourceApp.Scalars["TempHighCS"].Source);
      targetApp.Arrays["TemperatureLow"].set_Source((short)1, sourceApp.Scalars["TempLowHS"].Source);
      targetApp.Arrays["TemperatureLow"].set_Source((short)2, sourceApp.Scalars["TempLowCS"].Source);
    }
  }
}
