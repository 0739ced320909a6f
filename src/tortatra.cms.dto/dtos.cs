/*
 * Holds values shared across the service contracts: the user and gateway enums used in requests
 * and responses, and a size limit kept as a constant.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace tortatra.cms.dto {
    [DataContract]
    public enum UserType {
        /// <summary>
        /// EnumMember without a Value sends the member name, so renaming any member changes what
        /// clients see.
        /// </summary>
        [EnumMember]
        AnyAll,
        [EnumMember]
        Client,
        [EnumMember]
        Sysop
    }

    public static class Constants {
        /// <summary>
        /// Being const, this value is copied into every assembly that uses it at compile time, so a
        /// change needs those callers rebuilt.
        /// </summary>
        public const int MaxAttachmentSize = 120000;
    }

    [DataContract]
    public enum GatewayOperatingMode {
        [EnumMember]
        AnyAll,
        [EnumMember]
        Packet,
        [EnumMember]
        Pactor,
        [EnumMember]
        Winmor,
        [EnumMember]
        RobustPacket
    }

    //
    // GATEWAY CHANNEL SUPPORT TYPES
    //------------------------------------------
    [DataContract]
    public enum GatewayListingType {
        [EnumMember]
        Packet,
        [EnumMember]
        Pactor,
        [EnumMember]
        Winmor,
        [EnumMember]
        RobustPacket,
        [EnumMember]
        Airmail
    }
}
