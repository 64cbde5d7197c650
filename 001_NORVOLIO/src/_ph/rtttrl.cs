internal class rtttrl { } // knot placeholder
