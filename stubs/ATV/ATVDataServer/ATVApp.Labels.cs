// Stand-in for the label lookup by key of the EDR engine's application.
namespace ATVDataServer
{
    public partial class ATVApp
    {
        public string GetLabelByValue(string key)
        {
            return GetLabel(key);
        }
    }
}
