internal class tllltr { } // knot placeholder
