/*
 * Holds an initialization hook with no body, and Localized, which returns strings by key from
 * StringResources.xaml in the UILib assembly, loaded once on the first Get.
 */
using System.Windows;


namespace UILib
{
    public class Loader
    {
        public static void InitializeUI()
        {
        }
    }

    public class Localized
    {

        internal static System.Lazy<global::UILib.Common.XamlResource> _shared = new System.Lazy<global::UILib.Common.XamlResource>(() => new global::UILib.Common.XamlResource(@"pack://application:,,,/UILib;component/StringResources.xaml"));

        public static string Get(string key)
        {
            return _shared.Value.GetResource<string>(key);
        }
    }
}
