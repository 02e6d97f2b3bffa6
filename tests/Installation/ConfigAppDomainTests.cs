/*
 * Checks the settings ConfigAppDomain keeps in static state: what InitAppDomain stores and resets,
 * how the desired language falls back, how the subproduct is classified and how a component's help
 * address is found. Status text sent through Progress is expected to open exactly one progress
 * form with its cancel button hidden. The test closes that form so later tests see none open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ac.Products;
using SeldaNix.ProgressBar;
using SeldaNix.Utilities.AppDomainUtils;
using Xunit;

namespace SeldaNix.Tests.Installation
{
    public class ConfigAppDomainTests
    {
        [Fact]
        public void InitAppDomainKeepsTheSettingsAndHidesTheCancelButton()
        {
            // Set beforehand so the empty result below proves InitAppDomain clears the active
            // function.
            ConfigAppDomain.SetActiveFunction("Old");
            ConfigAppDomain.InitAppDomain("de", "Product", "CLT", "https://help.example/", "Display");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE69.LocalizationLanguage", ""));
            Assert.Equal("https://help.example/", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductE69", ""));
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            // The component name is a fixed value not passed to InitAppDomain.
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            // A whitespace-only language falls back to en.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());

            Progress.Status("Reading model...");
            // Single fails if the status call opened no form or more than one.
            var form = Application.OpenForms.OfType<ProgressForm>().Single();
            Assert.Equal("Reading model...", form.StatusText);
            Assert.False(form.CancelButtonVisible);
            form.Close();
        }

        [Fact]
        public void SubProductAnswers()
        {
            // Stores the subproduct and returns the CLT, documentation and combined answers. OAK
            // counts as CLT, FRAMING as neither, and the third answer equals the OR of the first
            // two in each case tested.
            Func<string, bool[]> answers = subProduct =>
            {
                ConfigAppDomain.SetValue("ApplicationData_SubProductE69", subProduct);
                return new[] { ConfigAppDomain.IsWoodFramingClt(), ConfigAppDomain.IsSmartDocumentation(), ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation() };
            };

            Assert.Equal(new[] { true, false, true }, answers("CLT"));
            Assert.Equal(new[] { true, false, true }, answers("OAK"));
            Assert.Equal(new[] { false, true, true }, answers("DOCUMENTATION"));
            Assert.Equal(new[] { false, false, false }, answers("FRAMING"));
        }

        [Fact]
        public void HelpAddressComesFromTheComponentsAppGuid()
        {
            ConfigAppDomain.SetValue("{A1}HelpUrl", "https://help.example/a1");
            var component = new Component();
            // Without an AppGuid parameter the result is empty; with one, it is the value stored
            // under the guid followed by HelpUrl.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "{A1}" });
            Assert.Equal("https://help.example/a1", ConfigAppDomain.GetHelpAdress(component));
        }

        [Fact]
        public void EnvironmentVariablesListTheProcesssEnvironment()
        {
            Environment.SetEnvironmentVariable("SELDANIX_TEST_VARIABLE", "42");
            Assert.Equal("42", EnviromentVariables.GetEnvironmentVariables()["SELDANIX_TEST_VARIABLE"]);
        }
    }
}
