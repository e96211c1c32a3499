using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A property with this attribute does not count as a change of its entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IngnoreInChangeDetectionAttribute : Attribute
    {
    }
}
