/*
 * Defines a send/read contract for named messages, plus an enum tagging variables as real or text,
 * scalar or flex.
 */
namespace Belnelia.EnergyAnalysis.Integration
{
    interface IBackDoorMessage
    {
        void Send(string message, object value);
        object GetData(string message);
    }

    enum BackDoorVariableMessageTypeEnum
    {
        Unknown,
        Real,
        Text,
        RealFlex,
        TextFlex
    }
}
