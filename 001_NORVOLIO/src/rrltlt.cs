using System.Net.Http;
using System.Text.Json;
using ADSServer;
using NORVOLIO;
using NORVOLIO.Debugging;

/// <summary>
/// Client of the ADS server (FoCalURL.ads): asks for the subscription state and holds test data sets.
/// </summary>
internal class rrltlt
{
    private static readonly Logger log = LogManager.GetCurrentClassLogger();
    private static readonly Lazy<rrltlt> instance = new Lazy<rrltlt>(() => new rrltlt());
    private readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

    public static rrltlt l() => instance.Value;

    /// <summary>A test's data set as stored with its results.</summary>
    internal class aob
    {
        public object t;
    }

    /// <summary>The server's subscription states.</summary>
    internal enum aof
    {
        l,
        r,
        t,
        ll,
    }

    /// <summary>The subscription state: its state and the date it holds until.</summary>
    internal class aog
    {
        public DateTime r;
        public aof gfs;
    }

    /// <summary>
    /// Requests the subscription state on a worker thread and calls done with the server's answer,
    /// and the state when there is one.
    /// </summary>
    public void lrr(Action<ADSWeb.ActionResults, aog> done)
    {
        Task.Run(async () =>
        {
            ADSWeb.ActionResults result;
            aog state = null;
            string reply;
            try
            {
                reply = await http.GetStringAsync(FoCalURL.ads.AdsReq + "?req=state");
            }
            catch (Exception ex)
            {
                log.Error("ADS request failed: " + ex.Message);
                done(ADSWeb.ActionResults.NetworkError, null);
                return;
            }
            try
            {
                JsonElement root = JsonDocument.Parse(reply).RootElement;
                result = (ADSWeb.ActionResults)root.GetProperty("result").GetInt32();
                if (result == ADSWeb.ActionResults.OK)
                    state = new aog { gfs = (aof)root.GetProperty("state").GetInt32(), r = root.GetProperty("date").GetDateTime() };
            }
            catch (Exception ex)
            {
                log.Error("Invalid ADS reply: " + ex.Message);
                result = ADSWeb.ActionResults.InvalidResponseFromServer;
            }
            done(result, state);
        });
    }
}
