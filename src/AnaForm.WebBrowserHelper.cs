/*
 * Writes a per-user registry value, named after the running executable's file name, under the
 * browser emulation feature key, so that WebBrowser controls in this process follow that setting.
 * On platforms other than Win32NT it returns without touching the registry.
 */
namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// WebBrowser denetiminin IE sürümünü Windows kayıt defterinde ayarlar; Windows dışında yapılacak bir şey yoktur.
        /// </summary>
        public static class WebBrowserHelper
        {
            public static void FixBrowserVersion()
            {
                if (System.Environment.OSVersion.Platform != System.PlatformID.Win32NT)
                    return;
                var uygulama = System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath);
                // CreateSubKey opens the key if it exists and creates it otherwise, and SetValue
                // replaces any earlier value for the same executable name, so repeated calls leave
                // a single value.
                using (var anahtar = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
                    anahtar.SetValue(uygulama, 11001, Microsoft.Win32.RegistryValueKind.DWord);
            }
        }
    }
}
