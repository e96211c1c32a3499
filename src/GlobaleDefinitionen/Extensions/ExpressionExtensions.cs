using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace GlobaleDefinitionen.Extensions
{
    public static class ExpressionExtensions
    {
        public static MemberInfo GetMemberInfo<T>(this Expression<Func<T, object>> property)
        {
            return _ErmittleMember(property.Body);
        }

        /// <summary>
        /// The name of the property in the expression, to compare with e.PropertyName.
        /// </summary>
        public static string GetPropertyName<T>(this PropertyChangedEventArgs e, Expression<Func<T>> property)
        {
            return ErmittleMemberName(property.Body);
        }

        /// <summary>
        /// The name of the last member of a member access, also behind a boxing conversion.
        /// </summary>
        public static string ErmittleMemberName(Expression ausdruck)
        {
            return _ErmittleMember(ausdruck).Name;
        }

        private static MemberInfo _ErmittleMember(Expression ausdruck)
        {
            var unary = ausdruck as UnaryExpression;
            if (unary != null)
            {
                ausdruck = unary.Operand;
            }
            var member = ausdruck as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("Der Ausdruck ist kein Memberzugriff.");
            }
            return member.Member;
        }
    }
}
