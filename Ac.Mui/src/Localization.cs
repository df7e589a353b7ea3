using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Ac.Mui
{
    /// <summary>
    /// Texts in the current language. Each assembly ships its own string table as the embedded
    /// resource Strings.xml, one entry a key with a text per language:
    /// &lt;strings&gt;&lt;string key="labelOther" en="Other" de="Sonstige" /&gt;&lt;/strings&gt;.
    /// A key with no text in the language gives the default.
    /// </summary>
    public static class Localization
    {
        private static readonly ConcurrentDictionary<Assembly, List<XElement>> Tables =
            new ConcurrentDictionary<Assembly, List<XElement>>();

        /// <summary>
        /// Two-letter language code ("en", "de", ...); it starts from the UI culture.
        /// </summary>
        public static string Language { get; set; } = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Looks in the calling assembly's table; a missing text gives the key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return Find(Assembly.GetCallingAssembly(), key, Language, false, false) ?? key;
        }

        /// <summary>
        /// Looks in the calling assembly's table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key, string defaultValue)
        {
            return Find(Assembly.GetCallingAssembly(), key, Language, false, false) ?? defaultValue;
        }

        /// <summary>
        /// Looks in the given assembly's table, in the given language (null: the current one).
        /// </summary>
        public static string GetString(Assembly assembly, string code, string defaultValue, string language,
            bool ignoreCase, bool fallbackToEnglish)
        {
            return Find(assembly, code, language ?? Language, ignoreCase, fallbackToEnglish) ?? defaultValue;
        }

        /// <summary>
        /// The text, or the default (null: the name), formatted with the arguments.
        /// </summary>
        public static string GetString(Assembly assembly, string name, object[] arguments, string defaultValue,
            string language, bool ignoreCase, bool fallbackToEnglish)
        {
            var text = GetString(assembly, name, defaultValue ?? name, language, ignoreCase, fallbackToEnglish);
            return string.Format(text, arguments);
        }

        /// <summary>
        /// Puts the text of the current language on the container and every control inside it, keyed
        /// by control name in the table of the container's assembly; a control with no text keeps its own.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            SetText(container.GetType().Assembly, container);
        }

        private static void SetText(Assembly assembly, Control control)
        {
            control.Text = GetString(assembly, control.Name, control.Text, null, false, false);
            foreach (Control child in control.Controls)
                SetText(assembly, child);
        }

        private static string Find(Assembly assembly, string key, string language, bool ignoreCase,
            bool fallbackToEnglish)
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            var entry = Tables.GetOrAdd(assembly, Load)
                .FirstOrDefault(e => string.Equals((string)e.Attribute("key"), key, comparison));
            if (entry == null || string.IsNullOrEmpty(language))
                return null;
            return (string)entry.Attribute(language) ?? (fallbackToEnglish ? (string)entry.Attribute("en") : null);
        }

        private static List<XElement> Load(Assembly assembly)
        {
            using (var stream = assembly.GetManifestResourceStream("Strings.xml"))
            {
                return stream == null
                    ? new List<XElement>()
                    : XDocument.Load(stream).Root.Elements("string").ToList();
            }
        }
    }
}
