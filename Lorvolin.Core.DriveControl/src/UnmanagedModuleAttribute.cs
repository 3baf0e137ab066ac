/*
 * Assembly attribute, usable several times per assembly and not inherited, that stores a module
 * name from its constructor and returns it unchanged.
 */
using System;

[AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = true)]
internal sealed class UnmanagedModuleAttribute : Attribute
{
    private string _moduleName;

    public UnmanagedModuleAttribute(string moduleName)
    {
        _moduleName = moduleName;
    }

    public string ModuleName
    {
        get
        {
            return _moduleName;
        }
    }
}
