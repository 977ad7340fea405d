// Stand-in for the interfaces of the EDR engine's type library ATVInterfacesVB (IATVApp, IATVScalar, IATVArray, IATVService...).
// VB indexed properties appear as get_X/set_X methods, as the callers use them.
using System;
using System.Collections;

namespace ATVInterfacesVB
{
    /// <summary>One application (case) of the engine: its variables by name.</summary>
    public partial interface IATVApp
    {
        delegate void RunFinishedEventHandler();

        delegate void UnitUpdatedEventHandler(short unit);

        event RunFinishedEventHandler RunFinished;

        event UnitUpdatedEventHandler UnitUpdated;

        /// <summary>Raised after a data check has run.</summary>
        Action CheckDataAction { get; set; }

        string Name { get; }
        object ATVService { get; }
        object ATVBrowser { get; set; }
        short Language { get; set; }
        short UomSet { get; set; }
        bool IsDirty { get; set; }
        string RunID { get; }
        short NumberOfStreams { get; set; }
        IATVObjects Objects { get; }
        IATVScalars Scalars { get; }
        IATVArrays Arrays { get; }
        IATVScalars ResultScalars { get; }
        IATVArrays ResultArrays { get; }
        IATVScalars TempScalars { get; }
        IATVArrays TempArrays { get; }
        IATVArrays RecapArrays { get; }

        IATVScalar GetScalar(string name, int element = 0);
        IATVScalar GetResultScalar(string name, int element = 0);
        IATVArray GetArray(string name, bool isResult = false);
        IATVArray GetResultArray(string name);
        object GetCaption(ref string key, ref bool isResult);
        object GetCaption(ref string key, ref string isResult);
        object GetDescription(ref string key, bool isResult);
        object GetDescriptionByValue(string key, bool isResult);
        string GetCaptionByValue(string key, bool isResult);

        /// <summary>Whether the last run left results.</summary>
        bool HasResults { get; }
        string GetLabel(string key);
        System.Collections.Generic.List<string> GetValueByComment(string comment);
        void AsyncCheckData(bool wait = false);

        /// <summary>Whether dropping variables onto Excel cells is allowed.</summary>
        bool EnableExcelChange { get; set; }

        /// <summary>Links the cells dropped on to the variables dragged; null ends the drag.</summary>
        void ConnectExcelCells(object cells);
        void RaiseSimulatorInputChanged();
        void UpdateControlsInScalars(IATVScalars scalars);
        void UpdateControlsInArrays(IATVArrays arrays);
    }

    /// <summary>The scalars of an application, by name.</summary>
    public partial interface IATVScalars : IEnumerable
    {
        IATVScalar this[object name] { get; }
        int Count { get; }
    }

    /// <summary>The arrays of an application, by name.</summary>
    public partial interface IATVArrays : IEnumerable
    {
        IATVArray this[object name] { get; }
        int Count { get; }
        void Add(IATVArray array);
        void Remove(object name);
    }

    /// <summary>Objects an application keeps besides its variables.</summary>
    public partial interface IATVObjects
    {
        IATVObject this[string name] { get; }
    }

    public interface IATVObject
    {
        object Value { get; set; }
    }

    /// <summary>One value of the engine with its unit, state and the controls showing it.</summary>
    public partial interface IATVScalar
    {
        string VName { get; }
        string VType { get; }
        short Category { get; }
        int HelpID { get; }
        IATVApp App { get; }
        object Control { get; }
        string szValue { get; set; }
        void SetField(string value);
        string szValuePureSI { get; set; }
        double ValuePureSI { get; }
        string Text { get; set; }
        string Uom { get; set; }
        string Uom0 { set; }
        ATVDataSource Source { get; set; }
        int Status { get; }
        bool Enabled { get; set; }
        bool Required { get; set; }
        bool Error_Renamed { get; }
        bool IsComplete { get; }
        void AddControl(object control);
        void RemoveControl(object control);
        void ConvertUom(string unit);
        object GetValue(string unit = "", bool convert = true);
        object get_Value(string unit = "");
        void set_Value(string unit, object newValue);
        IATVListItem get_ListValue(short language);
        bool IsEmpty();
        void SetEmpty();
        string TrimMe();
    }

