using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core;
using Strings = NORVOLIO.FoCal.Common.Resources.Strings;

/// <summary>
/// Controller of the About view (made by rrrr.CreateStaticControllers): the application, its
/// build type and licence, and the versions it reports, as display values titled by desc. The
/// twin (NORVOLIO.FoCal.Core.Report.AboutData) also lists tethered cameras, other modules'
/// versions and imprint links, which have no source in this version.
/// </summary>
[rrlrlll("About")]
internal class llllr : rrrt
{
    private static readonly Logger AboutReport = LogManager.GetCurrentClassLogger();

    public llllr() : base(Queries, new rrllrtl[0])
    {
        lll<AboutQuery>(Queries);
    }

    /// <summary>
    /// The info page the update feed gives for the running version, linked from the "updated"
    /// notice; null, so the notice has no link, until an update check has seen this version.
    /// </summary>
    internal static string rrlt => UpdateChecker.Instance.GetCurrent()?.Url;

    private static rrllrtr[] Queries => queryDefinitions;

    private static readonly rrllrtr[] queryDefinitions = new rrllrtr[]
    {
        SimplePropertyBinding<llllr, tttr[]>.Create<AboutQuery>(AboutQuery.Version, report => report.GetVersionMessages),
        SimplePropertyBinding<llllr, tttr[]>.Create<AboutQuery>(AboutQuery.Software, report => report.GetSoftwareMessages),
    };

    private tttr[] GetVersionMessages()
    {
        List<tttr> v = new List<tttr>();
        // "FoCal <version> (<version+OS> <hash>)"; the hash and its space are left out when empty.
        StringBuilder title = new StringBuilder(rrrr.lrrt.rt(false));
        title.Append(" (").Append(PlatformUtilities.Instance.GetAppVersionPlusOSIDString(false));
        string appHash = PlatformUtilities.Instance.ApplicationGitHash;
        if (!string.IsNullOrEmpty(appHash))
        {
            title.Append(' ').Append(appHash);
        }
        v.Add(new tttr(title.Append(')').ToString(), Strings.AboutApplication, lttr.r));

        // A build type not handled is shown as unknown, marked as danger so it stands out.
        string buildType;
        lttr buildAttr = lttr.l;
        switch (PlatformUtilities.Instance.BuildType)
        {
            case PlatformUtilities.BuildTypes.Stable: buildType = Strings.BuildStable; break;
            case PlatformUtilities.BuildTypes.Beta: buildType = Strings.BuildBeta; break;
            case PlatformUtilities.BuildTypes.Alpha: buildType = Strings.BuildAlpha; break;
            default: buildType = Strings.BuildUnknown; buildAttr = lttr.ll; break;
        }
        // For example, an unlicensed 32-bit beta gives "Beta 32 bit *".
        if (!Environment.Is64BitProcess) buildType += " 32 bit";
        if (llt.l().rlt() != llt.ba.ll) buildType += " *";
        v.Add(new tttr(buildType, Strings.AboutBuildType, buildAttr));

        string edition = llt.lllr();
        tttr licence = new tttr(string.IsNullOrEmpty(edition) ? llt.lr(llt.l().rlt()) : edition, Strings.AboutLicense);
        // The cast truncates toward zero; 30 days or less, including after expiry, is a warning.
        if (llt.l().tt(out DateTime expiry) == llt.ba.ll)
        {
            int daysLeft = (int)(expiry - DateTime.Now).TotalDays;
            licence.Attr = daysLeft <= 30 ? lttr.t : lttr.r;
            licence.Msg = string.Format(Strings.LicenseDaysLeftFormat, daysLeft);
        }
        v.Add(licence);
        llt.l().tl(out uint licenceId);
        v.Add(new tttr(licenceId.ToString("X8"), Strings.AboutLicenseCode, lttt.ll));
        return v.ToArray();
    }

    /// <summary>
    /// A version that is null or empty, or a lookup that throws, shows as Not Available with
    /// Warning status, so one failing part cannot stop the rest of the list.
    /// </summary>
    private tttr GetFileVersionMessage(Func<string> versionFunc, string title)
    {
        try
        {
            string versionString = versionFunc.Invoke();
            if (!string.IsNullOrEmpty(versionString))
            {
                return new tttr(versionString, title);
            }
        }
        catch (Exception ex)
        {
            AboutReport.Error("Failed to get version string for " + title + ", ex=" + ex.Message);
        }
        return new tttr(Strings.NotAvailable, title, lttr.t);
    }

    private tttr[] GetSoftwareMessages()
    {
        return new tttr[]
        {
            GetFileVersionMessage(() => FileVersionInfo.GetVersionInfo(typeof(llllr).Assembly.Location).FileVersion, Strings.ApplicationFileVersion),
            GetFileVersionMessage(() => PlatformUtilities.Instance.GetAppVersionPlusOSIDString(true), Strings.ApplicationProductVersion),
            GetFileVersionMessage(() => PlatformUtilities.Instance.OSVersionString, Strings.OperatingSystem),
        };
    }

    [rrlrllr(t = "About")]
    public enum AboutQuery
    {
        Version = 1,
        Software = 2,
    }
}
