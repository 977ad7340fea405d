/*
 * Pairs an application name with a dictionary that maps string keys to form captions.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.BasicDataTypes
{
    public class UpdateFormCaptionParameter
    {
        public string AppName { get; set; }

        public Dictionary<String, String> FormCaptionList { get; set; }
    }
}
