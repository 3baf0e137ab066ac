/*
 * Defines the exception for failures while parsing content information, built on CoreException;
 * each constructor passes its message, optional inner exception and optional MethodBase on to the
 * matching base constructor.
 */
using System;
using System.Reflection;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// ContentInformationの解析に関しての例外。
	/// </summary>
	public class ContentInformationException : Lorvolin.Core.CoreException
	{
		public ContentInformationException(string message) : base(message) {}
		public ContentInformationException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>
		/// Calls the three-argument base constructor with null as the inner exception.
		/// </summary>
		public ContentInformationException(string message, MethodBase methodBase) : base(message, methodBase, null) { }
		public ContentInformationException(string message, MethodBase methodBase, Exception innerException) : base(message, methodBase, innerException) { }

	}
}
