internal class trrlr { } // knot placeholder
