internal class rrrtrl { } // knot placeholder
