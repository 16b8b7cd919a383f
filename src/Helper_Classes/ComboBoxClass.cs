/*
 * Reads settings.json from a folder under the user's roaming application data directory and turns
 * its named setting profiles into data for the UI. One method fills a ComboBox with the profile
 * names, and the other returns a single profile's values by name. Both methods read and
 * deserialize the file again on every call and share no state. The names the first method puts
 * into the box are the keys the second method looks up.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Windows.Forms;

namespace iCard.Models
{
    public class ComboBoxClass
    {
        public static string _reportPath;
        public static string _apiLink;
        public static string _apiUserName;
        public static string _apiPassword;


        /// <summary>
        /// Adds names to the items already in the box without clearing it. If the file is missing,
        /// the box is left unchanged.
        /// </summary>
        public static void LoadSettingsName(ComboBox comboBox)
        {
            var appDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var iCardFolderPath = Path.Combine(appDataFolderPath, "Pririlin-iCard");
            var settingsFilePath = Path.Combine(iCardFolderPath, "settings.json");
            if (File.Exists(settingsFilePath))
            {
                var jsonData = File.ReadAllText(settingsFilePath);
                var settingsData = JsonConvert.DeserializeObject<AllSettingsClass>(jsonData);
                // Names are added in the dictionary's enumeration order.
                foreach (var settingName in settingsData.Settings.Keys)
                {
                    comboBox.Items.Add(settingName);
                }
            }
        }

        /// <summary>
        /// Returns five slots in this order: name, report path, API link, user name, password. When
        /// the file or the key is missing, only slot 0 is set, to an empty string, and the other
        /// slots stay null, so callers can test slot 0 to detect a miss.
        /// </summary>
        public static string[] LoadSettingValues(string settingName)
        {
            var selected = new string[5];
            var appDataFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var iCardFolderPath = Path.Combine(appDataFolderPath, "Pririlin-iCard");
            var settingsFilePath = Path.Combine(iCardFolderPath, "settings.json");
            if (File.Exists(settingsFilePath))
            {
                var jsonData = File.ReadAllText(settingsFilePath);
                var settingsData = JsonConvert.DeserializeObject<AllSettingsClass>(jsonData);
                if (settingsData.Settings.TryGetValue(settingName, out var settings))
                {
                    selected[0] = settings.SettingName;
                    selected[1] = settings.ReportPath;
                    selected[2] = settings.APILink;
                    selected[3] = settings.APIUserName;
                    selected[4] = settings.APIPassword;
                }
                else
                {
                    selected[0] = "";
                }
            }
            else
            {
                selected[0] = "";
            }
            return selected;
        }
    }
}
