using global::System.Reflection;

[assembly: AssemblyVersion("5.4.6.6")]
[assembly: global::System.Runtime.CompilerServices.InternalsVisibleTo("Activation.Tests")]
