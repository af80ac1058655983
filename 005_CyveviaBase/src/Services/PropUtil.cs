using System;
using System.Linq.Expressions;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// Member names from lambdas, e.g. () =&gt; this.Name gives "Name", so renames stay checked
    /// by the compiler.
    /// </summary>
    public static class PropUtil
    {
        /// <summary>
        /// Names of members of T, from lambdas such as x =&gt; x.Name.
        /// </summary>
        public static class For<T>
        {
            public static string GetName<TResult>(Expression<Func<T, TResult>> expression)
            {
                return MemberName(expression.Body);
            }
        }

        /// <summary>
        /// Names of members reached without a parameter, from lambdas such as () =&gt; Name.
        /// </summary>
        public static class OnObject
        {
            public static string GetName<TResult>(Expression<Func<TResult>> expression)
            {
                return MemberName(expression.Body);
            }
        }

        private static string MemberName(Expression body)
        {
            // A value-type member typed as object comes wrapped in a conversion.
            var unary = body as UnaryExpression;
            if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
            {
                body = unary.Operand;
            }

            var member = body as MemberExpression;
            if (member != null)
            {
                return member.Member.Name;
            }

            var call = body as MethodCallExpression;
            if (call != null)
            {
                return call.Method.Name;
            }

            throw new ArgumentException("The expression must name a member.", "expression");
        }
    }
}
