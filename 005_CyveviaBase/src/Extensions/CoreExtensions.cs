using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Cyvevia.Base.Extensions
{
    /// <summary>
    /// Contains extensions for expressions.
    /// </summary>
    public static class CoreExtensions
    {
        /// <summary>
        /// Gets the member (property or field) that a lambda such as <c>x =&gt; x.Name</c> reads; a
        /// conversion to object around a value-type member is looked through.
        /// </summary>
        /// <param name="expression">The lambda expression.</param>
        /// <returns>The member read by the lambda's body.</returns>
        public static MemberInfo GetMemberInfo(this LambdaExpression expression)
        {
            var body = expression.Body;
            while (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
            {
                body = unary.Operand;
            }

            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression does not read a member: " + expression, nameof(expression));
            }
            return member.Member;
        }
    }
}
