internal class ltlr { } // knot placeholder
