/*
 * Registers no Java packages with the type manager, since both arrays passed are empty; Lookup
 * maps a Java type name to a .NET Type through a mapping table.
 */
#pragma warning disable 1591

namespace Java.Interop {
	class __TypeRegistrations {
		
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(new string [] {}, new global::System.Converter <string, global::System.Type> [] {});
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			string? stype = TypeManager.LookupTypeMapping (mappings, javaType);
			if (stype == null) {
				// An unmapped Java type yields null rather than an exception.
				return null;
			}
			return global::System.Type.GetType (stype);
		}
	}
}
#pragma warning restore 1591
