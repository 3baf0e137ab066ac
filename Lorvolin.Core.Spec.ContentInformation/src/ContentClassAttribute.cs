using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Represents the <see cref="ContentClassAttribute"/>.
    /// </summary>
    /// <remarks>
    /// This <see cref="Attribute"/> names the content class type of a property.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class ContentClassAttribute : System.Attribute
    {
        private readonly System.Type _type;

        /// <summary>
        /// Constructs a new instance.
        /// </summary>
        public ContentClassAttribute(System.Type type)
        {
            _type = type;
        }

        /// <summary>
        /// Gets the System.Type for the content class.
        /// </summary>
        public System.Type Type
        {
            get { return _type; }
        }
    }
}
