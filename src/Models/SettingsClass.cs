/*
 * One named profile: report path, API link and credentials, as deserialized from settings.json.
 */
namespace iCard.Models
{

    public class SettingsClass
    {
        public string SettingName { get; set; }
        public string APILink { get; set; }
        public string APIUserName { get; set; }
        public string APIPassword { get; set; }
        public string ReportPath { get; set; }
    }

}
