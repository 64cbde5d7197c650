internal class tlrtrr { } // knot placeholder
