internal class lrlrr { } // knot placeholder
