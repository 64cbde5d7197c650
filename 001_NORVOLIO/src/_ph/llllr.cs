internal class llllr { } // knot placeholder
