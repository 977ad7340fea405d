// Stand-in for the EDR engine's calculation messages: the text of the application's "<Name>Msg" result array.
namespace ATVDataServer
{
    public partial class ATVApp
    {
        public string GetCalculationMessage(short index)
        {
            return GetResultArray(Name + "Msg").get_Text(index);
        }
    }
}
