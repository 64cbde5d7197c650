/*
 * Checks, per platform, that the running build contains none of a set of named types, and reports
 * failure as a user message. l runs an app-level check and then a core-level check for the current
 * OS. Android searches the "AndUI" assembly and the calling assembly, desktop platforms search the
 * executing assembly for three types, and iOS always passes. Any type found is logged and fails
 * the check, and an OS type outside those listed throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using NORVOLIO.Debugging;
using NORVOLIO;

internal static class lrll
{
    static readonly Logger Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The &amp;&amp; short-circuits, so ll runs only if t passes. Either failure appends the lrl
    /// message to sb and returns false.
    /// </summary>
    internal static bool l(ref StringBuilder sb)
    {
        if (t() && ll())
        {
            return true;
        }
        else
        {
            Log.Critical($"OC Failed!");
            sb.AppendLine(NORVOLIO.FoCal.Core.Resources.UIMsgStrings.lrl);
            return false;
        }
    }

    /// <summary>
    /// Returns true when no name resolves in the assembly. Otherwise it logs the full name of every
    /// type found, not just the first, before returning false. Assembly.GetType returns null for an
    /// unknown name here rather than throwing.
    /// </summary>
    static bool NoTypesPresent(Assembly assembly, IEnumerable<string> typeNames)
    {
        List<Type> found = new List<Type>();

        foreach (string typeName in typeNames)
        {
            Type type = assembly.GetType(typeName);

            if(type != null)
            {
                found.Add(type);
            }
        }

        if (found.Any())
        {
            foreach(Type foundType in found)
            {
                Log.Error($"Found: {foundType.FullName}");
            }
            return false;
        }

        return true;
    }

    internal static bool t()
    {
        switch(NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OSType)
        {
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Android:
                return CheckAndroidApp();
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Mac:
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Linux:
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Windows:
                return CheckDesktopApp();
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.iOS:
                return true;
            default:
                Log.Critical($"No OC implementation check for platform!");
                throw new Exception("Failed to run OC");
        }
    }

    internal static bool ll()
    {
        switch (NORVOLIO.FoCal.Core.PlatformUtilities.Instance.OSType)
        {
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Android:
                return CheckAndroidCore();
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Mac:
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Linux:
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.Windows:
                return CheckDesktopCore();
            case NORVOLIO.FoCal.Core.PlatformUtilities.OSTypes.iOS:
                return true;
            default:
                Log.Critical($"No OC implementation check for platform!");
                throw new Exception("Failed to run OC");
        }
    }

    static bool CheckAndroidApp()
    {
        string[] typeNames = new string[] { "SharedAndroid.PTP.APGCI", "SharedAndroid.PTP.PtpUsbConnection", "NORVOLIO.FoCal.Core.PlatformUtilitiesImpl" };
        Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();

        if(assemblies is null )
        {
            Log.Error($"Failed to execute Android App OC (NoAs)");
            return false;
        }

        // Takes the first loaded assembly whose simple name is "AndUI"; the null-conditionals skip
        // entries without a name.
        Assembly assembly = assemblies.Where(candidate => candidate?.GetName()?.Name == "AndUI").FirstOrDefault();

        if (assembly is null)
        {
            Log.Error($"Failed to execute Android App OC (NoA)");
            return false;
        }

        if (NoTypesPresent(assembly, typeNames))
        {
            Log.Success($"Android App OC passed");
            return true;
        }

        Log.Critical("Android App OC failed");
        return false;
    }

    static bool CheckAndroidCore()
    {
        string[] typeNames = new string[] { "NORVOLIO.Analysis", "NORVOLIO.Crypto", "NORVOLIO.FoCalDB.CalCheck", "NORVOLIO.FoCalDB.FullyAuto", "NORVOLIO.Web.LicenseInfoRequest", "NORVOLIO.Web.NewLMSInterface", "NORVOLIO.RNP", "NORVOLIO.Licensing.ST", "NORVOLIO.Licensing.SM" };

        // GetCallingAssembly returns the assembly of the method that called this one, here
        // lrll.ll.
        Assembly assembly = Assembly.GetCallingAssembly();

        if (assembly is null)
        {
            Log.Error($"Failed to execute Android Core OC (NoA)");
            return false;
        }

        if (NoTypesPresent(assembly,typeNames))
        {
            Log.Success($"Android Core OC passed");
            return true;
        }

        Log.Critical("Android Core OC failed");
        return false;
    }

    static bool CheckDesktopApp()
    {
        // Desktop has no separate app check, so the core check runs twice when l is used.
        return CheckDesktopCore();
    }

    static bool CheckDesktopCore()
    {
        Assembly assembly = Assembly.GetExecutingAssembly();

        // Each name is the literal with its first three characters removed. The check passes only
        // when none of the three types exists in the assembly.
        string testSettingsName = "***NORVOLIO.FoCal.Core.Tests.VRTestTestSettings".Substring(3);
        string targetFinderName = "***NORVOLIO.Analysis.TargetFinder".Substring(3);
        string calCheckName = "***NORVOLIO.FoCalDB.CalCheck".Substring(3);

        Type testSettingsType = assembly.GetType(testSettingsName);
        Type targetFinderType = assembly.GetType(targetFinderName);
        Type calCheckType = assembly.GetType(calCheckName);

        if (testSettingsType is null && targetFinderType is null && calCheckType is null)
        {
            Log.Success($"Win/Mac OC Passed");
            return true;
        }

        Log.Critical("Win/Mac OC Failed");
        return false;
    }
}
