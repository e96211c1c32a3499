/*
 * Groups the MemberRegel rules of one member of T; the member's name is read from the body of the
 * lambda handed in.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The rules that belong to one member of T.
    /// </summary>
    public class MemberRegeln<T>
    {
        public MemberRegeln(Expression<Func<T, object>> member, List<MemberRegel<T>> regeln)
        {
            MemberName = ExpressionExtensions.ErmittleMemberName(member.Body);
            // A null list becomes empty, so the rule loop in PruefungBasis can iterate Regeln
            // without a null check.
            Regeln = regeln ?? new List<MemberRegel<T>>();
        }

        public string MemberName { get; private set; }

        public List<MemberRegel<T>> Regeln { get; private set; }
    }
}
