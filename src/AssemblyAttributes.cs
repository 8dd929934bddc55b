using global::System.Reflection;

[assembly: AssemblyVersion("5.4.6.6")]
