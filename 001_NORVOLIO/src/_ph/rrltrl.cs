internal class rrltrl { } // knot placeholder
