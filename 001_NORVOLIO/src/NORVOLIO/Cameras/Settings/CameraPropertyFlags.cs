namespace NORVOLIO.Cameras.Settings;

/// <summary>
/// The names some camera property tables (NikonZe2PropertyTable, NikonDslrPropertyTable,
/// MirrorlessCameraPropertyTable, ConformanceLevel2, MetaD600, CameraSettings) give the two flags of a property definition: when the property is
/// read or set (Setting.CaptureType) and whether it can be written (Setting.Access). Each name is
/// the flag the same property code has in the built tables (ttrrrt, tttltl and the others).
/// </summary>
internal static class CameraPropertyFlags
{
    internal static class PropertyKind
    {
        public const tltrlt Standard = tltrlt.l;
        public const tltrlt Session = tltrlt.r;
        public const tltrlt Remote = tltrlt.r;
        public const tltrlt Clock = tltrlt.t;
        public const tltrlt DateTime = tltrlt.t;
        public const tltrlt Text = tltrlt.ll;
        public const tltrlt Movie = tltrlt.lr;
        public const tltrlt FineTune = tltrlt.lt;
        public const tltrlt WbTune = tltrlt.lt;
        public const tltrlt ColorTempTune = tltrlt.rr;
        public const tltrlt ObjectInfo = tltrlt.rt;
        public const tltrlt Reset = tltrlt.tl;
    }

    internal static class PropertyCategory
    {
        public const tltrlt General = tltrlt.l;
        public const tltrlt Status = tltrlt.r;
        public const tltrlt DateTime = tltrlt.t;
        public const tltrlt Text = tltrlt.ll;
        public const tltrlt Movie = tltrlt.lr;
        public const tltrlt WhiteBalanceTune = tltrlt.lt;
        public const tltrlt ColorTemperatureTune = tltrlt.rr;
        public const tltrlt ObjectInfo = tltrlt.rt;
        public const tltrlt Action = tltrlt.tl;
    }

    internal static class PropertyFlags
    {
        public const tltrlt Standard = tltrlt.l;
        public const tltrlt Device = tltrlt.r;
        public const tltrlt DateTime = tltrlt.t;
        public const tltrlt Text = tltrlt.ll;
        public const tltrlt Movie = tltrlt.lr;
        public const tltrlt FineTune = tltrlt.lt;
        public const tltrlt ColorTemperatureTune = tltrlt.rr;
        public const tltrlt ObjectInfo = tltrlt.rt;
        public const tltrlt Reset = tltrlt.tl;
    }

    internal static class PropertyAccess
    {
        public const tltltl ReadWrite = tltltl.l;
        public const tltltl ReadOnly = tltltl.r;
        public const tltltl Conditional = tltltl.t;
        public const tltltl ReadWriteConditional = tltltl.t;
    }

    internal static class Category
    {
        public const tltrlt General = tltrlt.l;
        public const tltrlt Advanced = tltrlt.r;
        public const tltrlt DateTime = tltrlt.t;
        public const tltrlt Text = tltrlt.ll;
        public const tltrlt Movie = tltrlt.lr;
        public const tltrlt WbTune = tltrlt.lt;
        public const tltrlt WbColorTempTune = tltrlt.rr;
        public const tltrlt ObjectInfo = tltrlt.rt;
        public const tltrlt Reset = tltrlt.tl;
    }

    internal static class Availability
    {
        public const tltltl ReadWrite = tltltl.l;
        public const tltltl ReadOnly = tltltl.r;
        public const tltltl Conditional = tltltl.t;
    }

    internal static class SettingAccess
    {
        public const tltrlt DeviceProperty = tltrlt.l;
        public const tltrlt Extended = tltrlt.r;
        public const tltrlt DateTimeValue = tltrlt.t;
        public const tltrlt SetupData = tltrlt.ll;
        public const tltrlt MovieLiveView = tltrlt.lr;
        public const tltrlt FineTune = tltrlt.lt;
        public const tltrlt ColorTemperatureFineTune = tltrlt.rr;
        public const tltrlt ObjectInfo = tltrlt.rt;
        public const tltrlt Reset = tltrlt.tl;
    }

    internal static class SettingWriteMode
    {
        public const tltltl ReadWrite = tltltl.l;
        public const tltltl ReadOnly = tltltl.r;
        public const tltltl Restricted = tltltl.t;
    }
}
