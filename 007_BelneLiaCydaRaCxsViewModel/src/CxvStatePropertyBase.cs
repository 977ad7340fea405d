/*
 * Base for properties whose enabled and visible state can be driven by logical tests, with an
 * optional DisabledPrompt string.
 */
using System.ComponentModel;
using System.Windows;

namespace BelneLia.CydaRa.CxsViewModel
{
    public abstract class CxvStatePropertyBase : CxvPropertyBase
    {
        [DefaultValue(null)]
        public CxvLogicalTest IsEnabledCondition { get; set; }

        [DefaultValue(null)]
        public CxvLogicalTest IsVisibleCondition { get; set; }

        [DefaultValue(null)]
        public string DisabledPrompt { get; set; }
    }
}
