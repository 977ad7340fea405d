/*
 * Backs the plain-text panel tab with one result array and a text view model that is built on
 * first request. Text flows from the array into that view model, which is refreshed after each run
 * completes. It flows back into the array through UpdateText when the view loses focus.
 * NeedUpdateText is false from a run's completion until its queued refresh has run, so no edits
 * are written back during that gap.
 */
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Threading;

using Microsoft.Practices.Unity;

using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Components.TeamsPanel
{
    public class PanelTabViewModel : FormTabViewModelBase, INotifyPropertyChanged
    {
        #region Fields

        private readonly string _variableName;

        private IATVArray _atvArray;

        /// <summary>
        /// While false, UpdateText writes nothing into the array.
        /// </summary>
        bool NeedUpdateText = true;    

        private EDRTextViewModel _textViewModel;

        #endregion

        #region Constructor
        public PanelTabViewModel(IUnityContainer unityContainer, string variableName) :
            base(unityContainer)
        {
            _variableName = variableName;
        }
        #endregion

        #region Overrides

        public override void InitViewModel(IATVApp pApp)
        {
            IATVService atvService = pApp.ATVService as IATVService;
            base.App = pApp;
            // Binds the result array named by the variable and subscribes to run completion.
            // UnRegisterEvents removes that subscription.
            _atvArray = (IATVArray)base.App.ResultArrays[_variableName];
            ((IATVService)atvService).RunAppCompleted +=
            new EventHandler<RunAppCompletedEventArgs>(OnAppCompletedRun);
        }

        #endregion

        #region Method

        public string GetDisplayText()
        {
            // Joins element values from index 1 up to one less than GetNonEmptySize. With a size
            // of 4, elements 1 to 3 are joined.
            int num = _atvArray.GetNonEmptySize();
            var displayText = new StringBuilder();
            for (short i = 1; i < num; i++)
            {
                displayText.Append(_atvArray.GetElement(i).get_Value(""));
            }
            return displayText.ToString();
        }

        public EDRTextViewModel GetEDRTextViewModel()
        {
            // Built once, on first request, with this tab, the variable and IsResult = true in its
            // bag. Later calls return the same instance.
            if (_textViewModel == null)
            {
                var bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", _variableName);
                bag.WriteProperty("IsResult", true);
                _textViewModel = new EDRTextViewModel(this.App, bag);
            }
            return _textViewModel;
        }
        private void OnAppCompletedRun(object sender, EventArgs e)
        {
            // The refresh is queued on the UI dispatcher at Input priority and needs
            // _textViewModel to exist already. With no Application.Current, nothing is queued and
            // the flag stays false.
            NeedUpdateText = false;
            if (Application.Current != null)
            {
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(
                                  () =>
                                  {
                                      _textViewModel.Clear();
                                      _textViewModel.Refresh();
                                      GetDisplayText();
                                      NeedUpdateText = true;
                                  }));
            }
        }
        #endregion
        public void UpdateText()
        {
            if (NeedUpdateText)
            {
                // Clears the array, then writes each line at 1-based Int16 positions: the lines
                // "x" and "y" go to 1 and 2.
                var txtlines = _textViewModel.GetFullTextList();
                Int16 i = 1;
                _atvArray.Clear();
                foreach (string txt in txtlines)
                {
                    string data = txt;
                    _atvArray.SetValue(ref data, ref i);
                    i++;
                }
                NeedUpdateText = true;
            }
        }

        public override void UnRegisterEvents()
        {
            if (App != null && App.ATVService != null)
                (App.ATVService as IATVService).RunAppCompleted -= new System.EventHandler<RunAppCompletedEventArgs>(OnAppCompletedRun);
            base.UnRegisterEvents();
        }
    }
}
