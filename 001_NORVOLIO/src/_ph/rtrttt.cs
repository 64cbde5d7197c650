internal class rtrttt { } // knot placeholder
