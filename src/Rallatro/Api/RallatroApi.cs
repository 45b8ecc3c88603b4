namespace Rallatro.Api {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class GetNodeListResponseParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("nodes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Node> Nodes { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("measurePoints", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MeasurePoint> MeasurePoints { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("servicemen", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<PublicAccount> Servicemen { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("serviceCompanies", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ServiceCompany> ServiceCompanies { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("customers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Customer> Customers { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("suppliers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Supplier> Suppliers { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeSuppliers", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<NodeSupplier> NodeSuppliers { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("signaling", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<NodeSignaling> Signaling { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("territories", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Territory> Territories { get; set; }
    
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class ServerInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Type { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("build", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Build { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("version", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Version { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fullVersion", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullVersion { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("serverTime", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset ServerTime { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("osDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OsDescription { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class LicenseInformation
    {
        [Newtonsoft.Json.JsonPropertyAttribute("licenseType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RallatroLicenseType LicenseType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("licenseNumber", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LicenseNumber { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeLicenseCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int NodeLicenseCount { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("communalPollLicenseCount", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CommunalPollLicenseCount { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("expireDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset ExpireDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("subscriptionExpireDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset SubscriptionExpireDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("activationDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset ActivationDate { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeUsed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int NodeUsed { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("communalPollUsed", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CommunalPollUsed { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("owner", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Owner { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class TimeZoneInformation
    {
        [Newtonsoft.Json.JsonPropertyAttribute("offset", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Offset { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class SystemParametersGui
    {
        [Newtonsoft.Json.JsonPropertyAttribute("systems", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SystemType Systems { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("enableCommunal", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EnableCommunal { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("enableHolidaySkin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EnableHolidaySkin { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("enableDataTableUserSetting", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool EnableDataTableUserSetting { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteTitle", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SiteTitle { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("siteDescription", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SiteDescription { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("logoFileName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LogoFileName { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("loginLogoFileName", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LoginLogoFileName { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class LoginExtraInfo
    {
        [Newtonsoft.Json.JsonPropertyAttribute("license", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public LicenseInformation License { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("timeZones", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<TimeZoneInformation> TimeZones { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("localTimeZoneOffset", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int LocalTimeZoneOffset { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("defaultTerritory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Territory DefaultTerritory { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("guiParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SystemParametersGui GuiParameters { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class TerritoryOutdoorTemperature
    {
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("value", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public float Value { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class EntityChangedNotifyParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("entityType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EntityType EntityType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("entityId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int EntityId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("operation", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EntityOperationType Operation { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("entity", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Entity { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("additionalData", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AdditionalData { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class NotificationParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("entityId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int EntityId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("entityType", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EntityType EntityType { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("jsonData", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string JsonData { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class CurrentConsumptionDataRead
    {
        [Newtonsoft.Json.JsonPropertyAttribute("measurePointId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MeasurePointId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("consumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MeasurePointDataConsumptionRecord Consumption { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class MapObjectAppearance
    {
        [Newtonsoft.Json.JsonPropertyAttribute("mapObjectId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MapObjectId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MapObjectAppearanceType Type { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("borderColor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BorderColor { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("borderWidth", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BorderWidth { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fillColor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int FillColor { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("textVAlignment", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int TextVAlignment { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("textHAlignment", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int TextHAlignment { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fontColor", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int FontColor { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fontSize", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public float FontSize { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fontFamily", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FontFamily { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("fontStyle", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int FontStyle { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("visible", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Visible { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class MapObject
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Id { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("mapId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MapId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("type", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MapObjectType Type { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("measurePointId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MeasurePointId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("x", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int X { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("y", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Y { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dX", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DX { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("dY", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DY { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("text", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Text { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("tag", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Tag { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("image", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Image { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("parameter", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Parameter { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("locked", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Locked { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("zOrder", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ZOrder { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("nodeSignalingId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int NodeSignalingId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("appearances", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MapObjectAppearance> Appearances { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class GetMapObjectsResponseParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("title", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Title { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("isPublic", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPublic { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("allMapImages", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int> AllMapImages { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("mapObjects", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MapObject> MapObjects { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("appearance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MapObjectAppearance> Appearance { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class GetMapImageLengthResponseParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("imageLength", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ImageLength { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class GetMapImageResponseParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("image", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public byte[] Image { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "10.2.1.0 (Newtonsoft.Json v12.0.0.0)")]
    public class GetMapRequestParameters
    {
        [Newtonsoft.Json.JsonPropertyAttribute("action", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverterAttribute(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GetMapAction Action { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("mapId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MapId { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("imageChecksum", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ImageChecksum { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("imageOffset", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ImageOffset { get; set; }
    
        [Newtonsoft.Json.JsonPropertyAttribute("imageLength", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ImageLength { get; set; }

    }
}
