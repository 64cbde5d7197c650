internal class tlltrt { } // knot placeholder
