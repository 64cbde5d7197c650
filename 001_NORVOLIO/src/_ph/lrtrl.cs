internal class lrtrl { } // knot placeholder
