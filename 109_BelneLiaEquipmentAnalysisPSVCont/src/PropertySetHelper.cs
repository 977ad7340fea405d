/*
 * Builds a setter for one property of TClass that takes an untyped value. The constructor reads
 * the PropertyInfo from a lambda and builds a closed PropertySetImpl for the given property type
 * through reflection. It keeps that object behind the non-generic interface. SetValue forwards
 * each value to it, where Visual Basic conversion turns the value into the property type before
 * the property's set accessor is called.
 */
using System;
using System.Linq.Expressions;
using Microsoft.VisualBasic.CompilerServices;
using System.Reflection;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    internal class PropertySetHelper<TClass>
    {
        internal interface IPropertySetImpl
        {
            void SetValue(TClass host, object value);
        }

        readonly IPropertySetImpl _Setter;

        public PropertySetHelper(Type propertyType, Expression<Func<TClass, object>> propertyExpression)
        {
            if (propertyExpression != null)
            {
                MemberExpression member;
                member = propertyExpression.Body as MemberExpression;

                if (member == null)
                {
                    // A value-type property read through a lambda returning object is boxed, so
                    // the body is a Convert node that wraps the member access.
                    if (propertyExpression.Body != null && propertyExpression.Body.NodeType == ExpressionType.Convert)
                    {
                        UnaryExpression unary;
                        unary = propertyExpression.Body as UnaryExpression;
                        if (unary != null)
                        {
                            member = unary.Operand as MemberExpression;
                        }
                    }
                    if (member == null)
                        throw new ArgumentException("Property expression is not a member access.", "prop");
                }

                PropertyInfo prop;
                // Only a property access gets past this cast; a field member makes it throw.
                prop = (PropertyInfo)member.Member;

                Type type;
                // The property type comes in as a separate argument because the lambda only shows
                // object, and it must match the property so that CreateDelegate can bind.
                type = typeof(PropertySetImpl<>).MakeGenericType(new Type[] {
                typeof(TClass),
                propertyType
            });

                ConstructorInfo ctor;
                ctor = type.GetConstructor(new Type[] {
                typeof(PropertyInfo)
            });

                _Setter = (IPropertySetImpl)ctor.Invoke(new object[] {
                prop
            });
            }
        }

        public void SetValue(TClass host, object newValue)
        {
            _Setter.SetValue(host, newValue);
        }

        class PropertySetImpl<TValue> : IPropertySetImpl
        {
            delegate void _SetDelegate(TClass obj, TValue value);

            readonly _SetDelegate _Setter;

            public PropertySetImpl(PropertyInfo propInfo)
            {
                // This is an open-instance delegate: the target object is its first argument, so
                // one delegate serves every host passed to SetValue.
                _Setter = (_SetDelegate)propInfo.SetMethod.CreateDelegate(typeof(_SetDelegate));
            }

            public void SetValue(TClass host, object value)
            {
                _Setter(host, Conversions.ToGenericParameter<TValue>(value));
            }
        }
    }
}
