global using DeviceMgr = lllrtrt;
global using NikonDeviceInfo = lllrtrt;
/// <summary>
/// This is a record of a detected device. l is the device handle, r the model name, t the port, lt
/// the uid and ll the MTP link. lr starts null.
/// </summary>
internal class lllrtrt {
    public object l;
    public string r;
    public string t;
    public NORVOLIO.MTP.IMTP ll;
    public string lr;
    public string lt;
    public bool rl;

    public lllrtrt(object device, string name, string port, string uid, NORVOLIO.MTP.IMTP mtp) {
        this.l = device;
        this.r = name;
        this.t = port;
        this.lt = uid;
        this.ll = mtp;
        this.lr = null;
    }

    public override bool Equals(object obj) {
        lllrtrt other = obj as lllrtrt;
        if (other == null) {
            return false;
        }

        // If only one side of a pair is null, that pair still counts as equal, because the flag
        // keeps its initial value of true. lt and rl are not compared.
        bool sameDevice = true;
        if (other.l == null && this.l == null) {
            sameDevice = true;
        } else if (other.l != null && this.l != null) {
            sameDevice = this.l.Equals(other.l);
        }

        bool sameName = this.r == other.r;
        bool samePort = true;
        if (other.t == null && this.t == null) {
            samePort = true;
        } else if (other.t != null && this.t != null) {
            samePort = this.t.Equals(other.t);
        }

        bool sameMtp = true;
        if (other.ll == null && this.ll == null) {
            sameMtp = true;
        } else if (other.ll != null && this.ll != null) {
            sameMtp = this.ll.Equals((object)other.ll);
        }

        bool sameSerial = true;
        if (other.lr == null && this.lr == null) {
            sameSerial = true;
        } else if (other.lr != null && this.lr != null) {
            sameSerial = this.lr.Equals(other.lr);
        }

        return sameDevice & sameName & samePort & sameMtp & sameSerial;
    }

    public override int GetHashCode() {
        // This throws when l, r, t, ll or lt is null. It hashes lt, which Equals does not compare,
        // so two equal records with different uids get different hashes.
        return ((((17 * 31 + this.l.GetHashCode()) * 31 + this.r.GetHashCode()) * 31 + this.t.GetHashCode()) * 31 + this.ll.GetHashCode()) * 31 + this.lt.GetHashCode();
    }

    public override string ToString() {
        return $"{{{this.r},sn={this.lr},lluid={this.lt},port={this.t}}}";
    }
}
