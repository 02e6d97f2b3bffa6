/*
 * Checks text lookup by code in three localization helpers and the replacement of control captions
 * that are codes.
 */
using System.Windows.Forms;
using Ac.Mui;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using SeldaNix.SmartBrowser.Mui;
using SeldaNix.Utilities.AppDomainUtils;
using Xunit;

namespace SeldaNix.Tests.Localization
{
    public class LocalizationTests
    {
        [Fact]
        public void CodesGiveTheirTextAndUnknownCodesTheDefaultOrTheCode()
        {
            ConfigAppDomain.SetDesiredLanguage("de");
            Assert.Equal("Window Framing", Ac.Mui.Localization.GetString("globalCaptionWindowFraming"));
            // A known code ignores the default passed in.
            Assert.Equal("Pads", FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "default"));
            // Unknown codes differ per helper: Ac.Mui returns the code, FramingLocalizationUtils
            // the given default, SmartBrowserMui an empty string.
            Assert.Equal("noSuchCode", Ac.Mui.Localization.GetString("noSuchCode"));
            Assert.Equal("Default", FramingLocalizationUtils.GetString("noSuchCode", "Default"));
            Assert.Equal("Only hosted", SmartBrowserMui.GetString("globalCaptionOnlyHosted"));
            Assert.Equal("", SmartBrowserMui.GetString("noSuchCode"));
            // The language is static state, so it is set back for the tests that follow.
            ConfigAppDomain.SetDesiredLanguage("en");
        }

        [Fact]
        public void ControlsWhoseTextIsACodeGetTheirText()
        {
            using (var form = new Form())
            {
                var group = new GroupBox { Text = "globalCaptionOpening" };
                var nested = new Label { Text = "globalCaptionTConnection" };
                var plain = new Button { Text = "OK" };
                group.Controls.Add(nested);
                form.Controls.Add(group);
                form.Controls.Add(plain);

                // SetControlsText reaches controls nested inside a group box and leaves text that
                // is not a code as it is.
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Opening", group.Text);
                Assert.Equal("T Connection", nested.Text);
                Assert.Equal("OK", plain.Text);
            }
        }
    }
}
