using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

[assembly: AssemblyVersion("25.2.0.0")]
[assembly: InternalsVisibleTo("Ber.Tests")]
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
