using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Licence information request (LIR): asks the licence server for the licence held under a serial
/// and registration name, and reads the server's one-line reply into an <see cref="aq"/>.
/// </summary>
internal class rt : NORVOLIO.LicenseRequest
{
    public enum ap
    {
        lr = 1,
    }

    private readonly ap type;
    private readonly string serial;
    private readonly string registrationName;

    public rt(ap type, string serial, string registrationName)
    {
        this.type = type;
        this.serial = serial;
        this.registrationName = registrationName;
    }

    /// <summary>The encrypted query string for this request.</summary>
    public string l()
    {
        return Enc(string.Join("!", (int)this.type, this.serial, this.registrationName));
    }

    /// <summary>Decrypts and reads one reply line.</summary>
    public aq r(string line)
    {
        return new aq(ParseResponse(line));
    }

    /// <summary>
    /// The licence as the server holds it; l is the server's error text (empty when the reply
    /// carries a licence).
    /// </summary>
    internal class aq
    {
        public string l;
        public int r;
        public string rl;
        public string ll;
        public string t;
        public string tl;
        public List<string> lr;
        public string lt;
        public string rr;
        public string rt;

        public aq(string response)
        {
            if (response.StartsWith("ERROR=", StringComparison.Ordinal))
            {
                this.l = response.Substring(6);
                return;
            }

            string[] toks = response.Split('!');
            if (toks.Length != 9)
            {
                throw new Exception("Invalid response from the License Server (Code=601)");
            }

            this.r = int.Parse(toks[0]);
            this.rl = toks[1];
            this.ll = toks[2];
            this.t = toks[3];
            this.tl = toks[4];
            this.lr = toks[5].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
            this.lt = toks[6];
            this.rr = toks[7];
            this.rt = toks[8];
        }
    }
}
