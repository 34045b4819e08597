/*
 * Registers no Java packages with TypeManager, since both arrays passed are empty. Lookup maps a
 * Java type name to its managed Type, or returns null when no mapping or type is found.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {  },
					new System.Converter<string, System.Type> [] {  });
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			string type  = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return System.Type.GetType (type);
		}
	}
}
