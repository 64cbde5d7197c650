using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using NORVOLIO.FoCal.Core.UI3;
using Xunit;

public class UiMessageTests
{
    // The page's calls as the browser hands them to the core, and the core's answers as it runs them in the page.
    private static List<string> Exchange(params string[] calls)
    {
        TestPlatform.Start();
        var answers = new List<string>();
        var page = new JavascriptServer("test", js =>
        {
            string body = js.Substring("onCoreRx('".Length, js.Length - "onCoreRx('".Length - "');".Length);
            lock (answers) answers.Add(Encoding.UTF8.GetString(Convert.FromBase64String(body)));
        });
        _ = new UI(page);
        page.Resume();
        foreach (string call in calls)
            page.HandleMsgFromUI(call);
        for (int wait = 0; wait < 100 && answers.Count < calls.Length; wait++)
            Thread.Sleep(50);
        lock (answers) return answers.ToList();
    }

    [Fact]
    public void PageCallsReachTheAppControllerInOrderAndAnUnknownControllerAnswersAnError()
    {
        List<string> answers = Exchange(
            "{\"id\":\"setProp\",\"txnid\":1,\"data\":[0,9,null,\"layout=2\"]}",
            "{\"id\":\"getProp\",\"txnid\":2,\"data\":[0,9,null]}",
            "{\"id\":\"getProp\",\"txnid\":3,\"data\":[0,10,null]}",
            "{\"id\":\"action\",\"txnid\":4,\"data\":[99,6,null]}");

        Assert.Equal(4, answers.Count);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":1,\"status\":1,\"data\":\"layout=2\"}}", answers[0]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":2,\"status\":1,\"data\":\"layout=2\"}}", answers[1]);
        Assert.Equal("layout=2", trt.rl.lttr);
        Assert.Equal($"{{\"type\":1,\"data\":{{\"txnid\":3,\"status\":1,\"data\":{UI.HTTP_SERVE_PORT}}}}}", answers[2]);
        Assert.Equal("{\"type\":1,\"data\":{\"txnid\":4,\"status\":2,\"data\":\"Unknown UI controller: 99\"}}", answers[3]);
    }
}
