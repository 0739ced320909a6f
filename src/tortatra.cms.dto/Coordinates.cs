/*
 * Holds a position as latitude, longitude and grid locator. The constructor calls Clear, so a new
 * instance starts at 0, 0 with an empty locator, and Clear resets an existing one to the same
 * state.
 */
using System.Runtime.Serialization;

namespace tortatra.cms.dto
{
    [DataContract]
    public class Coordinates
    {
        /// <summary>
        /// These members carry no Order, so the data contract serializer writes them in
        /// alphabetical order.
        /// </summary>
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        public string Gridsquare { get; set; }

        public Coordinates()
        {
            Clear();
        }

        public void Clear()
        {
            Latitude = 0;
            Longitude = 0;
            Gridsquare = string.Empty;
        }
    }
}
