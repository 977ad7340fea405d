/*
 * Wraps one text label on a plot control. Callers set PlotControl, the point count, the
 * coordinates, the properties and the user data. AddObj then draws or updates the text, and
 * DisplayObj and RemoveObj act on that same control object through the stored ID. The label's
 * position comes from the first stored point, routed and converted by MTriGlobals.Transformers.
 */
using System;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using AxPFSPlotLib;

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{

    /* -------------------------- IPlotobj Implementation - LabelObj ofor Label -------*/
    public class LabelObj : IPlotobj
    {
        /// <summary>
        /// Rows are points with three coordinates each. The array is allocated only by
        /// iNumberOfPoints, so that setter must run before SetdbPointsArr, GetdbPointsArr or
        /// AddObj.
        /// </summary>
        private double[,] _Points;
        private string _UserData;
        private AxPfsplot _MyPlot;
        private string _TempUnit;

        #region IPlotobj Members

        public void RemoveObj()
        {
            try
            {
                if (AzeoGUIGlobals.g_BugLog)
                    AzeoGUIGlobals.TraceToFile("IPlotobj_RemoveObj - LabelObj", AzeoGUIGlobals.g_LogFile, false);
                _MyPlot.SetObject(_ID, (short)(-1), (short)0);
            }
            catch (Exception Err)
            {
                MMMessageBox.Show(PlotFormsResources.Error + Err.Message + PlotFormsResources.InLabelRemove,
                    MMVersionHelper.MVGetI18nProductNameM());
            }
        }

        public void AddObj()
        {
            double[] vdbArr = new double[3];

            // The MarkAzeotrope type, which is also the default, only raises a warning; execution
            // carries on and the label is still drawn.
            if (_Type == ObjType.MarkAzeotrope)
            {
                MMMessageBox.Show(PlotFormsResources.ErrorTypeOfLabel,
                PlotFormsResources.BadProAddObjError, MMMessageBoxButton.OK,
                MMMessageBoxImage.Warning);
            }

            string label;
            double temperature;
            // If _UserData does not parse, temperature stays 0, so a TextTemperature label shows
            // whatever CTemp returns for 0 in _TempUnit.
            double.TryParse(_UserData, out temperature);
            if (_Type == ObjType.TextTemperature)
                label = AzeoGUIGlobals.CTemp(temperature, _TempUnit).ToString("0.0#") + " " + _TempUnit;
            else
                label = _UserData.ToString();


            MTriGlobals.Transformers(_Points[0, MTriGlobals.CO1], _Points[0, MTriGlobals.CO2],
              ref vdbArr[0], ref vdbArr[1], ref vdbArr[2]);
            // An ID of -1 means no text exists on the control yet, so one is created and its ID
            // kept; otherwise the existing text is changed in place.
            if (_ID == -1)
            {
                _ID = _MyPlot.newText(label, vdbArr[MTriGlobals.CO1],
                                      vdbArr[MTriGlobals.CO2], (short)3);
                _MyPlot.SetObject(_ID, (short) 8, (short) 8);
            }
            else
                _MyPlot.ChangeText(_ID, label, vdbArr[MTriGlobals.CO1],
                                   vdbArr[MTriGlobals.CO2], (short)3);
            // Slot 7 is unboxed as int before being narrowed, so SetPProperties must have stored a
            // boxed int there or this cast throws InvalidCastException.
            _MyPlot.SetTextAttribute(_ID, (short)0, (short)1, (short)0,
                                     _Prop[6].ToString(),
                                     (short)(int)_Prop[7], (short)0);
            // Reapplies a hidden state after the text is created or changed.
            if (!_Visible) DisplayObj(false);
        }

        public void DisplayObj(bool state)
        {
            _Visible = state;
            _MyPlot.SetObject(_ID, state ? (short) 1 : (short) 0, (short)1);
        }

        public void SetdbPointsArr(int index1, int index2, double dbArr)
        {
            _Points[index1, index2] = dbArr;
        }

        public double GetdbPointsArr(int index1, int index2)
        {
            return _Points[index1, index2];
        }

        public int iNumberOfPoints
        {
            set { _Points = new double[value, 3]; }
        }

        private short _ID = -1;

        public int iObjID
        {
            get { return (_ID); }
            set { _ID = (short)value; }
        }

        public ObjType _Type = ObjType.MarkAzeotrope;

        public ObjType eObjType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public object vUserData
        {
            get { return _UserData; }
            set { _UserData = value.ToString(); }
        }

        public AxPfsplot PlotControl
        {
            set
            {
                _MyPlot = value;
            }
        }

        private object[] _Prop = new object[MTriGlobals.TOTALPROPERTIES];

        public void SetPProperties(PropertyType attr, object o)
        {
            _Prop[(int)attr] = o;
        }

        public string sDisplayTempUnit
        {
            set { _TempUnit = value; }
        }

        private bool _Visible = true;

        public bool ObjVisible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

    }

    #endregion
}
