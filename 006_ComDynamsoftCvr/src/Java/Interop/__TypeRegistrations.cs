/*
 * Registers Java-package-to-managed-type lookups with the runtime. Both arrays are empty, so no
 * package mappings are added. Lookup maps a Java type name to a managed Type, or returns null.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string [] {
				},
				new Converter<string, Type> [] {
				}
			);
		}

		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			var className = TypeManager.LookupTypeMapping (mappings, javaType);
			if (className == null)
				return null;
			return Type.GetType (className);
		}
	}
}