    /// <summary>An array of the engine: elements by index, in sets of SizePerSet, sets in streams.</summary>
    public partial interface IATVArray
    {
        string VName { get; }
        string Name { get; }
        string VType { get; set; }
        short Category { get; }
        int HelpID { get; }
        IATVApp App { get; }
        object Control { get; }
        IATVScalar Scalar { get; }
        string Uom { get; set; }
        bool Enabled { get; set; }
        bool Properties { get; }
        int Status { get; }
        bool IsComplete { get; }
        short SizePerSet { get; set; }
        short Sets { get; set; }
        short SetsPerStream { get; }
        short ActualSetsPerStream { get; }
        short Streams { get; }
        short CurrentSet { get; set; }
        short CurrentStream { get; set; }
        void AddControl(object control);
        void RemoveControl(object control);
        void ConvertUom(string unit);
        IATVScalar GetElement(short index);
        object GetField(short index);
        void SetField(string value, short index);
        int GetSize();
        short GetNonEmptySize();
        short GetValidSize(ref short dataSet);
        short GetValidStreamSetSize(ref short stream, ref short dataSet);
        bool IsElementEmpty(short index);
        bool IsEmpty();
        void Insert(string value, short index);
        void Insert2(string value, short index, short dataSet, bool withCase, string defaultValue);
        void Remove(short index, short count);
        void Remove2(short index, short dataSet, bool allSets, bool withCase);
        string TrimMe(ref short index);
        bool get_EnabledElement(short index);
        bool get_EnabledElement2(short index);
        bool get_EnabledElement3(short index, short dataSet);
        bool get_EnabledElement4(short index, short dataSet, short stream);
        bool get_EnabledStream(short stream);
        bool get_ErrorElement(short index);
        bool get_ErrorElement3(short index, short dataSet, short stream);
        bool get_RequiredElement(short index);
        short get_StatusElement(short index);
        ATVDataSource get_Source(short index);
        ATVDataSource get_Source2(short index, short dataSet);
        ATVDataSource get_Source3(short index, short dataSet, short stream);
        void set_Source(short index, ATVDataSource source);
        void set_Source2(short index, short dataSet, ATVDataSource source);
        void set_Source3(short index, short dataSet, short stream, ATVDataSource source);
        string get_Text(short index);
        string get_Text2(short index, short dataSet);
        string get_Text3(short index, short dataSet, short stream);
        void set_Text(short index, string value);
        void set_Text3(short index, short dataSet, short stream, string value);
        string get_VTypes(short dataSet);
        object get_Values(short index, string unit);
        object get_Values2(short index, short dataSet, string unit);
        object get_Values3(short index, short dataSet, string unit, short stream);
        void set_Values(short index, string unit, object value);
        void set_Values3(short index, short dataSet, string unit, short stream, object value);
        string get_szValues(short index);
        string get_szValues2(short index, short dataSet);
        string get_szValues3(short index, short dataSet, short stream);
        void set_szValues3(short index, short dataSet, short stream, string value);
        void set_szValuesPureSI(short index, string value);
        ATVIndexedValues szValues { get; }
        void Clear();
        void Clear(bool values, bool withCase);
        void SetSize(short size, string value, bool withCase);
        void SetValue(ref string value, ref short index);
    }

    /// <summary>The engine's services: units, option lists, captions, limits and help.</summary>
    public partial interface IATVService
    {
        bool ConvertPQValue { get; set; }
        short Language { get; }
        short StartUpMode { get; set; }
        short VarDragDropType { get; set; }
        int ExcelDropCount { get; set; }
        bool AppTransferring { get; set; }
        bool IsDirty { get; set; }
        string Filename { get; set; }
        string GetFullFileName();
        string VersionPub { get; }
        IATVApp GetAppByName(string name);
        IATVUOMCls GetUom(string quantityType);
        IATVList GetList(string listName, int language, ref bool loaded);
        void GetBound(ref string appName, ref string key, ref float lower, ref float upper, ref string uom);
        event EventHandler<RunAppCompletedEventArgs> RunAppCompleted;
        string GetFormCaption(string formKey, short unitSystem);
        string GetCaption(string appName, string key, int language, bool isResult = false);
        string GetDescription(string appName, string key, int language, bool isResult = false);
        string GetLabel(string appName, string key, int language);
        string GetVocab(string appName, string key, int language);
        string GetRecapDescription(string appName, string arrayName, short language);
        string GetMaterialName(string id, short type);
        string GetPath();
        object GetTempPath();
        void DisplayHtmlHelpLink(string link);
        string GetDragDropString(ref object variable, ref int index, ref bool isResult);
        string GetArrayDragDropString(ref IATVArray array, ref bool isResult, short orientation, int first, int last);
        string GetArraySectionDragDropString(ref IATVArray array, ref bool isResult, short orientation, short first, short last, short dataSet, short stream);
        void TransferData(ref string source, ref string target, ref bool switchRunMode);
    }

    /// <summary>The units of one quantity: names in row 1 of Coef, conversion between them.</summary>
    public interface IATVUOMCls
    {
        object Coef { get; }
        int Count { get; }
        short[] DefaultUOM { get; }
        short GetUOMIndex(string unit);
        double ConvertUnit(double value, int fromUnit, int toUnit);
        string Trim_Renamed(double value, int unit, bool pureSI);
    }

    /// <summary>The options of a list variable, by key.</summary>
    public partial interface IATVList : IEnumerable
    {
        int Count { get; }
        IATVListItem this[object key] { get; }
        IATVListItem get_Items(object key);
        int GetIndexFromItem(string item);
        int GetListIndex(string key);
    }

    public interface IATVListItem
    {
        string Key { get; }
        string Item { get; }
        bool IsEnabled { get; }
    }

    public interface IATVResultScalar : IATVScalar
    {
    }

    /// <summary>
    /// A screen control the engine notifies when a variable it shows has changed.
    /// </summary>
    public interface ICControls
    {
        void SetData(string name, int index);
    }
}
