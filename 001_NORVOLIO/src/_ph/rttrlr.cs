internal class rttrlr { } // knot placeholder
