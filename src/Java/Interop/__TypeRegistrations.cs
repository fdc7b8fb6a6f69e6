/*
 * Registers package-to-type mappings with TypeManager; both lists are empty, and Lookup resolves a
 * mapped Java name to a managed Type.
 */
namespace Java.Interop {
	class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[]{
				},
				new global::System.Converter<string, global::System.Type>[]{
				});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string r = TypeManager.LookupTypeMapping (mappings, javaType);
			return r == null ? null : global::System.Type.GetType (r);
		}
	}

}
