/*
 * Presents a view-model bool as a ProcessDataSource choice, shown as UserEntered for true and
 * Simulated for false, and offers those two values as the list to choose from.
 */
using System;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary 
{
   public class ProcessDataSourceFromBool<TVM> : ProcessVariablePassThrough<TVM, ProcessDataSource?, bool>, IProcessEnumViewModel<ProcessDataSource>
        where TVM : BaseViewModel
    {
        private ObservableCollection<ProcessDataSource?> _AvailableValues;
        public ObservableCollection<ProcessDataSource?> AvailableValues { get{ return this._AvailableValues;} }

        public ProcessDataSourceFromBool(TVM vm,
            Expression<Func<TVM, bool>> prop,
            SpecifierType specifierType = SpecifierType.Input,
            params Func<ProcessDataSource?, bool>[] validations) :
                base(vm, prop, specifierType, validations)
        {
            // The choice list is built once here, with UserEntered before Simulated. Every read of
            // AvailableValues returns this same collection.
            ObservableCollection<ProcessDataSource?> collection = new ObservableCollection<ProcessDataSource?>();
            collection.Add(ProcessDataSource.UserEntered);
            collection.Add(ProcessDataSource.Simulated);
            this._AvailableValues = collection;
        }

        protected override ProcessDataSource? ConvertTo(bool uv)
        {
            return (ProcessDataSource?)(uv ? ProcessDataSource.UserEntered : ProcessDataSource.Simulated);
        }

        protected override bool ConvertFrom(ProcessDataSource? v)
        {
            // Null, or any enum value other than the two listed, leaves the underlying bool as it
            // is. Only Simulated and UserEntered can change it.
            if (v == null)
            {
                return this.UnderlyingValue;
            }
            else if (v == ProcessDataSource.Simulated)
            {
                return false;
            }
            else if (v == ProcessDataSource.UserEntered)
            {
                return true;
            }
            else
            {
                return this.UnderlyingValue;
            }
        }
    }
}
