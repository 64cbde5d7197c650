internal class lltrt { } // knot placeholder
