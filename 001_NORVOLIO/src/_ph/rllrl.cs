internal class rllrl { } // knot placeholder
