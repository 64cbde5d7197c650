/*
 * Turns raw camera property values into display text, with one small class per property code from
 * lltlltt, each passing its code to the lltlllr base. tttrt formats the current value tl and ttttl
 * formats the list lrr. The enum-backed classes convert a raw number with a CameraValueTable
 * converter and look up its name through the converter class's static GetDisplayName. The numeric
 * ones format a converted number or write the raw value as hex. Classes that do not override
 * ttttl, and CanonValueProperty, which overrides nothing, take the base behaviour.
 */
global using lltrllr = NORVOLIO.FoCal.Core.X.Models.Canon.CanonNumericProperty;
global using lltlrtt = NORVOLIO.FoCal.Core.X.Models.Canon.CanonAeModeProperty;
global using lltltll = NORVOLIO.FoCal.Core.X.Models.Canon.CanonApertureProperty;
global using lltltlr = NORVOLIO.FoCal.Core.X.Models.Canon.CanonDriveModeProperty;
global using lltltlt = NORVOLIO.FoCal.Core.X.Models.Canon.CanonExposureCompensationProperty;
global using lltltrl = NORVOLIO.FoCal.Core.X.Models.Canon.CanonSelectionProperty;
global using lltltrr = NORVOLIO.FoCal.Core.X.Models.Canon.CanonHexProperty;
global using lltltrt = NORVOLIO.FoCal.Core.X.Models.Canon.CanonIsoProperty;
global using lltlttl = NORVOLIO.FoCal.Core.X.Models.Canon.CanonMeteringModeProperty;
global using lltlttr = NORVOLIO.FoCal.Core.X.Models.Canon.CanonModeListProperty;
global using lltlttt = NORVOLIO.FoCal.Core.X.Models.Canon.CanonModelIdProperty;
global using lltrlll = NORVOLIO.FoCal.Core.X.Models.Canon.CanonValueProperty;
using System.Collections.Generic;
namespace NORVOLIO.FoCal.Core.X.Models.Canon
{
    internal class CanonModeListProperty : lltlllr
    {
        /// <summary>
        /// PropertyCode repeats the code given to the base, so other code can read it without an
        /// instance; only the first six classes here declare one.
        /// </summary>
        public const lltlltt PropertyCode = lltlltt.lrrl;
        public CanonModeListProperty() : base( lltlltt.lrrl ) { }
        public override string tttrt()
        {
            // A new converter is created on every call; ToValue maps the raw tl to a tltllr.ltr
            // member, and GetDisplayName then gives that member's text.
            CameraValueTable<tltllr.ltr> converter = new tltrrt();
            return tltrrt.GetDisplayName( converter.ToValue( tl ) );
        }
        public override string[] ttttl()
        {
            var converter = new tltrrt();
            List<tltllr.ltr> values = converter.ToValues( lrr );
            // The array has one entry per converted value, in the same order, so its length
            // follows values.Count rather than the length of lrr.
            string[] names = new string[ values.Count ];
            for( int i = 0; i < values.Count; i++ )
            {
                names[ i ] = tltrrt.GetDisplayName( values[ i ] );
            }
            return names;
        }
    }

    internal class CanonDriveModeProperty : lltlllr
    {
        public const lltlltt PropertyCode = lltlltt.lt;
        public CanonDriveModeProperty() : base( lltlltt.lt ) { }
        public override string tttrt()
        {
            // Same pattern as the mode list, but with the tltrtt converter and
            // tltllr.PropertyIndex values.
            CameraValueTable<tltllr.PropertyIndex> converter = new tltrtt();
            return tltrtt.GetDisplayName( converter.ToValue( tl ) );
        }
        public override string[] ttttl()
        {
            var converter = new tltrtt();
            List<tltllr.PropertyIndex> values = converter.ToValues( lrr );
            string[] names = new string[ values.Count ];
            for( int i = 0; i < values.Count; i++ )
            {
                names[ i ] = tltrtt.GetDisplayName( values[ i ] );
            }
            return names;
        }
    }

    internal class CanonSelectionProperty : lltlllr
    {
        public const lltlltt PropertyCode = lltlltt.rr;
        public CanonSelectionProperty() : base( lltlltt.rr ) { }
        public override string tttrt()
        {
            CameraValueTable<tltllr.rll> converter = new tltrtl();
            return tltrtl.GetDisplayName( converter.ToValue( tl ) );
        }
        public override string[] ttttl()
        {
            var converter = new tltrtl();
            List<tltllr.rll> values = converter.ToValues( lrr );
            string[] names = new string[ values.Count ];
            for( int i = 0; i < values.Count; i++ )
            {
                names[ i ] = tltrtl.GetDisplayName( values[ i ] );
            }
            return names;
        }
    }

