/*
 * A named folder of custom form groups. It is the top level of the folder, group and form
 * hierarchy that IACMExpModel.CustomForms returns.
 */
using System.Runtime.InteropServices;
using System;

namespace BelneLia.Modeler.ACMExpUtilities
{
    [Guid("7D0FB9DB-1591-42B7-8700-BCC95824E96D"), ComVisible(true)]
    public interface IACMCustomFormFolder
    {
        string Id { get; }

        string DisplayName { get; }

        IACMCustomFormGroup[] Groups { get; }
    }
}
