/*
 * Lists three tab states, Complete, Accessible and Entered, as enum values.
 */
namespace BelneLia.CydaRa.CxsViewModel
{
    public enum CxvTabStateOperator
    {
        Complete,
        Accessible,
        Entered
    }
}
