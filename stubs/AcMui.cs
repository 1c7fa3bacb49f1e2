// Stand-in for Ac.Mui, an outside localisation library. The strings of an assembly come from a
// plain text file beside it, <AssemblyName>.<language>.txt, one code=text a line; with no file or
// no entry the caller's default comes back. The two flags of the long overloads are not read.
using System;
using System.Collections.Generic;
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

        public static string GetString(Assembly assembly, string code, string defaultValue, string language,
            bool flag1, bool flag2)
            => ReadTable(assembly, language).TryGetValue(code, out var text) ? text : defaultValue;

        public static string GetString(Assembly assembly, string name, object[] arguments, string language,
            IFormatProvider formatProvider, bool flag1, bool flag2)
            => ReadTable(assembly, language).TryGetValue(name, out var format)
                ? string.Format(formatProvider, format, arguments)
                : name;

        /// <summary>
        /// Sets the Text of the container and of every control inside it whose Name has an entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control container)
            => SetControlsText(ReadTable(Assembly.GetCallingAssembly(), null), container);

        private static void SetControlsText(Dictionary<string, string> table, Control control)
        {
            if (table.TryGetValue(control.Name, out var text))
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                SetControlsText(table, child);
            }
        }

        private static Dictionary<string, string> ReadTable(Assembly assembly, string language)
        {
            var table = new Dictionary<string, string>();
            var path = Path.Combine(Path.GetDirectoryName(assembly.Location),
                assembly.GetName().Name + "." + (language ?? Language) + ".txt");
            if (!File.Exists(path))
            {
                return table;
            }
            foreach (var line in File.ReadAllLines(path))
            {
                var split = line.IndexOf('=');
                if (split > 0)
                {
                    table[line.Substring(0, split)] = line.Substring(split + 1);
                }
            }
            return table;
        }
    }
}
