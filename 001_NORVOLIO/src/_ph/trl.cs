internal class trl { } // knot placeholder
