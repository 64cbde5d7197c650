internal class lllrrlr { } // knot placeholder
