internal class ik { } // knot placeholder
