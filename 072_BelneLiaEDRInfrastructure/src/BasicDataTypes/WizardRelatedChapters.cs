/*
 * Describes a named wizard chapter with two flags and a list of WizardLinking entries, which the
 * constructor starts empty rather than null.
 */
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class WizardRelatedChapters
    {
        public WizardRelatedChapters()
        {
            FormLinkList = new List<WizardLinking>();
        }

        public string Name { get; set; }
        public bool ResultDependency { get; set; }
        public bool DefaultUnit { get; set; }
        public List<WizardLinking> FormLinkList { get; set; }
    }
}
