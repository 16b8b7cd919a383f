/*
 * xUnit tests for the settings loader: each test first points the config location at a new
 * temporary folder that may hold a settings.json, then checks the names added to a ComboBox or the
 * ordered values returned for one name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iCard.Models;
using Xunit;

namespace iCard.Tests
{
    public class ComboBoxClassTests
    {
        private const string TwoSettings = @"{""Settings"": {
            ""School"": {""SettingName"": ""School""},
            ""Library"": {""SettingName"": ""Library"", ""ReportPath"": ""spine.rdlc"", ""APILink"": ""http://localhost:5001/api"", ""APIUserName"": ""librarian"", ""APIPassword"": ""books""}}}";

        /// <summary>
        /// Creates the Pririlin-iCard folder even when settingsJson is null, so the no-file case
        /// differs only by the missing file; the variable is set for the whole process on every
        /// call.
        /// </summary>
        private static void UseConfigFolder(string settingsJson)
        {
            var configFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(configFolder, "Pririlin-iCard"));
            if (settingsJson != null)
            {
                File.WriteAllText(Path.Combine(configFolder, "Pririlin-iCard", "settings.json"), settingsJson);
            }
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", configFolder);
        }

        [Fact]
        public void LoadSettingsName_AddsEverySavedNameInFileOrder()
        {
            UseConfigFolder(TwoSettings);
            var comboBox = new ComboBox();

            ComboBoxClass.LoadSettingsName(comboBox);

            Assert.Equal(new object[] { "School", "Library" }, comboBox.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void LoadSettingValues_ReturnsTheNamedSettingInOrder()
        {
            UseConfigFolder(TwoSettings);

            var values = ComboBoxClass.LoadSettingValues("Library");

            // Values come back as name, report path, API link, user name and password, the same
            // order as the JSON properties.
            Assert.Equal(new[] { "Library", "spine.rdlc", "http://localhost:5001/api", "librarian", "books" }, values);
        }

        [Fact]
        public void LoadSettingValues_UnknownName_GivesEmptyName()
        {
            UseConfigFolder(TwoSettings);

            // A missing name is signalled by an empty string at index 0 rather than by an
            // exception or null.
            Assert.Equal("", ComboBoxClass.LoadSettingValues("Office")[0]);
        }

        [Fact]
        public void NoSettingsFile_GivesEmptyNameAndNoItems()
        {
            UseConfigFolder(null);
            var comboBox = new ComboBox();

            ComboBoxClass.LoadSettingsName(comboBox);

            Assert.Empty(comboBox.Items);
            Assert.Equal("", ComboBoxClass.LoadSettingValues("School")[0]);
        }
    }
}
