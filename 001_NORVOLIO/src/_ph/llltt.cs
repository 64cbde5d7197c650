internal class llltt { } // knot placeholder
