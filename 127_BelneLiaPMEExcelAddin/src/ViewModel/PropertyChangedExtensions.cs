/*
 * Turns a lambda such as () => this.Count into the object that owns the property and the
 * property's name, then either raises PropertyChanged with them or hands them back through out
 * parameters. Both methods accept a member read directly off a constant, or that same read wrapped
 * in one unary node. The owner is recovered by compiling and invoking a lambda over the constant
 * node. Any other expression shape throws ArgumentException with a localized message.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BelneLia.PME.ExcelAddin.ViewModel
{
	public static class PropertyChangedExtensions
	{
		public static void Raise(this PropertyChangedEventHandler handler, Expression<Func<object>> propertyExpression)
		{
			// With no subscribers the expression is never inspected, so a malformed lambda throws
			// only once a handler is attached.
			if (handler != null)
			{
				// A reference-type property needs no boxing to fit Func<object>, so the body is
				// the member access itself.
				var memberExpression = propertyExpression.Body as MemberExpression;
				if (memberExpression != null)
				{
					// Only a member read straight off a constant is accepted; a chain like () =>
					// a.b.Name has a MemberExpression as its target and throws here.
					var objMember = memberExpression.Expression as ConstantExpression;

					if (objMember == null)
					{
                        throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_CONSTANT));
					}

					// Compile to get the owner of the property
					var sender = Expression.Lambda(objMember).Compile().DynamicInvoke();

					// Create the event arguments
					var propEventArgs = new PropertyChangedEventArgs(memberExpression.Member.Name);

					// Raise the event
					handler(sender, propEventArgs);
				}
				else
				{
					// A value-type property is boxed to object, so the body is Convert(member) and
					// one unary level must be unwrapped.
					if (!(propertyExpression.Body is UnaryExpression unaryExpression))
					{
						throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_MEMBER));
					}
					if (!(unaryExpression.Operand is MemberExpression member))
					{
						throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_UNARY_CONSTNAT));
					}
					if (!(member.Expression is ConstantExpression sMember))
					{
						throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_CONSTANT));
					}

					// Same owner recovery as the direct case, on the unwrapped member's target.
					var sender = Expression.Lambda(sMember).Compile().DynamicInvoke();

					// Create the event arguments
					var propEventArgs = new PropertyChangedEventArgs(member.Member.Name);

					// Raise the event
					handler(sender, propEventArgs);
				}
			}
		}

		/// <summary>Parses an expression lambda to get the field and control to be updated</summary>
		/// <param name="propertyExpression">The expression.</param>
		/// <param name="sender">The sender of the property.</param>
		/// <param name="propertyName">The property.</param>
		public static bool GetObjectAndPropertyName(Expression<Func<object>> propertyExpression, out object sender, out string propertyName)
		{
			// Always returns true when it returns; every rejected shape throws rather than
			// returning false.
			var memberExpression = propertyExpression.Body as MemberExpression;
			object send;
			if (memberExpression != null)
			{
				var objMember = memberExpression.Expression as ConstantExpression;

				if (objMember == null)
				{
					throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_CONSTANT));
				}

				// Compile to get the owner of the property
				send = Expression.Lambda(objMember).Compile().DynamicInvoke();

				sender = send;
				propertyName = memberExpression.Member.Name;
				return true;
			}

			if (!(propertyExpression.Body is UnaryExpression unaryExpression))
			{
				throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_MEMBER));
			}

			if (!(unaryExpression.Operand is MemberExpression member))
			{
				throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_UNARY_CONSTNAT));
			}

			if (!(member.Expression is ConstantExpression sMember))
			{
				throw new ArgumentException(AddinResources.GetLocalizedString(AddinResources.IDS_ERR_PROPERTY_CONSTANT));
			}

			// Compile to get the owner of the property
			send = Expression.Lambda(sMember).Compile().DynamicInvoke();

			sender = send;
			propertyName = member.Member.Name;
			return true;
		}
	}
}
