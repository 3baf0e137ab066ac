/*
 * Records a module name on the assembly; since AllowMultiple is true, one assembly can carry
 * several names.
 */
using System;

[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
internal sealed class UnmanagedModuleAttribute : Attribute
{
    // Fields
    private string _moduleName;

    // Methods
    public UnmanagedModuleAttribute(string moduleName)
    {
        this._moduleName = moduleName;
    }

    // Properties
    public string ModuleName
    {
        // Returns the constructor's name unchanged.
        get
        {
            string name = this._moduleName;
            return name;
        }
    }
}
