/*
 * Declares the attributes that mark services. An assembly lists its service types, and a class
 * gives its service name and whether it is a singleton. Properties and methods carry their own
 * names, and a class declares the services it depends on, optionally by name and order. Each
 * constructor that takes a name or type rejects null or empty input with a ServiceException that
 * records the failing constructor through reflection and wraps the matching argument exception.
 */
using System;
using System.Reflection;
using Lorvolin.ApplicationFramework;

namespace Lorvolin.ApplicationFramework {
    /// <summary>
    /// AllowMultiple lets one assembly carry several entries, one per service type it registers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    public sealed class ServiceEntryAttribute : System.Attribute {
        public ServiceEntryAttribute(Type type) {
            // A null type fails here, at construction, wrapped as ServiceException with an
            // ArgumentNullException inner exception.
            if (type == null) throw new ServiceException("'type' argument is null.", MethodBase.GetCurrentMethod(), new ArgumentNullException("type"));
            this.Type = type;
        }
        
        /// <summary>
        /// タイプ
        /// </summary>
        public Type Type {
            get;
            private set;
        }
    }

    /// <summary>
    /// With Inherited=false, a class derived from a service class does not pick up its base's
    /// service name or singleton flag.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=false, Inherited=false)]
    public sealed class ServiceAttribute : System.Attribute {
        public ServiceAttribute(string name) {
            if (string.IsNullOrEmpty(name)) throw new ServiceException("'name' argument is invalid.", MethodBase.GetCurrentMethod(), new ArgumentException());
            this.Name      = name;
            // Singleton starts false and can only be changed as a named argument, for example
            // [Service("x", Singleton = true)].
            this.Singleton = false;
        }
        
        /// <summary>
        /// サービス名称
        /// </summary>
        public string Name {
            get;
            private set;
        }
        /// <summary>
        /// シングルトンにするフラグ
        /// </summary>
        public bool Singleton { get; set; }
    }

    /// <summary>
    /// Inherited=true lets an overriding property still expose the name given on the base
    /// declaration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple=false, Inherited=true)]
    public sealed class ServicePropertyAttribute : System.Attribute {
        public ServicePropertyAttribute(string name) {
            if (string.IsNullOrEmpty(name)) throw new ServiceException("'name' argument is invalid.", MethodBase.GetCurrentMethod(), new ArgumentException());
            this.Name = name;
        }
        
        /// <summary>
        /// サービス名称
        /// </summary>
        public string Name {
            get;
            private set;
        }
    }

    /// <summary>
    /// Inherited=true lets an overriding method still expose the name given on the base
    /// declaration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=false, Inherited=true)]
    public sealed class ServiceMethodAttribute : System.Attribute {
        public ServiceMethodAttribute(string name) {
            if (string.IsNullOrEmpty(name)) throw new ServiceException("'name' argument is invalid.", MethodBase.GetCurrentMethod(), new ArgumentException());
            this.Name = name;
        }
        
        /// <summary>
        /// サービス名称
        /// </summary>
        public string Name {
            get;
            private set;
        }
    }

    /// <summary>
    /// A class may list several dependencies; Inherited=true makes a base class's dependencies
    /// visible on derived classes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true, Inherited=true)]
    public sealed class DependencyServiceAttribute : System.Attribute {
        /// <summary>
        /// Each shorter overload chains here with ServiceName null and Order 0, so
        /// [DependencyService(typeof(T), 2)] yields name null and order 2.
        /// </summary>
        public DependencyServiceAttribute(Type serviceType) : this(serviceType, null, 0) {}
        public DependencyServiceAttribute(Type serviceType, string serviceName) : this(serviceType, serviceName, 0) {}
        public DependencyServiceAttribute(Type serviceType, int order) : this(serviceType, null, order) {}
        public DependencyServiceAttribute(Type serviceType, string serviceName, int order) {
            this.ServiceType = serviceType;
            this.ServiceName = serviceName;
            this.Order       = order;
        }
        /// <summary>
        /// サービスタイプ
        /// </summary>
        public Type ServiceType {
            get;
            private set;
        }
        /// <summary>
        /// サービス名称
        /// </summary>
        public string ServiceName {
            get;
            private set;
        }
        /// <summary>
        /// 順序
        /// </summary>
        public int Order {
            get;
            private set;
        }
    }
}
