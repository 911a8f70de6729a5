/*
 * Writes a TractionSettings object as indented JSON to a file the user picks, and loads one back
 * into the static settings field, asking for a path only when none is given. A cancelled save
 * dialog writes nothing. After LoadSettings, callers read the static field, which is null if the
 * open dialog was cancelled.
 */
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using TractionConfiguration.DataStructure;

namespace TractionConfiguration
{
    public class SettingsLoadSave
    {
        private const string Filter = "QX settings (*.qxs)|*.qxs|All files (*.*)|*.*";
        public static TractionSettings settings;

        /// <summary>
        /// The parameter hides the static field, so the object passed in is written, not the last
        /// one loaded.
        /// </summary>
        public void SaveSettings(Form owner, TractionSettings settings)
        {
            using (var dialog = new SaveFileDialog { Filter = Filter, DefaultExt = "qxs" })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK) return;
                WriteSettings(dialog.FileName, settings);
            }
        }

        internal static void WriteSettings(string path, TractionSettings settings)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }

        public void LoadSettings(string path, Form owner, string initialDirectory)
        {
            // Cleared first, so a cancel or a failed read leaves null instead of the previously
            // loaded settings.
            settings = null;
            if (string.IsNullOrEmpty(path))
            {
                using (var dialog = new OpenFileDialog { Filter = Filter, InitialDirectory = initialDirectory })
                {
                    if (dialog.ShowDialog(owner) != DialogResult.OK) return;
                    path = dialog.FileName;
                }
            }
            // A missing file or invalid JSON throws to the caller, and settings stays null.
            settings = JsonConvert.DeserializeObject<TractionSettings>(File.ReadAllText(path));
        }
    }
}
