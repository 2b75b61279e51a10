/*
 * Registers no Java package mappings with TypeManager; Lookup maps a Java type name to a .NET
 * Type, or null.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

	public static void RegisterPackages ()
{
TypeManager.RegisterPackages(
new string[]{},
new System.Converter<string, System.Type>[]{});
}

static Type Lookup (string[] mappings, string javaType)
{
string type = TypeManager.LookupTypeMapping (mappings, javaType);
if (type == null)
return null;
return Type.GetType (type);
}
	}
}
