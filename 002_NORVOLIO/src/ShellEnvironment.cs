/*
 * Opens a directory in Explorer, or opens a file's parent folder with the file selected through
 * shell32 P/Invoke, and builds diagnostic and path values. The system info string joins a runtime
 * description with the installed WebView2 version, and a motherboard value comes from the first
 * instance of a WMI class. Its text fragments all come from StringTable.Lookup. The Lazy fields
 * compute their value once, on the first read of Value, and reuse it after that.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;

using NORVOLIO.Debugging;

// 打开文件/文件夹
internal sealed class ShellEnvironment
{
    /// <summary>
    /// Shared logger, written to by the failure paths of GetMotherboardID and OpenPath.
    /// </summary>
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    [DllImport("shell32.dll", SetLastError = true)]
    private static extern int SHOpenFolderAndSelectItems(IntPtr pidlFolder, uint cidl, [In, MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl, uint dwFlags);

    [DllImport("shell32.dll", SetLastError = true)]
    private static extern void SHParseDisplayName([MarshalAs(UnmanagedType.LPWStr)] string name, IntPtr bindingContext, out IntPtr pidl, uint sfgaoIn, out uint psfgaoOut);

    /// <summary>
    /// Parses the folder and the full file path into shell ID lists, then asks the shell to open
    /// the folder with that item selected; each ID list that was obtained is freed with
    /// FreeCoTaskMem afterwards.
    /// </summary>
    private static void InternalOpenFolderAndSelectFile(string parentDirectory, string fileName)
    {
        IntPtr folderPtr;
        SHParseDisplayName(parentDirectory, IntPtr.Zero, out folderPtr, 0, out _);

        // An unparsable folder means nothing is opened and nothing was allocated, so returning
        // early needs no cleanup.
        if (folderPtr == IntPtr.Zero)
        {
            return;
        }

        SHParseDisplayName(Path.Combine(parentDirectory, fileName), IntPtr.Zero, out IntPtr filePtr, 0, out _);
        IntPtr[] filePtrArray;
        if (filePtr == IntPtr.Zero)
        {
            // If the file cannot be parsed, an empty array with count 0 is passed, so the folder
            // still opens but with nothing selected.
            filePtrArray = [];
        }
        else
        {
            filePtrArray = [filePtr];
        }

        SHOpenFolderAndSelectItems(folderPtr, (uint)filePtrArray.Length, filePtrArray, 0);

        Marshal.FreeCoTaskMem(folderPtr);
        if (filePtr != IntPtr.Zero)
        {
            Marshal.FreeCoTaskMem(filePtr);
        }
    }

    // 获取WMI
    private static ManagementObject? GetWMI(string wmi)
    {
        // Returns the first non-null instance of the named WMI class, or null when the class has
        // no instances.
        ManagementClass mcWin32 = new(wmi);

        ManagementObjectCollection moc = mcWin32.GetInstances();

        foreach (ManagementObject i in moc)
        {
            if (i != null)
            {
                return i;
            }
        }

        return null;
    }

    // 获取主板ID
    private static string GetMotherboardID()
    {
        try
        {
            ManagementObject? mbObj = GetWMI(StringTable.Lookup(22952));
            // With no instance the result is an empty string; otherwise it is the SerialNumber
            // property, or null if that property is not a string.
            return mbObj == null ? string.Empty : mbObj["SerialNumber"] as string;
        }
        catch (Exception ex)
        {
            // Any exception is logged and replaced by a fixed fallback string, so the WmiValue
            // Lazy caches a value instead of rethrowing on every read.
            Log.Error(StringTable.Lookup(21746) + ex.Message);
            return StringTable.Lookup(21717);
        }
    }

    // 打开文件夹或选中文件
    internal static void OpenPath(string arg)
    {
        // Directories are tested before files; a path that is neither is only logged, and no
        // exception is thrown.
        if (Directory.Exists(arg))
        {
            OpenFolder(arg);
        }
        else if (File.Exists(arg))
        {
            SelectFile(arg);
        }
        else
        {
            Log.Error(StringTable.Lookup(21710) + arg + StringTable.Lookup(22048));
        }
    }

    #region 打开文件夹

    // 打开文件夹 - Windows
    private static void OpenFolder(string folderPath) => Process.Start("explorer.exe", StringTable.Lookup(22041) + folderPath + StringTable.Lookup(22041));


    // 选中文件 - Windows
    private static void SelectFile(string fullFilePath)
    {
        // For example, "C:\a\b.txt" gives the parent "C:\a" and the name "b.txt", which the shell
        // call joins again to select the file.
        var parentDirectory = Path.GetDirectoryName(fullFilePath);
        var fileName = Path.GetFileName(fullFilePath);
        InternalOpenFolderAndSelectFile(parentDirectory, fileName);
    }

    #endregion

    // 获取运行时信息
    private static string GetCPUInfo()
    {
        var profiler = RuntimeInformation.FrameworkDescription;
        if (!string.IsNullOrEmpty(profiler))
        {
            // When the description starts with the looked-up prefix, its first four characters are
            // removed before trimming.
            if (profiler.StartsWith(StringTable.Lookup(20872)))
            {
                profiler = profiler[4..];
            }

            profiler = profiler.Trim();

            return profiler;
        }

        // Fallback used only when FrameworkDescription is empty: the entry assembly's target
        // framework name, which may be null.
        string? frameworkName = Assembly.GetEntryAssembly()?.GetCustomAttribute<TargetFrameworkAttribute>()?.FrameworkName;

        Pair<string, string> status = new(RuntimeInformation.OSDescription, frameworkName);
        if (status is not null)
        {
            if (status.Second is not null)
            {
                StringBuilder s = new();
                if (status.Second.Contains(StringTable.Lookup(20981)))
                {
                    _ = s.Append(StringTable.Lookup(20990));
                }

                // Only a name with exactly one '=' adds text; for example "X,Version=v8.0" appends
                // "v8.0".
                var arch = status.Second.Split('=');
                if (arch.Length == 2)
                {
                    _ = s.Append(arch[1]);
                }

                return s.ToString();
            }
        }

        return StringTable.Lookup(20964);
    }

    // 获取 webview2 版本
    private static string GetWebView2Version()
    {
        var runtimeVersion = Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString(null);

        // A null version string is replaced by a looked-up default.
        return runtimeVersion ?? StringTable.Lookup(20574);
    }

    // System Info
    internal static string SystemInfo => StringTable.Lookup(20670) + GetCPUInfo() + StringTable.Lookup(20610) + GetWebView2Version();

    #region 目录

    // 主板序列号
    internal static readonly Lazy<string> WmiValue = new(GetMotherboardID);

    // 目录 - 本地应用数据
    internal static readonly Lazy<string> LocalAppDataDirectory = new(() => Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), StringTable.Lookup(20513), StringTable.Lookup(20616)));

    // 目录 - 应用数据
    internal static readonly Lazy<string> AppDataDirectory = new(() => Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), StringTable.Lookup(20726)));

    // 版本标签
    internal static Lazy<string> FormattedLabel = new(() => $"{6}{StringTable.Lookup(21446)}{1}{StringTable.Lookup(21446)}{11}{StringTable.Lookup(21446)}{StringTable.Lookup(20702)}");

    // 目录 - 程序所在
    internal static readonly Lazy<string> AssemblyDirectory = new(() => { Uri uri = new(Assembly.GetExecutingAssembly().CodeBase); return Path.GetDirectoryName(uri.LocalPath); });

    // 默认值
    internal static Lazy<string> DefaultValue = new(() => StringTable.Lookup(20265));

    #endregion
}
