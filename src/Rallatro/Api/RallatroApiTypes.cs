// Written by hand in the form of the generated files beside it, with only the members that the
// API's other files and ImportStatReport use.

namespace Rallatro.Api
{
    using System = global::System;

    /// <summary>
    /// One entry of GetMeasurePointsResponseParameters.MeasurePoints. Newtonsoft.Json ignores
    /// members the JSON has but this type does not declare, so only these three are kept.
    /// </summary>
    public class MeasurePoint
    {
        /// <summary>
        /// Required.DisallowNull lets the member be absent from the JSON but never null. Since int
        /// is a value type, an absent id reads as 0, and a written object always carries its id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable with Required.Default, so a point with no device reads as null.
        /// NullValueHandling.Ignore leaves a null DeviceId out of any JSON written from this
        /// object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deviceId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DeviceId { get; set; }

        [Newtonsoft.Json.JsonProperty("fullTitle", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullTitle { get; set; }
    }

    /// <summary>
    /// Account in the answer of GetCurrentLoginV1Async, of which only DisplayName is kept.
    /// </summary>
    public class PublicAccount
    {
        [Newtonsoft.Json.JsonProperty("displayName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// One device from the measure points list. Id is the number EquipmentClient.GetEquipmentAsync
    /// takes in its URL.
    /// </summary>
    public class Equipment
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }

        /// <summary>
        /// A plain int with DisallowNull, so an answer without it reads as 0, which a caller cannot
        /// tell from a real model id of 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("equipmentModelId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int EquipmentModelId { get; set; }

        [Newtonsoft.Json.JsonProperty("serialNumber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// One channel binding from GetEquipmentAsync, naming the measure point that receives the
    /// channel's data.
    /// </summary>
    public class EquipmentChannelBind
    {
        [Newtonsoft.Json.JsonProperty("measurePointId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MeasurePointId { get; set; }

        /// <summary>
        /// Both members are ints that read as 0 when absent, so a binding missing HeatLeadIn looks
        /// like one for lead-in 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("heatLeadIn", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int HeatLeadIn { get; set; }
    }

    /// <summary>
    /// One named reading of a record. StringEnumConverter writes DataParameter as its text, such as
    /// Q_delta, never as its number.
    /// </summary>
    public class DataParameterValue
    {
        [Newtonsoft.Json.JsonProperty("dataParameter", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DataParameter DataParameter { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double Value { get; set; }
    }

    /// <summary>
    /// A day's consumption row. MeasurePointDataTotalsRecord has the same members but is a separate
    /// type, so each list of the save request keeps its own element type.
    /// </summary>
    public class MeasurePointDataConsumptionRecord
    {
        [Newtonsoft.Json.JsonProperty("dateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime DateTime { get; set; }

        /// <summary>
        /// May be absent or null in read JSON; a null collection is left out when written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("values", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DataParameterValue> Values { get; set; }
    }

    public class MeasurePointDataTotalsRecord
    {
        [Newtonsoft.Json.JsonProperty("dateTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime DateTime { get; set; }

        [Newtonsoft.Json.JsonProperty("values", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DataParameterValue> Values { get; set; }
    }

    public class UnitOfMeasurementObject
    {
        [Newtonsoft.Json.JsonProperty("category", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DataParameterCategory Category { get; set; }

        [Newtonsoft.Json.JsonProperty("unit", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Unit Unit { get; set; }
    }

    /// <summary>
    /// DataType and PressureType each have a single member at 0, so even an unset property is
    /// written as the text Day or Gauge.
    /// </summary>
    public class SaveConsumptionParameters
    {
        [Newtonsoft.Json.JsonProperty("dataType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DeviceDataType DataType { get; set; }

        [Newtonsoft.Json.JsonProperty("pressureType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PressureType PressureType { get; set; }

        /// <summary>
        /// Starts as an empty list so records can be added without creating it first. An empty list
        /// is still written as [], because only null is omitted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MeasurePointDataConsumptionRecord> Consumption { get; set; } = new System.Collections.Generic.List<MeasurePointDataConsumptionRecord>();
    }

    /// <summary>
    /// Body of SaveDataAsync. Totals or UnitsOfMeasurement left null are dropped from the request
    /// rather than sent as null.
    /// </summary>
    public class SaveDataRequestParams
    {
        [Newtonsoft.Json.JsonProperty("consumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SaveConsumptionParameters Consumption { get; set; }

        [Newtonsoft.Json.JsonProperty("totals", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MeasurePointDataTotalsRecord> Totals { get; set; }

        /// <summary>
        /// Each entry gives the unit for one category of values in the consumption and totals
        /// records.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unitsOfMeasurement", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<UnitOfMeasurementObject> UnitsOfMeasurement { get; set; }
    }

    /// <summary>
    /// Body of LoginPlainAsync, written with these three JSON names.
    /// </summary>
    public class AuthenticatePlainRequestParameters
    {
        [Newtonsoft.Json.JsonProperty("application", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Application { get; set; }

        [Newtonsoft.Json.JsonProperty("login", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Login { get; set; }

        [Newtonsoft.Json.JsonProperty("password", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }
    }

    /// <summary>
    /// Token that LoginPlainAsync returns. Later requests carry it in the HttpClient's Bearer
    /// Authorization header.
    /// </summary>
    public class AuthenticateResponseParameters
    {
        [Newtonsoft.Json.JsonProperty("token", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Token { get; set; }
    }

    public class GetCurrentLoginResponseParameters
    {
        [Newtonsoft.Json.JsonProperty("account", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PublicAccount Account { get; set; }
    }

    /// <summary>
    /// Both lists use Required.Default, so either can be null when the server leaves it out, and
    /// readers must check before enumerating.
    /// </summary>
    public class GetMeasurePointsResponseParameters
    {
        [Newtonsoft.Json.JsonProperty("measurePoints", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MeasurePoint> MeasurePoints { get; set; }

        [Newtonsoft.Json.JsonProperty("equipment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Equipment> Equipment { get; set; }
    }

    public class GetEquipmentResponseParameters
    {
        /// <summary>
        /// Null when the answer has no channelBind member.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channelBind", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<EquipmentChannelBind> ChannelBind { get; set; }
    }

    /// <summary>
    /// These types have no members, so JSON read into them keeps nothing.
    /// </summary>
    public class Node
    {
    }

    public class ServiceCompany
    {
    }

    public class Customer
    {
    }

    public class Supplier
    {
    }

    public class NodeSupplier
    {
    }

    public class NodeSignaling
    {
    }

    public class Territory
    {
    }

    /// <summary>
    /// Each EnumMember text equals its member name, so StringEnumConverter and ToString give the
    /// same text. None, 0, is also the value of any Unit left unset, and ParserTests expect it for
    /// a header whose unit is not recognised.
    /// </summary>
    public enum Unit
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"GigaCalorie")]
        GigaCalorie = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Ton")]
        Ton = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"CelsiusDegree")]
        CelsiusDegree = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"MegaPascal")]
        MegaPascal = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"Hour")]
        Hour = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"CubicMeter")]
        CubicMeter = 6,
    }

    /// <summary>
    /// Read and written as text through StringEnumConverter, so the explicit numbers matter only
    /// inside the code.
    /// </summary>
    public enum DataParameter
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Q")]
        Q = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Q_in")]
        Q_in = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Q_out")]
        Q_out = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Q_delta")]
        Q_delta = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"M_in")]
        M_in = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"M_out")]
        M_out = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"M_delta")]
        M_delta = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"V_in")]
        V_in = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"V_out")]
        V_out = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"V_delta")]
        V_delta = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"T_in")]
        T_in = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"T_out")]
        T_out = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"T_cw")]
        T_cw = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"P_in")]
        P_in = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"P_out")]
        P_out = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"P_cw")]
        P_cw = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"NormalOperationDuration")]
        NormalOperationDuration = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"IncidentDuration")]
        IncidentDuration = 17,
    }

    /// <summary>
    /// None, 0, is what an unset Category holds.
    /// </summary>
    public enum DataParameterCategory
    {
        [System.Runtime.Serialization.EnumMember(Value = @"None")]
        None = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Pressure")]
        Pressure = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Heat")]
        Heat = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Mass")]
        Mass = 3,
    }

    public enum DeviceDataType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Day")]
        Day = 0,
    }

    public enum PressureType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Gauge")]
        Gauge = 0,
    }

    /// <summary>
    /// Interpolated into the save URL by ToString, which gives the member name, the same text as
    /// the EnumMember value.
    /// </summary>
    public enum ElectricDataKind
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Raw")]
        Raw = 0,
    }

    /// <summary>
    /// Interpolated into the measure points URL the same way, giving the member name.
    /// </summary>
    public enum MeasurePointType
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Regular")]
        Regular = 0,
    }

    /// <summary>
    /// These enums have no named values, so their only value without a cast is the default 0.
    /// </summary>
    public enum RallatroLicenseType
    {
    }

    public enum SystemType
    {
    }

    public enum EntityType
    {
    }

    public enum EntityOperationType
    {
    }

    public enum MapObjectAppearanceType
    {
    }

    public enum MapObjectType
    {
    }

    public enum GetMapAction
    {
    }
}
