/*
 * A variable property that also carries the description, object type, subobject type and status
 * paths a custom tooltip needs. It chooses its view data by exposure type: a List exposure gets
 * list variable data, and any other gets custom tooltip data.
 */
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
    public class CxvCustomTooltipProperty : CxvVariableProperty
    {
        [DefaultValue(null)]
        public string DescriptionPath { get; set; }

        [DefaultValue(null)]
        public string ObjectType { get; set; }

        [DefaultValue(null)]
        public string SubObjectTypePath { get; set; }

        [DefaultValue(null)]
        public string StatusPath { get; set; }

        protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
        {
            var exposeAs = this.ExposeAs;
            if(exposeAs == CxvVariableTypeCode.List)
            {
                return new CxvListVariableData(dataContainer, this);
            }
            return new CxvCustomTooltipData(dataContainer, this);
        }
    }
}
