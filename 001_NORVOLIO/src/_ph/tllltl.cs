internal class tllltl { } // knot placeholder
