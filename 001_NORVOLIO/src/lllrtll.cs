internal class lllrtll : trtrrr {
    public trtrrt[] trtll() {
        throw new System.NotSupportedException();
    }

    public trtrrt trrtr() {
        throw new System.NotSupportedException();
    }

    public ttlllr trtlr() {
        return ttlllr.r;
    }

    public void trrtt(trtrrt value) {
        throw new System.NotSupportedException();
    }
}
