namespace Lorvolin.Core.DriveControl
{
    using System;
    using System.Reflection;

    /// <summary>
    /// A drive or a file on it could not be read.
    /// </summary>
    public class DriveAccessException : CoreException
    {
        public DriveAccessException(string message, int hr, MethodBase methodBase, Exception innerException)
            : base(message, hr, methodBase, innerException)
        {
        }
    }
}
