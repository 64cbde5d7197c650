using System.Collections.Generic;

/// <summary>
/// Licence update request (LUR): sends a licence back to the licence server with its new item
/// list and machine code; the reply is read like a licence information reply.
/// </summary>
internal class tl : NORVOLIO.LicenseRequest
{
    private readonly int licenceId;
    private readonly string registrationName;
    private readonly string licenceType;
    private readonly string licenceKey;
    private readonly List<string> registeredItems;
    private readonly string machineCode;

    public tl(int licenceId, string registrationName, string licenceType, string licenceKey, List<string> registeredItems, string machineCode)
    {
        this.licenceId = licenceId;
        this.registrationName = registrationName;
        this.licenceType = licenceType;
        this.licenceKey = licenceKey;
        this.registeredItems = registeredItems;
        this.machineCode = machineCode;
    }

    /// <summary>The encrypted query string for this request.</summary>
    public string l()
    {
        return Enc(string.Join("!", this.licenceId, this.registrationName, this.licenceType, this.licenceKey, string.Join(",", this.registeredItems), this.machineCode));
    }

    /// <summary>Decrypts and reads one reply line.</summary>
    public rt.aq r(string line)
    {
        return new rt.aq(ParseResponse(line));
    }
}
