using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;

/// <summary>
/// Test fixture: writes a YTTextResource assembly with a few texts into a temporary folder and
/// serves it, while Serve is true, as the YTTextResource and YTImageResource assemblies that
/// CResourceReader loads.
/// </summary>
internal static class YTTextResource
{
    internal static bool Serve = true;
    private static Assembly texts;

    internal static void Install()
    {
        if (texts != null) return;
        string dir = Path.Combine(Path.GetTempPath(), "lorvolin-res-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        AssemblyBuilder assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("YTTextResource"), AssemblyBuilderAccess.Save, dir);
        ModuleBuilder module = assembly.DefineDynamicModule("YTTextResource", "YTTextResource.dll");
        IResourceWriter writer = module.DefineResource("YTTextResource.resources", "", ResourceAttributes.Public);
        writer.AddResource("Lang", "en");
        writer.AddResource("STRING_MESSAGE_EXECUTE_ERROR_CAPTION_ID", "Start error");
        writer.AddResource("STRING_MESSAGE_EXECUTE_ERROR_DISPLAY_RESOLUTION_ID", "The screen is too small.");
        writer.AddResource("STRING_MESSAGE_EXECUTE_ERROR_ALREADY_RUNNING_ID", "Already running.");
        assembly.Save("YTTextResource.dll");
        texts = Assembly.LoadFrom(Path.Combine(dir, "YTTextResource.dll"));
        AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
        {
            string name = new AssemblyName(args.Name).Name;
            return Serve && (name == "YTTextResource" || name == "YTImageResource") ? texts : null;
        };
    }
}
