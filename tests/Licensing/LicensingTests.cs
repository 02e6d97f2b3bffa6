/*
 * Checks that licence-guarded entry points refuse to run without a licence and report why.
 * Dialogs.CloseWhile runs the code and returns the texts of the dialogs shown meanwhile. Each test
 * therefore asserts both whether the tool ran and exactly which messages appeared, in order.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using SeldaNix.Licensing;
using Xunit;

namespace SeldaNix.Tests.Licensing
{
    public class LicensingTests
    {
        /// <summary>
        /// The tests expect every checked feature to be unlicensed here, so each refusal shows this
        /// text once.
        /// </summary>
        private const string NoLicence = "You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void AProtectedToolNeverStartsWithoutALicence()
        {
            bool started = false;

            var shown = Dialogs.CloseWhile(() => LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForTrussRtLicense));

            Assert.False(started);
            Assert.Equal(new[] { NoLicence }, shown);
        }

        [Fact]
        public void ANullCheckIsRefusedWithoutAMessage()
        {
            bool started = false;

            // A null check refuses the start without showing any dialog.
            var shown = Dialogs.CloseWhile(() => LicencingValidation.StartIfValid(() => started = true, null));

            Assert.False(started);
            Assert.Empty(shown);
        }

        [Fact]
        public void LaunchProtectedToolShowsTheToolsErrorsAndRefusedLicences()
        {
            // Starts true so that false proves the function's own true result was replaced.
            bool result = true;
            var shown = Dialogs.CloseWhile(() =>
            {
                // The tool's exception appears as its message and a bare licence check is refused.
                // A function wrapping a refused check returns false, giving three dialogs in this
                // order.
                Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("The tool failed."));
                Licenses.LaunchProtectedTool(Licenses.CheckForSmartAssembliesLicense);
                result = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForCncExporterLicense(); return true; });
            });

            Assert.Equal(new[] { "The tool failed.", NoLicence, NoLicence }, shown);
            Assert.False(result);
        }

        [Fact]
        public void ADistributorConfigurationReadsIntoItsKeysAndValues()
        {
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"Acme\"/><add key=\"Region\" value=\"EU\"/></appSettings></configuration>";

            var configuration = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));

            // The add entries come back in document order with their key and value attributes.
            Assert.Collection(configuration.AppSettings.Adds,
                add => Assert.Equal(("Distributor", "Acme"), (add.Key, add.Value)),
                add => Assert.Equal(("Region", "EU"), (add.Key, add.Value)));
        }
    }
}
