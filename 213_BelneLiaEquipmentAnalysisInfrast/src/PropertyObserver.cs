/*
 * Registers one action to run for each property expression passed to ObservesProperty, refuses the
 * same expression twice, and returns itself so that registrations can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class PropertyObserver
    {
        private readonly Action _action;
        private readonly HashSet<string> _observedPropertiesExpressions = new HashSet<string>();
        public PropertyObserver(Action action)
        {
            _action = action;
        }
        public PropertyObserver ObservesProperty<T>(Expression<Func<T>> propertyExpression)
        {
            // Duplicates are detected by the expression's text, so two lambdas with the same
            // printed form count as the same property.
            if (_observedPropertiesExpressions.Contains(propertyExpression.ToString()))
            {
                throw new ArgumentException(propertyExpression
                    + " is already being observed.", "propertyExpression");
            }
            _observedPropertiesExpressions.Add(propertyExpression.ToString());
            PropertyObserverInternal.Observes(propertyExpression, _action);
            return this;
        }
    }
}
