/*
 * Forwards localized string lookups and control-text setup to Ac.Mui.Localization, passing the
 * assembly whose resources it should search.
 */
namespace TelreTra.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Always searches this library's own assembly, whichever assembly calls.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// NoInlining matters because GetCallingAssembly reads the call stack; if this method were
        /// inlined, the reported caller would move one frame up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Unlike the other overload, this one searches the caller's assembly rather than this
            // one.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
        }

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
