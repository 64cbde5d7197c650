using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

/// <summary>
/// Client of the v6 licence service (FoCalURL.lms2.juw): asks for the licence held under a serial
/// and registration name, optionally sending a new item list and machine code, and reads the
/// JSON reply.
/// </summary>
internal static class t
{
    /// <summary>l: a licence came back; t: the service holds none for these details; r: error, k.t says why.</summary>
    internal enum i { l, t, r }

    internal class j
    {
        public string l;
        public string t;
        public string ll;
        public string tl;
        public int rt;
        public List<string> lr;
        public string lt;
    }

    internal class k
    {
        public i l;
        public j r;
        public string t;
    }

    private static readonly HttpClient Http = new HttpClient();

    internal static async Task<k> l(string serial, string registrationName, List<string> items, string machineCode)
    {
        var request = new Dictionary<string, object> { ["serial"] = serial, ["name"] = registrationName, ["items"] = items, ["machineCode"] = machineCode };
        try
        {
            using (HttpResponseMessage response = await Http.PostAsync(NORVOLIO.FoCalURL.lms2.juw, new StringContent(JsonSerializer.Serialize(request), Encoding.UTF8, "application/json")))
            {
                if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    return new k { l = i.t };
                }
                string json = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    return new k { l = i.r, t = json };
                }
                return new k { l = i.l, r = JsonSerializer.Deserialize<j>(json, new JsonSerializerOptions { IncludeFields = true }) };
            }
        }
        catch (HttpRequestException e)
        {
            return new k { l = i.r, t = e.Message };
        }
    }
}
