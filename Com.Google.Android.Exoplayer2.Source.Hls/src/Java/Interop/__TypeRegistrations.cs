/*
 * RegisterPackages passes empty arrays, so no Java packages get registered; Lookup maps a Java
 * type name to a C# Type, returning null when unmapped.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages(new string[0],new global::System.Converter<string, global::System.Type>[]{});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
					return null;
			}

			return Type.GetType (type);
		}
	}
}
