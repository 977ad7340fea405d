// Stand-in for Microsoft.Office.Interop.Excel's XlBuiltInDialog, Dialogs and Dialog: Excel's own dialogs.
// With no Excel window here a built-in dialog cannot be shown; Show answers false, as when the user cancels.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlBuiltInDialog
    {
        xlDialogFunctionWizard = 450
    }

    public class Dialog
    {
        public XlBuiltInDialog Kind { get; internal set; }

        public bool Show(object Arg1 = null, object Arg2 = null, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null)
        {
            return false;
        }
    }

    public class Dialogs
    {
        public Dialog this[XlBuiltInDialog Index]
        {
            get { return new Dialog { Kind = Index }; }
        }
    }

    public partial class Application
    {
        public Dialogs Dialogs { get; } = new Dialogs();
    }
}
