internal class rttltl { } // knot placeholder
