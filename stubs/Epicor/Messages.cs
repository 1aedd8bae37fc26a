// Stand-in for the Epicor client's strings and message boxes (Ice.Lib.Framework EpiString, EpiMessageBox, ExceptionBox).
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    /// <summary>Reads a text by key from the calling module's string resource (its "*.Strings.resources").</summary>
    public static class EpiString
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string key)
        {
            return Lookup(Assembly.GetCallingAssembly(), key);
        }

        internal static string Lookup(Assembly assembly, string key)
        {
            string name = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(".Strings.resources"));
            if (name == null) return key;
            return new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly).GetString(key) ?? key;
        }
    }

    public static class EpiMessageBox
    {
        /// <summary>When a test sets it, messages go here instead of a dialog.</summary>
        public static Action<string> Capture;

        public static DialogResult Show(string message)
        {
            if (Capture != null)
            {
                Capture(message);
                return DialogResult.OK;
            }
            return MessageBox.Show(message, "Epicor", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowLocale(string key)
        {
            return Show(EpiString.Lookup(Assembly.GetCallingAssembly(), key));
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }
}
