internal class tlrtlt { } // knot placeholder
