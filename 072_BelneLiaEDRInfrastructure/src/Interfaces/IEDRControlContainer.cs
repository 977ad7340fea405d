/*
 * Contract for containers that list their control view models, their data objects and their
 * variable properties, the last with duplicates allowed by default.
 */
using System;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRControlContainer
    {
        List<EDRControlViewModel> GetEDRControlList();
        List<Object> GetATVDataList();
        List<VarPropertyItem> GetPropertyList(bool allowDuplicate = true);
    }
}
