// Stand-in for the caption overloads of the EDR engine's application that take the key by value.
namespace ATVDataServer
{
    public partial class ATVApp
    {
        public object GetCaption(string key)
        {
            return service.GetCaption(Name, key, Language, false);
        }

        public object GetCaption(string key, ref bool isResult)
        {
            return service.GetCaption(Name, key, Language, isResult);
        }
    }
}
