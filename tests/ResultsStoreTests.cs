using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using NORVOLIO.FoCal.Core;
using NORVOLIO.FoCal.Core.Collector.Core;
using Xunit;

public class ResultsStoreTests
{
    [Fact]
    public void ExportedCsvRowStartingWithAnEmptyCellKeepsEveryValueInItsColumn()
    {
        var row = new rltrtr { "", "2.8", "85" };
        using (var writer = new rltrtt(new MemoryStream()))
            writer.r(row);

        Assert.Equal(",2.8,85", row.r);
    }

    [Fact]
    public void MultiTestDataWith256ShotGroupsReadsBackEveryGroup()
    {
        var saved = new NORVOLIO.CentresAnnotation { Values = new List<float> { 2.8f } };
        for (int group = 1; group <= 256; group++)
            saved.Points[group] = new List<TestPointEntry>();

        var read = new NORVOLIO.CentresAnnotation();
        read.tll(saved.rtt());

        Assert.Equal(256, read.Points.Count);
    }

    [Fact]
    public void CameraAliasNotesAndRetiredFlagSavedSeparatelyAreAllFoundByTheHistoryManageLookup()
    {
        string path = Path.Combine(Path.GetTempPath(), "norvolio-results-" + Guid.NewGuid().ToString("N") + ".db");
        using (var connection = new SqliteConnection("Data Source=" + path))
        {
            connection.Open();
            rrltr.lt(connection);
        }
        var store = new rrrlr(path, false);

        store.rllt("NZ7", "0031234", "Studio Z7");
        store.rlrl("NZ7", "0031234", "AF +3 at 85mm");
        store.rltr(new[] { ("NZ7", "0031234") }, true);

        rltlt camera = store.lttl("NZ7", "0031234");
        Assert.Equal(("Studio Z7", "AF +3 at 85mm", true), (camera.t, camera.ll, camera.lr));
        Assert.Null(store.lttl("NZ7", "0039999"));

        store.rltr(new[] { ("NZ7", "0031234") }, false);
        store.rllt("NZ7", "0031234", "Travel Z7");
        camera = store.lttt().Single();
        Assert.Equal(("Travel Z7", "AF +3 at 85mm", false), (camera.t, camera.ll, camera.lr));
    }

    [Fact]
    public void TimedTestIdParsedFromItsTextOrCreatedFromATimeFormatsInTheTimedLayout()
    {
        Assert.True(NORVOLIO.FoCal.Common.TimedTestId.TryParse("123-0415-1230.2", out var parsed));
        Assert.Equal("123-0415-1230.2", parsed.Format());

        var created = NORVOLIO.FoCal.Common.TimedTestId.Create(new DateTime(2024, 4, 15, 12, 30, 40, DateTimeKind.Local), "SN-0012345");
        Assert.Equal("345-0415-1230.2", created.Format());
    }
}
