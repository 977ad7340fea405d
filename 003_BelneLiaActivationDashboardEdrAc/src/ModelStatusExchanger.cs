/*
 * Wraps one IATVApp and works out a single calculation-error flag, once, at construction. When the
 * app's result array, named as the app name plus "Msg", has category 6, the first line of each
 * calculation message is split on spaces and its last token is parsed as a number; any number from
 * 1441 to 1444 sets the flag.
 */
using System;
using System.Linq;
using ATVInterfacesVB;

namespace BelneLia.ActivationDashboard.EdrActivation
{
    public class ModelStatusExchanger
    {
        private IATVApp _app;
        private string _appName;
        private bool _calcError;

        public bool CalcError {  get { return _calcError; } }

        public ModelStatusExchanger(IATVApp theApp)
        {
            _app = theApp;
            _appName = _app.Name;
            if (_app != null)
            {
                SetStatusesFromApp();
            }
        }
            
        private void SetStatusesFromApp()
        {
            var rstObjName = _app.Name + "Msg";
            var msgArray =  _app.GetResultArray(rstObjName, false);
            _calcError = false;
            if (msgArray.Category == 6)
            {
                // Message indices run from 1 to GetSize inclusive; a token that fails to parse
                // leaves errorNum at 0, and an exception only skips that message.
                for (short x = 1; x <= msgArray.GetSize(); x++)
                    try
                    {
                        int errorNum;
                        int.TryParse((_app.GetCalculationMessage(x)).Split(new string [] {"\r\n" }, StringSplitOptions.None)[0].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).Last(), out errorNum);
                        if (errorNum > 1440 && errorNum< 1445)
                        {
                            _calcError = true;
                        }
                    }
                    catch
                    {
                    }
            }
        }
    }
}
