using System;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using AxPFSPlotLib;

namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    /* -------------------------- IPlotobj Implementation - CurveObj ofor Marker -------*/

    public class MarkerObj : IPlotobj
    {
        #region IPlotobj Members
        /// <summary>
        /// An ID of -1 marks that no plot line has been created for this marker yet.
        /// </summary>
        private short _ID = -1;
        public ObjType _Type = ObjType.MarkAzeotrope;

        #region Data members
        private double[,] _Points;
        private string _UserData;
        /// <summary>
        /// Properties are held as shorts, so SetPProperties requires a boxed int; any other boxed
        /// type makes the unboxing cast throw.
        /// </summary>
        private short[] _Prop = new short[MTriGlobals.TOTALPROPERTIES];
        private AxPfsplot _MyPlot;
        private string _TempUnit;
        #endregion

        /**************************************************************************
            * PROCEDURE / FUNCTION  : RemoveObj
            * DESCRIPTION           : Function to remove the created GDIOBJ
            *
            * PARAMETER             :
            **************************************************************************/
        public void RemoveObj()
        {
            // Failures while removing are reported to the user and swallowed, so the caller
            // continues with the object possibly still on the plot.
            try
            {
                if (AzeoGUIGlobals.g_BugLog)
                    AzeoGUIGlobals.TraceToFile("IPlotobj_RemoveObj - CurveObj", AzeoGUIGlobals.g_LogFile, false);
                _MyPlot.SetObject(_ID, (short)(-1), (short)0);
            }
            catch (Exception Err)
            {
                MMMessageBox.Show(PlotFormsResources.Error + Err.Message + PlotFormsResources.InCrvRemove,
                    MMVersionHelper.MVGetI18nProductNameM());
            }
        }

        /**************************************************************************
        * PROCEDURE / FUNCTION  : AddObj
        * DESCRIPTION           : Function to Add GDIOBJ to CurveObject 
        *
        * PARAMETER             :
        **************************************************************************/
        public void AddObj()
        {
            double[] vdbArr = new double[3];

            // This is only a warning; the marker is still created even when the type is
            // NoSpecificType.
            if (_Type == ObjType.NoSpecificType)
            {
                MMMessageBox.Show(PlotFormsResources.ErrorTypeOfCrv,
                PlotFormsResources.BadProAddObjError, MMMessageBoxButton.OK,
                MMMessageBoxImage.Warning);
            }

            // The first call creates the line from the LineType, LineColor and Size properties.
            // Later calls restyle the same ID rather than creating a duplicate.
            if (_ID == -1)
            {
                _ID = _MyPlot.NewLine(_Prop[(int)(PropertyType.LineType)], -1,
                    (_Prop[(int)PropertyType.LineColor]), _Prop[(int)PropertyType.Size],
                     0
                     );
                // For these marker and label types, SetObject is called with 1 and 3 straight
                // after creation. It is not repeated when an existing line is restyled.
                if (_Type == ObjType.MarkMBProd || _Type == ObjType.MarkFeed || _Type == ObjType.TextFeed ||
                     _Type == ObjType.MarkAzeotrope || _Type == ObjType.RectifyMarker ||
                     _Type == ObjType.StripMarker || _Type == ObjType.YTopMarker || _Type == ObjType.YTopLabel)
                    _MyPlot.SetObject(_ID, (short) 1, (short) 3);
            }
            else
            {
                _MyPlot.SetLineAttribute(_ID, _Prop[(int)(PropertyType.LineType)], -1,
                    _Prop[(int)PropertyType.LineColor], _Prop[(int)PropertyType.Size],
                     0, (short)13
                     );
            }

            // If Control is ternary, change basis, else use as is.
            vdbArr[0] = _Points[0, 0];
            // These preset values are overwritten, because Transformers assigns all three outputs.
            vdbArr[1] = _Points[0, 1];
            vdbArr[2] = _Points[0, 2];
            // Only the first point is used: the CO1 and CO2 columns pick the two plotted
            // coordinates, and the third is derived inside Transformers.
            MTriGlobals.Transformers(_Points[0, MTriGlobals.CO1], _Points[0, MTriGlobals.CO2],
              ref vdbArr[0], ref vdbArr[1], ref vdbArr[2]);

            // The plotted position comes from the transformed array indexed by CO1 and CO2, not
            // from the raw point.
            _MyPlot.SetXYData(_ID, 0, vdbArr[MTriGlobals.CO1], vdbArr[MTriGlobals.CO2]);

            // Visibility is re-applied after every AddObj, so a hidden marker stays hidden after
            // redraw.
            if (!_Visible) DisplayObj(false);

        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : DisplayObj
         * DESCRIPTION           : This Function will visibilise/hide the PlotObject
         *
         * PARAMETER             :
         **************************************************************************/
        public void DisplayObj(bool state)
        {
            _Visible = state;
            _MyPlot.SetObject(_ID, state ? (short) 1 : (short) 0, 
                (short)1);
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : SetdbPointsArr
         * DESCRIPTION           : This procedure will set the value at index a
         *                         of array dbArr
         *
         * PARAMETER             :
         **************************************************************************/
        public void SetdbPointsArr(int index1, int index2, double dbArr)
        {
            _Points[index1, index2] = dbArr;
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : GetdbPointsArr
         * DESCRIPTION           : This function will Get the value at index a
         *                         of array dbArr
         *
         * PARAMETER             :
         **************************************************************************/
        public double GetdbPointsArr(int index1, int index2)
        {
            return _Points[index1, index2];
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : iNumberOfPoints
         * DESCRIPTION           : This function will set the number of points
         *
         * PARAMETER             :
         **************************************************************************/
        public int iNumberOfPoints
        {
            // Reallocating clears all stored points; every point has exactly three components.
            set { _Points = new double[value, 3]; }
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : iObjID
         * DESCRIPTION           : This function will return the PlotControl Object ID
         *                         for this PlotObject
         *
         * PARAMETER             :
         **************************************************************************/
        public int iObjID
        {
            get { return (_ID); }
            set { _ID = (short)value; }
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : eObjectType
         * DESCRIPTION           : This function will return the Object type of this
         *                         PlotObject
         *
         * PARAMETER             :
         **************************************************************************/
        public ObjType eObjType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : vUserData
         * DESCRIPTION           : This function will return the User Data of the object
         *                         in case specific calls are needed on the same kind of
         *                         object
         *
         * PARAMETER             :
         **************************************************************************/
        public object vUserData
        {
            get { return _UserData; }
            set { _UserData = value.ToString(); }
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : PlotControl
         * DESCRIPTION           : This function will set the PlotControl variable of the
         *                         CurveObj Type object, needed to enable the object to
         *                         privately Add/Remove/Visibilise PlotObject
         *
         * PARAMETER             :
         **************************************************************************/
        public AxPfsplot PlotControl
        {
            // used to store the control we are creating the object on:
            set { _MyPlot = value; }
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : SetPProperties
         * DESCRIPTION           : This function will Set the given Object Property
         *                         against the given object type
         *
         * PARAMETER             :
         **************************************************************************/
        public void SetPProperties(PropertyType attr, object o)
        {
            // The double cast needs a boxed int, and values outside the short range wrap silently.
            _Prop[(int)attr] = (short)(int)o;
        }

        /**************************************************************************
         * PROCEDURE / FUNCTION  : sDisplayTempUnit
         * DESCRIPTION           : This function will Set the Display temperature unit
         *                         which will be displayed for the Current Object.
         *                         
         * PARAMETER             :
         **************************************************************************/
        public string sDisplayTempUnit { set { _TempUnit = value; } }

        private bool _Visible = true;

        public bool ObjVisible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        #endregion
    }

}
