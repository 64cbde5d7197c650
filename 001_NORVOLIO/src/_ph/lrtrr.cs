internal class lrtrr { } // knot placeholder
