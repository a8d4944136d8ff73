/*
 * Unit tests for the settings and localization helpers without a form. They cover the round trip
 * between text and XML node names, Load leaving the settings object in place when the file is
 * missing or malformed, and GetLangFileExt matching a language name exactly.
 */
using System.IO;
using FenvaTix.Language_Maintenance;
using FenvaTix.Localization;
using Xunit;

namespace FenvaTix.Tests
{
    public class SettingsTests
    {
        [Theory]
        [InlineData("1st place", "_x0031_st_x0020_place")]
        [InlineData("Don't_stop", "Don_x0027_t_stop")]
        [InlineData("", "")]
        public void NodeNamesRoundTrip(string text, string nodeName)
        {
            // A leading digit and a space are encoded, and so is the apostrophe as _x0027_. The
            // underscore in "_stop" stays as it is, and an empty string maps to itself.
            Assert.Equal(nodeName, Language.TextToNodeName(text));
            Assert.Equal(text, Language.NodeNameToText(nodeName));
        }

        [Fact]
        public void LoadKeepsSettingsWhenFileIsMissingOrMalformed()
        {
            CustomSettings settings = new CustomSettings();
            CustomSettings before = settings;
            string malformed = Path.GetTempFileName();
            File.WriteAllText(malformed, "<language_maintenance><Languages>");

            CustomSettings.Load(ref settings, malformed + ".missing");
            // Assert.Same checks that the ref variable still holds the original object, which Load
            // must not replace on either failure.
            Assert.Same(before, settings);
            CustomSettings.Load(ref settings, malformed);
            Assert.Same(before, settings);
            File.Delete(malformed);
        }

        [Fact]
        public void LangFileExtMatchesNameExactly()
        {
            CustomSettings settings = new CustomSettings();
            settings.Languages.Add(new CustomSettings.LangSetupEntry { Name = "German", FileExtension = "de" });
            settings.Languages.Add(new CustomSettings.LangSetupEntry { Name = "German", FileExtension = "ch" });

            // With two German entries the first one, "de", is returned; the lookup is
            // case-sensitive, and an unmatched name gives "".
            Assert.Equal("de", settings.GetLangFileExt("German"));
            Assert.Equal("", settings.GetLangFileExt("german"));
        }
    }
}
