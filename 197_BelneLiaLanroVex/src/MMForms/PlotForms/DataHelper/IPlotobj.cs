/*
 * Defines the contract for one drawable object on a plot control: its id and ObjType, opaque user
 * data, visibility, a two-index array of double point values, and property setting by
 * PropertyType. iNumberOfPoints, PlotControl and sDisplayTempUnit have setters only, so values
 * given through them cannot be read back through this interface.
 */
using AxPFSPlotLib;



namespace BelneLia.LanroVex.MMForms.PlotForms.DataHelper
{
    public interface IPlotobj
    {
        int iNumberOfPoints
        {
            set;
        }

        int iObjID
        {
            get;
            set;
        }

        ObjType eObjType
        {
            get;
            set;
        }

        object vUserData
        {
            get;
            set;
        }

        AxPFSPlotLib.AxPfsplot PlotControl
        {
            set;
        }

        void RemoveObj();

        void AddObj();

        void DisplayObj(bool state);

        void SetdbPointsArr(int index1, int index2, double dbArr);

        double GetdbPointsArr(int index1, int index2);


        void SetPProperties(PropertyType attr, object o);

        string sDisplayTempUnit
        {
            set;
        }

        bool ObjVisible
        {
            get;
            set;
        }

    }
}
