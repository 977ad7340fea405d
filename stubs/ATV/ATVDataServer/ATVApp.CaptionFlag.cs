// Stand-in for the caption overload of the EDR engine's application that takes both arguments by value.
namespace ATVDataServer
{
    public partial class ATVApp
    {
        public object GetCaption(string key, bool isResult)
        {
            return service.GetCaption(Name, key, Language, isResult);
        }
    }
}
