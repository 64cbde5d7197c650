internal class llttr { } // knot placeholder
