/*
 * Exception type derived from CoreException that adds no state or behavior of its own. Each of its
 * four constructors requires an inner exception and passes every argument unchanged to the
 * matching base constructor.
 */
using System;
using Lorvolin.Core;

public class CoreWrapperException : CoreException
{
	public CoreWrapperException(int id, Exception innerException) : base(id, innerException)
	{
	}

	public CoreWrapperException(string message, Exception innerException) : base(message, innerException)
	{
	}

	public CoreWrapperException(string message, int errorNumber, Exception innerException) : base(message, errorNumber, innerException)
	{
	}

	public CoreWrapperException(string message, int errorNumber, string sourceFileName, int sourceLineNumber, Exception innerException) : base(message, errorNumber, sourceFileName, sourceLineNumber, innerException)
	{
	}
}
