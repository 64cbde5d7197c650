internal class ltrll { } // knot placeholder
