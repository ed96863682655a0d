using System.Runtime.CompilerServices;
using Ac.Mui;
using System.Reflection;
using System.Windows.Forms;

namespace OblaTor.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly pointing at this assembly; if inlined into a
        /// caller, lookups would use the caller's assembly instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
            => Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);

        /// <summary> Imposta tutti i text visualizzati nei vari controls del container passato </summary>
        public static void SetControlsText(Control container)
            => Localization.SetControlsText(container);
    }
}
