using System;
using System.Linq.Expressions;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
    /// <summary>
    /// Reads the owner and the property name from a lambda such as () =&gt; this.Name, the same
    /// way PropertyChangedExtensions.Raise does, for callers that raise the event themselves.
    /// </summary>
    public static class ExpressionExtensions
    {
        public static void GetObjectAndPropertyName(this Expression<Func<object>> propertyExpression, out object sender, out string propertyName)
        {
            // Value-type properties arrive boxed, wrapped in a Convert around the member access.
            var member = propertyExpression.Body as MemberExpression
                ?? (propertyExpression.Body as UnaryExpression)?.Operand as MemberExpression;
            if (member == null)
                throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_MEMBER));
            var owner = member.Expression as ConstantExpression;
            if (owner == null)
                throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_CONSTANT));
            sender = Expression.Lambda(owner).Compile().DynamicInvoke();
            propertyName = member.Member.Name;
        }
    }
}