    internal class CanonHexProperty : lltlllr
    {
        public const lltlltt PropertyCode = lltlltt.rlllr;
        public CanonHexProperty() : base( lltlltt.rlllr ) { }
        public override string tttrt()
        {
            // X8 writes eight upper-case hex digits padded with leading zeros, so 255 becomes
            // 000000FF; there is no ttttl override, so lists come from the base.
            return tl.ToString( "X8" );
        }
    }

    internal class CanonMeteringModeProperty : lltlllr
    {
        public const lltlltt PropertyCode = lltlltt.rl;
        public CanonMeteringModeProperty() : base( lltlltt.rl ) { }
        public override string tttrt()
        {
            CameraValueTable<tltllr.MeteringModes> converter = new tlttrr();
            return tlttrr.GetDisplayName( converter.ToValue( tl ) );
        }
        public override string[] ttttl()
        {
            var converter = new tlttrr();
            List<tltllr.MeteringModes> values = converter.ToValues( lrr );
            string[] names = new string[ values.Count ];
            for( int i = 0; i < values.Count; i++ )
            {
                names[ i ] = tlttrr.GetDisplayName( values[ i ] );
            }
            return names;
        }
    }

    internal class CanonNumericProperty : lltlllr
    {
        public const lltlltt PropertyCode = lltlltt.r;
        public CanonNumericProperty() : base( lltlltt.r ) { }
        public override string tttrt()
        {
            var converter = new tlttrt();
            // This converter yields a double rather than an enum member, and rlttttt.r.r turns
            // that number into the text.
            return rlttttt.r.r( converter.ToValue( tl ) );
        }
        public override string[] ttttl()
        {
            var converter = new tlttrt();
            // Each double in the list goes through the same formatter as the single value, so list
            // entries and the current value read alike.
            List<double> values = converter.ToValues( lrr );
            string[] names = new string[ values.Count ];
            for( int i = 0; i < values.Count; i++ )
            {
                names[ i ] = rlttttt.r.r( values[ i ] );
            }
            return names;
        }
    }

    /// <summary>
    /// The classes below hold the other codes of the property table (llrttlr), one code each; the
    /// table's classes follow the order of these names.
    /// </summary>
    internal class CanonAeModeProperty : lltlllr
    {
        /// <summary>
        /// Uses the same tltrrt converter as CanonModeListProperty but has no ttttl override, so
        /// only the current value is named this way.
        /// </summary>
        public CanonAeModeProperty() : base( lltlltt.lr ) { }
        public override string tttrt()
        {
            CameraValueTable<tltllr.ltr> converter = new tltrrt();
            return tltrrt.GetDisplayName( converter.ToValue( tl ) );
        }
    }

    internal class CanonApertureProperty : lltlllr
    {
        public CanonApertureProperty() : base( lltlltt.l ) { }
        /// <summary>
        /// Each expression-bodied override below builds a new converter on every call and hands the
        /// converted value to its formatter; none of these classes overrides ttttl.
        /// </summary>
        public override string tttrt() => rlttllt.r.r( new tltrtr().ToValue( tl ) );
    }

    internal class CanonExposureCompensationProperty : lltlllr
    {
        public CanonExposureCompensationProperty() : base( lltlltt.ll ) { }
        public override string tttrt() => rlttrll.rl.r( new tlttlt().ToValue( tl ) );
    }

    internal class CanonIsoProperty : lltlllr
    {
        public CanonIsoProperty() : base( lltlltt.t ) { }
        public override string tttrt() => rlttrtr.r.r( new tlttrl().ToValue( tl ) );
    }

    internal class CanonModelIdProperty : lltlllr
    {
        public CanonModelIdProperty() : base( lltlltt.rll ) { }
        /// <summary>
        /// Gives the same eight-digit upper-case hex text as CanonHexProperty, under a different
        /// code.
        /// </summary>
        public override string tttrt() => tl.ToString( "X8" );
    }

    internal class CanonValueProperty : lltlllr
    {
        /// <summary>
        /// With no overrides, both the single text and the list come from the lltlllr base.
        /// </summary>
        public CanonValueProperty() : base( lltlltt.rlttt ) { }
    }
}
