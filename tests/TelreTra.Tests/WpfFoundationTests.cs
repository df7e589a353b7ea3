using System;
using System.Collections.Generic;
using System.IO;
using TelreTra.CommonControls.HelperClasses;
using TelreTra.DataAnalytics;
using TelreTra.Wpf.Extensions.Base;
using Xunit;

namespace TelreTra.Tests
{
    public class WpfFoundationTests
    {
        [Fact]
        public void TelemetryEvent_IsMadeFromItsArguments()
        {
            var before = DateTime.UtcNow;

            var telemetryEvent = TelemetryEvent.Create("WindowOpened", "Config", 3);

            Assert.Equal(("WindowOpened", "Config", 3),
                (telemetryEvent.Name, telemetryEvent.Details, telemetryEvent.Count));
            Assert.InRange(telemetryEvent.TimeUtc, before, DateTime.UtcNow);
        }

        [Fact]
        public void ViewModelBase_ClosesItsViewWithTheResult()
        {
            var viewModel = new ViewModelBase();
            var results = new List<bool>();
            Action<bool> view = results.Add;
            viewModel.Close += view;

            Assert.True(viewModel.CanClose(null));
            viewModel.CloseView(true);
            viewModel.Close -= view;
            viewModel.CloseView(false);

            Assert.Equal(new[] { true }, results);
        }

        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void JsonDeserializer_ReadsFromPathListAndUrl()
        {
            var path = Path.GetTempFileName();
            var listPath = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{\"Name\":\"Bolt\",\"Count\":4}");
                File.WriteAllText(listPath, "[{\"Name\":\"A\"},{\"Name\":\"B\"}]");

                Assert.Equal("Bolt", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
                Assert.Equal(4, JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Count);
                Assert.Equal(2, JsonDeserializer<Item>.DeserializeJsonFromPathList(listPath).Count);
                Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(listPath).AbsoluteUri));
            }
            finally
            {
                File.Delete(path);
                File.Delete(listPath);
            }
        }

        [Fact]
        public void JsonDeserializer_RoundTripsAString_AndGivesDefaultForMalformedJson()
        {
            var json = JsonDeserializer<Item>.Serialize(new Item { Name = "Nut", Count = 2 });

            Assert.Equal(2, JsonDeserializer<Item>.DeserializeJson(json).Count);
            Assert.Null(JsonDeserializer<Item>.DeserializeJson("{ not json"));
            Assert.ThrowsAny<IOException>(() => JsonDeserializer<Item>.DeserializeJsonFromPath("/no/such/file.json"));
        }
    }
}
