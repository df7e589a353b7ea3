using System;
using System.Windows.Forms;
using Ac.Mui;
using TelreTra.Revit.Extentions.Common.Controls;
using TelreTra.SmartBrowser.Mui;
using TelreTra.SplitExtentions.HelperClasses;
using Xunit;

namespace TelreTra.Tests
{
    public class LocalizationTests : IDisposable
    {
        private readonly string _language = Localization.Language;

        public void Dispose() => Localization.Language = _language;

        [Fact]
        public void SmartBrowserMui_FormatsTheCallersText_AndFallsBackForAMissingLanguageOrKey()
        {
            Localization.Language = "de";
            Assert.Equal("3 Elemente in A", SmartBrowserMui.GetString("itemsFound", new object[] { 3, "A" }));
            Assert.Equal("fallback", SmartBrowserMui.GetString("itemsFound", "fallback"));

            Localization.Language = "fr";
            Assert.Equal("noKey", SmartBrowserMui.GetString("noKey", new object[0]));
        }

        [Fact]
        public void SetControlsText_TranslatesTheFormAndNestedControls()
        {
            Localization.Language = "de";
            using (var form = new LocalizedForm())
            {
                SmartBrowserMui.SetControlsText(form);

                Assert.Equal("Einstellungen", form.Text);
                Assert.Equal("Übernehmen", form.Apply.Text);
                Assert.Equal("unchanged", form.Note.Text);
            }
        }

        [Fact]
        public void LocalizedDescription_WrapsTheDefaultWhenTheKeyHasNoText()
        {
            var attribute = new LocalizedAttributeSplitExtensions("labelUnknown", "Split", "[", "]");

            Assert.Equal("[Split]", attribute.Description);
        }

        [Fact]
        public void TranslateGroupField_PassesEnglishThrough_AndTranslatesHeadingsElsewhere()
        {
            Localization.Language = "en";
            Assert.Equal("Other", ListViewFieldsTranslation.TranslateGroupField("Other"));

            Localization.Language = "de";
            Assert.Equal("Sonstige", ListViewFieldsTranslation.TranslateGroupField("Other"));
            Assert.Equal("ID-Daten", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Dimensions", ListViewFieldsTranslation.TranslateGroupField("Dimensions"));
        }

        private class LocalizedForm : Form
        {
            public readonly Button Apply = new Button { Name = "applyButton", Text = "Apply" };
            public readonly Label Note = new Label { Name = "noteLabel", Text = "unchanged" };

            public LocalizedForm()
            {
                Name = "LocalizedForm";
                var panel = new Panel { Name = "panel" };
                panel.Controls.Add(Apply);
                Controls.Add(panel);
                Controls.Add(Note);
            }
        }
    }
}
