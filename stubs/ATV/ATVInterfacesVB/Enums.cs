// Stand-in for the enums of the EDR engine's type library ATVInterfacesVB.
namespace ATVInterfacesVB
{
    /// <summary>What kind of value a variable holds.</summary>
    public enum ATVVarCategory : short
    {
        atvVCategoryNumeric = 0,
        atvVCategoryText = 1,
        atvVCategoryList = 2,
        atvVCategoryCriteria = 3,
        atvVCategoryPercF = 4,
    }

    /// <summary>Where a variable's value came from.</summary>
    public enum ATVDataSource
    {
        atvDSNone = 0,
        ATVSource_Init = atvDSNone,
        ATVSource_Ignore = -1,
        ATVSource_User = 1,
        ATVUSERENTERED = ATVSource_User,
        ATVDataSourceInput = ATVSource_User,
        ATVInput = ATVSource_User,
        ATVValueSourceUser = ATVSource_User,
        atvSourceUserEntered = ATVSource_User,
        atvUser = ATVSource_User,
        atvDataSourceGiven = ATVSource_User,
        ATVDataSourceDefault = 2,
        ATV_DATASOURCE_DEFAULT = ATVDataSourceDefault,
        ATVSourceModelDefault = ATVDataSourceDefault,
        ATVValueSourceDefault = ATVDataSourceDefault,
        atvSourceDefaultValue = ATVDataSourceDefault,
        ATVDataSourceCalculated = 3,
        DSRESULTS = ATVDataSourceCalculated,
        atvSourceCalculated = ATVDataSourceCalculated,
        ATVRECOMMENDED = 4,
        DSPREVALUE = 5,
        ATV_DATASOURCE_DB = 6,
        atvDataSourceSubstituted = 7,
        atvDSsystem = 8,
        atvDSlockout = 9,
        ePD = 10,
    }

    public enum ATVStatusValues
    {
        ATVSTATUS_NOTSET = 0,
        ATVSTATUS_SET = 1,
    }

    public enum ATVPQIndex : short
    {
        ePQZero = 0,
    }

    public enum ATVStartUp
    {
        eStartExe = 0,
    }

    /// <summary>Whether the engine accepts a variable's value.</summary>
    public enum ATVEngineStatus
    {
        Good = 0,
        Invalid = 1,
        atvInvalidBeforeCalc = 2,
    }

    public enum DiffValType
    {
        Text = 0,
    }
}
