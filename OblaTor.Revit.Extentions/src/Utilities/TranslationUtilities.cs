using System.Reflection;
using System.Runtime.CompilerServices;
using Ac.Mui;

namespace OblaTor.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// NoInlining keeps GetExecutingAssembly pointing at this assembly, whose strings are read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string code, string defaultValue)
            => Localization.GetString(Assembly.GetExecutingAssembly(), code, defaultValue, null, false, false);
    }
}
