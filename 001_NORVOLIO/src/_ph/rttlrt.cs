internal class rttlrt { } // knot placeholder
