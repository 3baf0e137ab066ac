using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

//
// アセンブリに関する一般情報は以下の属性セットを通じて制御されます。 
// アセンブリに関連付けられた情報を変更するには、
// これらの属性値を変更してください。
//
[assembly: AssemblyTitle("PhQtvr")]
[assembly: AssemblyDescription("PhQtvr.vcxproj")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("norvazo")]
[assembly: AssemblyProduct("PhQtvr")]
[assembly: AssemblyCopyright("Copyright © norvazo 2008")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyVersion("1.0.3609.31687")]
