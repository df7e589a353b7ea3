using System;

namespace TelreTra.DataAnalytics
{
    /// <summary>
    /// One usage event for the analytics service, which is not part of these libraries.
    /// </summary>
    public class TelemetryEvent
    {
        public string Name { get; private set; }
        public string Details { get; private set; }
        public int Count { get; private set; }
        public DateTime TimeUtc { get; private set; }

        public static TelemetryEvent Create(string name, string details, int count)
        {
            return new TelemetryEvent { Name = name, Details = details, Count = count, TimeUtc = DateTime.UtcNow };
        }
    }
}
