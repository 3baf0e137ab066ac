/*
 * Base class for services: it splits disposal into two hooks and reads the service name from a
 * ServiceAttribute placed on the concrete class.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Lorvolin.ApplicationFramework
{
    public abstract class ServiceBase : DisposableObject, IService, IDisposable
    {
        // Methods
        public ServiceBase()
        {
        }

        /// <summary>
        /// Managed resources are released only on an explicit dispose, while unmanaged ones are
        /// released on every call; sealing keeps subclasses on the two hooks.
        /// </summary>
        protected sealed override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.OnDisposeManagedResource();
            }
            this.OnDisposeUnmanagedResource();
        }

        // Properties
        public string Name
        {
            get
            {
                string serviceName = "";
                try
                {
                    // Looks at the runtime subclass without inherited attributes, so a class
                    // lacking its own ServiceAttribute gets an empty name; any exception is
                    // wrapped in a ServiceException.
                    object[] attributes = base.GetType().GetCustomAttributes(typeof(ServiceAttribute), false);
                    if ((attributes != null) && (attributes.Length > 0))
                    {
                        serviceName = ((ServiceAttribute)attributes[0]).Name;
                    }
                }
                catch (Exception exception)
                {
                    throw new ServiceException(exception.Message, MethodInfo.GetCurrentMethod(), exception);
                }
                return serviceName;
            }
        }

    }
}
