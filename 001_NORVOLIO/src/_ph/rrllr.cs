internal class rrllr { } // knot placeholder
