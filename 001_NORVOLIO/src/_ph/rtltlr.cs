internal class rtltlr { } // knot placeholder
