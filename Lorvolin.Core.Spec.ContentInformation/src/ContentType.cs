using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
    /// <summary>
    /// Provides meta inforamtion about a specific content
    /// </summary>
    public struct ContentType : IComparable, IComparable<ContentType>, IEquatable<ContentType>
    {
        private readonly MajorType _majorType;
        private readonly SubType _subType;
        private readonly FormatType _formatType;

        /// <summary>
        /// Construct a new content type object
        /// </summary>
        /// <param name="majorType">MajorType of Content Type</param>
        /// <param name="subType">SubType of Content Type</param>
        /// <param name="formatType">Format Type of the Content Type</param>
        public ContentType(MajorType majorType, SubType subType, FormatType formatType)
        {
            _majorType = majorType;
            _subType = subType;
            _formatType = formatType;
        }

        /// <summary>
        /// Checks if the ContentTypes are equal
        /// </summary>
        /// <param name="obj">ContentType to check against</param>
        /// <returns>True if they match</returns>
        public override bool Equals(object obj)
        {
            // null and other types return false. A boxed ContentType is unboxed and compared by
            // value.
            if (!(obj is ContentType))
            {
                return false;
            }
            return Equals((ContentType)obj);
        }

        /// <summary>
        /// Gets the hashcode for this
        /// </summary>
        /// <returns>Hash</returns>
        public override int GetHashCode()
        {
            // The hash XORs the three part hashes. Equal values always give equal hashes, which
            // keeps it consistent with Equals.
            return _majorType.GetHashCode() ^ _subType.GetHashCode() ^ _formatType.GetHashCode();

        }

        /// <summary>
        /// Gets the name of this ContentType 
        /// </summary>
        /// <returns>The name or .Net's ToString() if the name could not be resolved</returns>
        public override string ToString()
        {
            string str = "";
            if (ToString(null,this,ref str))
            {
                return str;
            }
            // If no listed property holds this value, the struct's type name is returned instead.
            return base.ToString();
        }

        private static bool ToString(Type type, ContentType contentType, ref string name)
        {
            if (type == null) // First run StartType look through the Content Type list
            {
                type = typeof(ContentTypeList);
            }
            else            // Not first run -> Add the name of the type to the full name
            {
                // This builds a dotted path. A property B in nested class A gives "A.B". The root
                // ContentTypeList name is never added.
                name += string.Format("{0}.", type.Name);
            }
            // A type's own properties are checked before its nested types, so a match at an outer
            // level wins over a deeper one.
            PropertyInfo[] properties = type.GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                // Every public property of ContentTypeList and its nested types is read with no
                // target and cast to ContentType, so each must be static and hold a ContentType.
                // Any other property makes this throw.
                if (((ContentType)properties[i].GetValue(null, null)) == contentType)
                {
                    name += properties[i].Name;
                    return true;
                }
            }
            Type[] types = type.GetNestedTypes();
            for (int i = 0; i < types.Length; i++)
            {
                // The search works on a copy so that a nested branch that fails does not leave its
                // type name in the result. Only a successful branch writes the copy back.
                var strTmp = name;
                if (ToString(types[i], contentType, ref strTmp))
                {
                    name = strTmp;
                    return true;                    
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if a content type matches this one.
        /// </summary>
        /// <param name="contentType">ContentType to check against</param>
        /// <param name="partial">
        /// If set to true will return true if any values of ContentType match, eg. if this.MajorType is video and ContentType.MajorType is video this will return true even if SubTypes don't match</param>
        /// <returns>True if they contenttype matches this one. Equality if partial is set to false</returns>
        public bool Matches(ContentType contentType, bool partial)
        {
            if (!partial)
            {
                return (this.Equals(contentType));
            }
            // NoSpecific in the argument works as a wildcard for that part. NoSpecific in this value
            // does not. If this is NoSpecific and the argument is not, this returns false, so Matches
            // is not symmetric.
            if (contentType.MajorType != MajorType.NoSpecific)
            {
                if (_majorType != contentType.MajorType)
                {
                    return false;
                }
            }
            
            if (contentType.SubType != SubType.NoSpecific)
            {
                if (_subType != contentType.SubType)
                {
                    return false;
                }
            }

            if (contentType.FormatType != FormatType.NoSpecific)
            {
                if (_formatType != contentType.FormatType)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if two ContentTypes are equal
        /// </summary>
        /// <param name="x">ContentType 1</param>
        /// <param name="y">ContentType 2</param>
        /// <returns>True if Content Types are equal</returns>
        public static bool operator ==(ContentType x, ContentType y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// Checks if two ContentTypes are not equal
        /// </summary>
        /// <param name="x">ContentType 1</param>
        /// <param name="y">ContentType 2</param>
        /// <returns>True if Content Types are not equal</returns>
        public static bool operator !=(ContentType x, ContentType y)
        {
            return !(x == y);
        }

        /// <summary>
        /// Get MajorType
        /// </summary>
        public MajorType MajorType
        {
            get { return _majorType; }
        }
        /// <summary>
        /// Get SubType
        /// </summary>
        public SubType SubType
        {
            get { return _subType; }
        }
        /// <summary>
        /// Get FormatType
        /// </summary>
        public FormatType FormatType
        {
            get { return _formatType; }
        }

        /// <summary>
        /// Compares a Content Type to an object
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ContentType)
            {
                return CompareTo((ContentType)obj);
            }
            // null or any other type throws instead of being ordered.
            throw new ContentInformationException("Object is not a ContentType");
        }

        /// <summary>
        /// Compares a Content Type to an ContentType
        /// </summary>
        public int CompareTo(ContentType other)
        {
            // The order is major type, then sub type, then format, using the enums' underlying
            // values. The result is 0 only when all three parts are equal, matching Equals.
            if (_majorType > other._majorType)
            {
                return 1;
            }
            if (_majorType < other._majorType)
            {
                return -1;
            }

            if (_subType > other._subType)
            {
                return 1;
            }
            if (_subType < other._subType)
            {
                return -1;
            }

            if (_formatType > other._formatType)
            {
                return 1;
            }
            if (_formatType < other._formatType)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Checks if Content Types are equal
        /// </summary>
        /// <param name="other">ContentType to check against</param>
        public bool Equals(ContentType other)
        {
            return (_majorType == other._majorType && _subType == other._subType && _formatType == other._formatType);
        }
    }
}
