
/*
 * Contract for reading and writing indexed variable values as strings, getting captions and file
 * paths, loading a named application and running it.
 */
namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IDataService 
    {
        string ApplicationName { get; set; }

        string GetVariableValue(string variableName, short index);
        void SetVariableValue(string variableName, string value, short index);

        string GetCaption(string variableName);
        void LoadApplication(string FileName, string applicationName);
		string GetFilePath(int fileTypeID);

        void Run();
    }
}
