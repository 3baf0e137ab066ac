using System;
using Lorvolin.Core;

/// <summary>
/// Static fields are shared by every instance, so the module list, count and reference count form
/// one record for the whole AppDomain rather than one per object.
/// </summary>
internal sealed unsafe class UnmanagedModule
{
    private static IntPtr* _moduleList = null;
    private static int _moduleCount = 0;
    private static uint _refCount = 0u;

    public UnmanagedModule()
    {
    }
}

/// <summary>
/// AllowMultiple lets one assembly carry several of these attributes, one per native module it
/// depends on.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
internal sealed class UnmanagedModuleAttribute : Attribute
{
    private string _moduleName;

    //
    // Summary:
    //     Initializes a new instance of the UnmanagedModuleAttribute
    //     class.
    //
    // Parameters:
    //   moduleName:
    //     The name of the module to load.
    public UnmanagedModuleAttribute(string moduleName)
    {
        // The name is stored exactly as given, with no check for null or empty.
        _moduleName = moduleName;
    }

    //
    // Summary:
    //     Gets the name of the unmanaged module to import.
    //
    // Returns:
    //     The name of the module to load.
    public string ModuleName
    {
        get
        {
            string moduleName = _moduleName;
            return moduleName;
        }
    }
}
