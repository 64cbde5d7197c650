using System.IO;
using NORVOLIO.FoCal.Desktop;
using Xunit;

public class CommandLineTests
{
    [Fact]
    public void AFileOpenedWithTheProgramIsHandedOnAndStartOptionsAreReadWhateverTheirPrefixOrCase()
    {
        string file = Path.GetTempFileName();
        Assert.Equal(file, new CommandLineProcessor(new[] { file }).SingleExistingFile);
        Assert.Null(new CommandLineProcessor(new[] { file + ".gone" }).SingleExistingFile);
        Assert.Null(new CommandLineProcessor(new[] { file, "-reset" }).SingleExistingFile);
        File.Delete(file);

        var options = new CommandLineProcessor(new[] { "--RESET", "/noconfig", "uiport=8080", "UIPORT = 9090", "logdir=/tmp/a=b", "uiport=80=80", "uiport=x" });
        Assert.Equal((true, true, (int?)9090, "/tmp/a=b"), (options.ResetSettings, options.DontLoadConfig, options.UIPort, options.LogDir));

        var none = new CommandLineProcessor(new[] { "resetall", "port=1" });
        Assert.Equal((false, false, (int?)null, (string)null), (none.ResetSettings, none.DontLoadConfig, none.UIPort, none.LogDir));
    }
}
