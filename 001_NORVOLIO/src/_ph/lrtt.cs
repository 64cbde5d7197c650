internal class lrtt { } // knot placeholder
