internal class rrtttt { } // knot placeholder
