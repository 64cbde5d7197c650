internal class tlrllr { } // knot placeholder
