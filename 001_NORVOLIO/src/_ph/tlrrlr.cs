internal class tlrrlr { } // knot placeholder
