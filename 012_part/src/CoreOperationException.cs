/*
 * Declares an exception type that adds no state or behavior of its own, since every constructor
 * only forwards its arguments unchanged to the matching CoreException constructor. Callers pick an
 * overload by what identifies the failure: a resource id, a message, a reflected method, module
 * and class names, or a method name with an offset, each optionally with an inner exception.
 */
using System.Reflection;
using Lorvolin.Core;

public class CoreOperationException : global::Lorvolin.Core.CoreException
{
    /// <summary>
    /// Both single-argument overloads pass null to the base as the inner exception.
    /// </summary>
    public CoreOperationException(int resourceId) : base(resourceId, null)
    {
    }

    public CoreOperationException(string message) : base(message, null)
    {
    }

    public CoreOperationException(int resourceId, System.Exception e) : base(resourceId, e)
    {
    }

    public CoreOperationException(string message, System.Exception e) : base(message, e)
    {
    }

    public CoreOperationException(string message, int resourceId, System.Exception e) : base(message, resourceId, e)
    {
    }

    /// <summary>
    /// MethodBase is the reason for the System.Reflection using directive.
    /// </summary>
    public CoreOperationException(string message, MethodBase methodBase, System.Exception e) : base(message, methodBase, e)
    {
    }

    public CoreOperationException(string message, int resourceId, MethodBase methodBase, System.Exception e) : base(message, resourceId, methodBase, e)
    {
    }

    public CoreOperationException(string message, string moduleName, string className, System.Exception e) : base(message, moduleName, className, e)
    {
    }

    public CoreOperationException(string message, int resourceId, string moduleName, string className, System.Exception e) : base(message, resourceId, moduleName, className, e)
    {
    }

    /// <summary>
    /// offsetFromHeader goes to the base as is, with no range check here.
    /// </summary>
    public CoreOperationException(string message, string methodName, int offsetFromHeader, System.Exception e) : base(message, methodName, offsetFromHeader, e)
    {
    }

    public CoreOperationException(string message, int resourceId, string methodName, int offsetFromHeader, System.Exception e) : base(message, resourceId, methodName, offsetFromHeader, e)
    {
    }
}
