/*
 * Registers one Java package with TypeManager so that it can map a Java class name to a managed
 * Type. The package's lookup callback builds a table of "javaName:ManagedName" pairs on its first
 * call, then resolves the managed name through Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations {

		static string[] package_com_yandex_mobile_ads_impl_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new[]{"com/yandex/mobile/ads/impl"}, new global::System.Converter<string, global::System.Type>[]{lookup_com_yandex_mobile_ads_impl_package});
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name missing from the table yields null without calling Type.GetType.
			if (type == null)
				return null;
			// Type.GetType returns null if the managed name cannot be resolved.
			return global::System.Type.GetType (type);
		}


		static global::System.Type lookup_com_yandex_mobile_ads_impl_package (string klass)
		{
			// The table is built on the first lookup and reused after that.
			if (package_com_yandex_mobile_ads_impl_mappings == null) {
				package_com_yandex_mobile_ads_impl_mappings = new string[] {
					"com/yandex/mobile/ads/impl/al:Com.Yandex.Mobile.Ads.Impl.Al",
					"com/yandex/mobile/ads/impl/ig:Com.Yandex.Mobile.Ads.Impl.Ig",
					"com/yandex/mobile/ads/impl/iq:Com.Yandex.Mobile.Ads.Impl.Iq",
					"com/yandex/mobile/ads/impl/js:Com.Yandex.Mobile.Ads.Impl.Js"
				};
			}
			return Lookup (package_com_yandex_mobile_ads_impl_mappings, klass);
		}
	}
}
