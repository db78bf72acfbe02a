using System.Reflection;
using System.Runtime.CompilerServices;

// Information about this assembly is defined by the following attributes. 
// Change them to the values specific to your project.

[assembly: System.Reflection.AssemblyVersionAttribute("10.0.0.0")]

[assembly: AssemblyConfigurationAttribute("")]

[assembly: ZenleRex.Graphics.AssemblyInfo("https://www.taxvendor.example")]

namespace ZenleRex.Graphics
{
	internal class AssemblyInfoAttribute : System.Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}
