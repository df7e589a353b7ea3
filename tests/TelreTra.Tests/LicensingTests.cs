using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelreTra.Licensing;
using TelreTra.LoggingUtility.ExceptionHandlingForms;
using Xunit;

namespace TelreTra.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void StartIfValid_RunsNothingWithoutALicence()
        {
            bool ran = false, checkRan = false;

            LicencingValidation.StartIfValid(() => ran = true, () => checkRan = true);

            Assert.False(ran || checkRan);
        }

        [Fact]
        public void ExceptionHandler_ShowsTheExceptionWithoutHoldingTheCaller()
        {
            ExceptionHandler.Show(new InvalidOperationException("licence check failed"));

            var form = Application.OpenForms.Cast<Form>().Last();
            Assert.Contains("licence check failed", form.Controls[0].Text);
            form.Close();
        }

        [Fact]
        public void DistributorConfiguration_ReadsEveryAddInOrder()
        {
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"North\" />" +
                               "<add key=\"Region\" value=\"EU\" /></appSettings></configuration>";

            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration))
                .Deserialize(new StringReader(xml));

            Assert.Equal(new[] { "Distributor=North", "Region=EU" },
                config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
