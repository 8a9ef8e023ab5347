using System.Reflection;

[assembly: AssemblyTitle (Version.AssemblyTitle)]
[assembly: AssemblyProduct (Version.AssemblyProduct)]
