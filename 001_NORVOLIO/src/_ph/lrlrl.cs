internal class lrlrl { } // knot placeholder
