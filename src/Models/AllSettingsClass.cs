/*
 * Root shape of settings.json, mapping each profile name to its SettingsClass values.
 */
using System.Collections.Generic;

namespace iCard.Models
{
    public class AllSettingsClass
    {
        public Dictionary<string, SettingsClass> Settings { get; set; }
    }
}
