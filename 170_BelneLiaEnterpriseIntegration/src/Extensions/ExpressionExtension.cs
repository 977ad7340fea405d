/*
 * Builds boolean predicate expressions. True and False give constant seeds, and And and Or join
 * two lambdas into one that uses the first lambda's parameters.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace BelneLia.Enterprise.Integration.Extensions
{
    public static class ExpressionExtension
    {
        public static Expression<Func<T, Boolean>> True<T>()
        {
            return _f => true;
        }


        public static Expression<Func<T, Boolean>> False<T>()
        {
            return _f => false;
        }


        public static Expression<Func<T, Boolean>> Or<T>(this Expression<Func<T, Boolean>> expr1,
                                                         Expression<Func<T, Boolean>> expr2)
        {
            // expr2 is applied to expr1's parameters through an Invoke node rather than by
            // rewriting its body, so the combined lambda keeps a single parameter list.
            var invokedExpression = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            return Expression.Lambda<Func<T, Boolean>>(Expression.Or(expr1.Body, invokedExpression), expr1.Parameters);
        }
        

        public static Expression<Func<T, Boolean>> And<T>(this Expression<Func<T, Boolean>> expr1,
                                                          Expression<Func<T, Boolean>> expr2)
        {
            var invokedExpression = Expression.Invoke(expr2, expr1.Parameters.Cast<Expression>());
            // Expression.And on booleans does not short-circuit, so the compiled predicate
            // evaluates both sides.
            return Expression.Lambda<Func<T, Boolean>>(Expression.And(expr1.Body, invokedExpression), expr1.Parameters);
        }

    }
}
