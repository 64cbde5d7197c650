namespace NORVOLIO.Cameras.SonyCameras;

/// <summary>
/// The Sony property table's names for the two flags of a property definition: when the property
/// is read or set (Setting.CaptureType) and whether it can be written (Setting.Access). Each name
/// is the flag the same entry of the other Sony table (ttrrrt) uses.
/// </summary>
internal static class SonyCameraFlags
{
    internal static class ReferencePropertyValuesFlags
    {
        public const tltrlt Display = tltrlt.l;
        public const tltrlt LiveView = tltrlt.r;
        public const tltrlt StandardSetter = tltrlt.t;
        public const tltrlt Weak = tltrlt.ll;
        public const tltrlt MovieShooting = tltrlt.lr;
        public const tltrlt LiveViewSetter = tltrlt.lt;
        public const tltrlt LiveViewSetterValues = tltrlt.rr;
        public const tltrlt ObjectsPropertyValue = tltrlt.rt;
        public const tltrlt SetterOnly = tltrlt.tl;
    }

    internal static class PropertyValuesEvaluationFlags
    {
        public const tltltl Default = tltltl.l;
        public const tltltl Display = tltltl.r;
        public const tltltl Landscape = tltltl.t;
    }
}
