using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("eShop5Config")]
[assembly: InternalsVisibleTo("Tests")]
