using System;
using Microsoft.Win32;

namespace LORLALIN.Tools
{
    public static class Web
    {
        /// <summary>
        /// Trägt für diese Exe den Browser-Emulationswert (IE 11) beim aktuellen Benutzer ein, damit
        /// das WebBrowser-Steuerelement die Trailer-Seiten darstellt.
        /// </summary>
        public static void SetBrowserFeatureControl()
        {
            string exeName = AppDomain.CurrentDomain.FriendlyName;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION"))
            {
                key.SetValue(exeName, 11001, RegistryValueKind.DWord);
            }
        }
    }
}
