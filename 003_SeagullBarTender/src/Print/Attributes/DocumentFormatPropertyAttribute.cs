using System;

namespace Seagull.BarTender.Print.Attributes
{
    /// <summary>
    /// This attribute allow us to add custom property to component for 
    /// separating different parts in properties tab
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class DocumentFormatPropertyAttribute : Attribute
    {
        /// <summary>
        /// Names which group of the properties tab the decorated member appears in.
        /// </summary>
        public PropertyType Type;

        public DocumentFormatPropertyAttribute(PropertyType type)
        {
            Type = type;
        }

    }
}
