using System;

namespace ExcelIntegrationUtilities.PublicResources
{
    /// <summary>Opens one of the refinery application's dialogs at the given date.</summary>
    public delegate void LaunchDialogEventHandler(DateTime dateTime);
}
