/*
 * Registers package-to-type mappings with the Android TypeManager, here passing empty package and
 * converter arrays.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string,Type> [] {
					});
		}

		static Type Lookup (string[] mappings, string javaType) {
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A missing mapping yields null; otherwise the mapped name goes to Type.GetType, which
			// can also return null.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
