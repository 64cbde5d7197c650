internal class rttlrl { } // knot placeholder
