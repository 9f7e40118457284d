/*
 * Specification kinds under the contract name specificationType, each written exactly as its name.
 * They are numbered 0–24 in declaration order, and no member carries an explicit number, so the
 * position of each member fixes its integer value.
 */
using System.Runtime.Serialization;

namespace obbetix.promostandards.api.domain.ProductData
{
    [DataContract(Name = "specificationType")]
    public enum SpecificationTypeEnum
    {
        /// <summary>
        /// Length is 0, so a default or unset value reads as Length rather than as no
        /// specification.
        /// </summary>
        [EnumMember(Value = "Length")]
        Length,

        [EnumMember(Value = "Thickness")]
        Thickness,

        [EnumMember(Value = "Radius")]
        Radius,

        [EnumMember(Value = "Volume")]
        Volume,

        [EnumMember(Value = "Capacity")]
        Capacity,

        [EnumMember(Value = "Memory")]
        Memory,

        [EnumMember(Value = "DataPorts")]
        DataPorts,

        [EnumMember(Value = "Capacitance")]
        Capacitance,

        [EnumMember(Value = "Voltage")]
        Voltage,

        [EnumMember(Value = "PointSize")]
        PointSize,

        [EnumMember(Value = "SheetSize")]
        SheetSize,

        [EnumMember(Value = "SheetCount")]
        SheetCount,

        [EnumMember(Value = "Pockets")]
        Pockets,

        [EnumMember(Value = "Inseam")]
        Inseam,

        [EnumMember(Value = "Bust")]
        Bust,

        [EnumMember(Value = "Chest")]
        Chest,

        [EnumMember(Value = "Waist")]
        Waist,

        [EnumMember(Value = "Hips")]
        Hips,

        [EnumMember(Value = "Cup")]
        Cup,

        [EnumMember(Value = "Rise")]
        Rise,

        [EnumMember(Value = "Neck")]
        Neck,

        [EnumMember(Value = "Thigh")]
        Thigh,

        [EnumMember(Value = "Shoulders")]
        Shoulders,

        [EnumMember(Value = "Sleeve")]
        Sleeve,

        /// <summary>
        /// DeviceSize is last at 24. Adding members after it keeps existing numbers, while
        /// inserting earlier renumbers every later member.
        /// </summary>
        [EnumMember(Value = "DeviceSize")]
        DeviceSize,
    }
}
