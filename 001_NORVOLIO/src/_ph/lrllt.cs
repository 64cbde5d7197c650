internal class lrllt { } // knot placeholder
