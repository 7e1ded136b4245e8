using System.Reflection;

[assembly: AssemblyVersion("1.0.4041.23897")]
