// Stand-in for the Ac.Mui translation library, which can't be had here. An assembly's strings for
// a language come from a plain file beside it, named <assembly name>.<language>.txt, one
// code=text a line.
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string defaultValue)
            => GetString(Assembly.GetCallingAssembly(), code, defaultValue, null, false, false);

        /// <summary>A null language means Language; the two flags are accepted and not used.</summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, string language, bool flag1, bool flag2)
        {
            string file = Path.Combine(Path.GetDirectoryName(assembly.Location),
                assembly.GetName().Name + "." + (language ?? Language) + ".txt");
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && line.Substring(0, equals) == code)
                    {
                        return line.Substring(equals + 1);
                    }
                }
            }
            return defaultValue;
        }

        /// <summary>Gives every control inside the container, nested ones too, the text for its Name.</summary>
        public static void SetControlsText(Control container)
            => SetControlsText(container, container.GetType().Assembly);

        private static void SetControlsText(Control parent, Assembly assembly)
        {
            foreach (Control control in parent.Controls)
            {
                control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
                SetControlsText(control, assembly);
            }
        }
    }
}
