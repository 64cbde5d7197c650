/*
 * Gives each supported Canon body its own subclass of CanonCamera, which only forwards the
 * connection and a fixed model string to the base constructor. The global aliases let the rest of
 * the project use the five EOS classes under short names; the numbered D models get none.
 */
global using lltrtrt = NORVOLIO.FoCal.Core.X.Models.Canon.CanonEosM;
global using lltrttl = NORVOLIO.FoCal.Core.X.Models.Canon.CanonEosR;
global using lltrttr = NORVOLIO.FoCal.Core.X.Models.Canon.CanonEosR5;
global using lltrttt = NORVOLIO.FoCal.Core.X.Models.Canon.CanonEosR6;
global using llttlll = NORVOLIO.FoCal.Core.X.Models.Canon.CanonEosRP;
namespace NORVOLIO.FoCal.Core.X.Models.Canon
{
    /// <summary>
    /// The classes run in ordinal order of their model strings, which is why 1000D comes before
    /// 100D and 600D before 60D.
    /// </summary>
    internal class Canon1000D : CanonCamera
    {
        /// <summary>
        /// The connection object goes to the base as received; no subclass keeps its own copy or
        /// adds any member.
        /// </summary>
        public Canon1000D( lllrtrt connection ) : base( connection, "1000D" ) { }
    }

    internal class Canon100D : CanonCamera
    {
        public Canon100D( lllrtrt connection ) : base( connection, "100D" ) { }
    }

    internal class Canon1100D : CanonCamera
    {
        public Canon1100D( lllrtrt connection ) : base( connection, "1100D" ) { }
    }

    internal class Canon1200D : CanonCamera
    {
        public Canon1200D( lllrtrt connection ) : base( connection, "1200D" ) { }
    }

    internal class Canon1300D : CanonCamera
    {
        public Canon1300D( lllrtrt connection ) : base( connection, "1300D" ) { }
    }

    /// <summary>
    /// 2000D sits between 1300D and 200D because the comparison is character by character and '0'
    /// sorts before 'D'.
    /// </summary>
    internal class Canon2000D : CanonCamera
    {
        public Canon2000D( lllrtrt connection ) : base( connection, "2000D" ) { }
    }

    internal class Canon200D : CanonCamera
    {
        public Canon200D( lllrtrt connection ) : base( connection, "200D" ) { }
    }

    internal class Canon250D : CanonCamera
    {
        public Canon250D( lllrtrt connection ) : base( connection, "250D" ) { }
    }

    internal class Canon4000D : CanonCamera
    {
        public Canon4000D( lllrtrt connection ) : base( connection, "4000D" ) { }
    }

    internal class Canon400D : CanonCamera
    {
        public Canon400D( lllrtrt connection ) : base( connection, "400D" ) { }
    }

    internal class Canon450D : CanonCamera
    {
        public Canon450D( lllrtrt connection ) : base( connection, "450D" ) { }
    }

    internal class Canon500D : CanonCamera
    {
        public Canon500D( lllrtrt connection ) : base( connection, "500D" ) { }
    }

    internal class Canon550D : CanonCamera
    {
        public Canon550D( lllrtrt connection ) : base( connection, "550D" ) { }
    }

    internal class Canon600D : CanonCamera
    {
        public Canon600D( lllrtrt connection ) : base( connection, "600D" ) { }
    }

    internal class Canon60D : CanonCamera
    {
        public Canon60D( lllrtrt connection ) : base( connection, "60D" ) { }
    }

    internal class Canon650D : CanonCamera
    {
        public Canon650D( lllrtrt connection ) : base( connection, "650D" ) { }
    }

    internal class Canon700D : CanonCamera
    {
        public Canon700D( lllrtrt connection ) : base( connection, "700D" ) { }
    }

    internal class Canon750D : CanonCamera
    {
        public Canon750D( lllrtrt connection ) : base( connection, "750D" ) { }
    }

    internal class Canon760D : CanonCamera
    {
        public Canon760D( lllrtrt connection ) : base( connection, "760D" ) { }
    }

    internal class Canon77D : CanonCamera
    {
        public Canon77D( lllrtrt connection ) : base( connection, "77D" ) { }
    }

    internal class Canon800D : CanonCamera
    {
        public Canon800D( lllrtrt connection ) : base( connection, "800D" ) { }
    }

    /// <summary>
    /// The EOS model strings are written without spaces, for example EOSM and EOSR5.
    /// </summary>
    internal class CanonEosM : CanonCamera
    {
        public CanonEosM( lllrtrt connection ) : base( connection, "EOSM" ) { }
    }

    /// <summary>
    /// CanonEosR is reached elsewhere through the alias lltrttl, and each of the other EOS classes
    /// has its own alias in the same way.
    /// </summary>
    internal class CanonEosR : CanonCamera
    {
        public CanonEosR( lllrtrt connection ) : base( connection, "EOSR" ) { }
    }

    internal class CanonEosR5 : CanonCamera
    {
        public CanonEosR5( lllrtrt connection ) : base( connection, "EOSR5" ) { }
    }

    internal class CanonEosR6 : CanonCamera
    {
        public CanonEosR6( lllrtrt connection ) : base( connection, "EOSR6" ) { }
    }

    /// <summary>
    /// EOSRP comes after EOSR6 because 'P' sorts after '6' in ordinal order.
    /// </summary>
    internal class CanonEosRP : CanonCamera
    {
        public CanonEosRP( lllrtrt connection ) : base( connection, "EOSRP" ) { }
    }
}
