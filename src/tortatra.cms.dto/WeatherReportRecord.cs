/*
 * Carries one weather observation as a data contract: the reporting station, when and where it
 * reported, and its sea and sky readings. Position is held as two doubles, while every reading is
 * kept as a string, so units and formats pass through as sent and are never parsed here.
 */
using System;
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class WeatherReportRecord
    {
        /// <summary>
        /// DataMember Order sets the sequence of serialized elements, so changing these numbers
        /// changes the layout clients receive.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public string Callsign { get; set; }

        [DataMember(Order = 3)]
        public double Latitude { get; set; }

        [DataMember(Order = 4)]
        public double Longitude { get; set; }

        /// <summary>
        /// Each reading is free text, and there is no constructor, so a reading that is not sent
        /// stays null.
        /// </summary>
        [DataMember(Order = 5)]
        public string Barometer { get; set; }

        [DataMember(Order = 6)]
        public string Trend { get; set; }

        [DataMember(Order = 7)]
        public string Visibility { get; set; }

        [DataMember(Order = 8)]
        public string CloudCover { get; set; }

        [DataMember(Order = 9)]
        public string WindSpeed { get; set; }

        [DataMember(Order = 10)]
        public string WindDirection { get; set; }

        [DataMember(Order = 11)]
        public string SwellHeight { get; set; }

        [DataMember(Order = 12)]
        public string SwellDirection { get; set; }

        [DataMember(Order = 13)]
        public string SwellPeriod { get; set; }

        [DataMember(Order = 14)]
        public string WaveHeight { get; set; }

        [DataMember(Order = 15)]
        public string WaveDirection { get; set; }

        [DataMember(Order = 16)]
        public string WavePeriod { get; set; }

        [DataMember(Order = 17)]
        public string AirTemperature { get; set; }

        [DataMember(Order = 18)]
        public string SeaTemperature { get; set; }
    }
}
