// Host adaptation, not part of the original program: under Mono Environment.NewLine is "\n", while the
// formats this program writes (DXF, NAS XML, CSV, GSI) and its own tests expect "\r\n" as on Windows.
// A module initializer runs before any other code of the assembly and sets the process's NewLine.
using System;
using System.Reflection;

namespace System.Runtime.CompilerServices
{
	[AttributeUsage(AttributeTargets.Method, Inherited = false)]
	internal sealed class ModuleInitializerAttribute : Attribute { }
}

internal static class HostNewLine
{
	[System.Runtime.CompilerServices.ModuleInitializer]
	internal static void SetzeWindowsZeilenende()
	{
		// Mono keeps the value in the private static field "nl"; elsewhere the field is absent.
		FieldInfo nl = typeof(Environment).GetField("nl", BindingFlags.NonPublic | BindingFlags.Static);
		if (nl != null)
			nl.SetValue(null, "\r\n");
	}
}
