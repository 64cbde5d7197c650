using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using NORVOLIO.Debugging;
using NORVOLIO.Drawing;

using NORVOLIO.FoCal.Core;

using System.Text;

/// <summary>
/// Serves fonts, logos, licence text, the demo snapshot and the printable target from resources
/// compiled into this assembly. Every getter reads the resource again on each call, so callers
/// should keep the result if they need it more than once.
/// </summary>
internal class EmbeddedAssets {
    private static Logger logger = LogManager.GetCurrentClassLogger();

    private const string EmbeddedFolder = "Resources.Embedded";

    private static Assembly assembly = null;
    private static Assembly CurrentAssembly {
        get {
            if (assembly == null) {
                assembly = typeof(EmbeddedAssets).GetTypeInfo().Assembly;
            }
            return assembly;
        }
    }

    private static string assemblyName = null;
    private static string OwnAssemblyName {
        get {
            if (assemblyName == null) {
                assemblyName = CurrentAssembly.GetName().Name;
            }
            return assemblyName;
        }
    }

    /// <summary>
    /// Specifies which variant of an asset to load.
    /// (<see cref="AssetVariant"/> has no effect for when loading
    /// non-variable assets)
    /// </summary>
    public enum AssetVariant {
        /// <summary>
        /// Load the variant of an asset based on whatever the
        /// theme is set to.
        /// (This is the preferred mode)
        /// </summary>
        Themed,
        /// <summary>
        /// Load the light mode variant of an asset, regardless
        /// what the theme is.
        /// </summary>
        Light
    }

    /// <summary>
    /// Builds the manifest name as "NORVOLIO.FoCal.Core.Resources.Embedded." followed by the dotted
    /// name. A missing resource throws rather than returning null, so a misspelt name fails at the
    /// call site.
    /// </summary>
    private static Stream OpenResource(string name) {
        var owner = typeof(EmbeddedAssets).GetTypeInfo().Assembly;
        var path = new StringBuilder();
        path.Append("NORVOLIO.FoCal.Core");
        path.Append(".");
        path.Append(EmbeddedFolder);
        path.Append(".");
        path.Append(name);
        var resourceName = path.ToString();
        var stream = owner.GetManifestResourceStream(resourceName);
        if (stream == null) {
            throw new Exception("Resource is null: " + resourceName);
        }

        return stream;
    }

    private static string ReadText(string name) {
        using (var stream = EmbeddedAssets.OpenResource(name))
        using (var reader = new StreamReader(stream)) {
            var text = reader.ReadToEnd();
            return text;
        }
    }

    /// <summary>
    /// The stream is disposed as soon as the image is built, so the image must not rely on reading
    /// the stream later.
    /// </summary>
    private static rlrlll LoadImage(string name) {
        using (var stream = EmbeddedAssets.OpenResource(name)) {
            return rlrlll.lt(stream);
        }
    }

    /// <summary>
    /// The buffer is copied out with ToArray before disposal, so the returned array is independent
    /// of both streams.
    /// </summary>
    private static byte[] ReadBytes(string name) {
        using (var stream = EmbeddedAssets.OpenResource(name))
        using (var buffer = new MemoryStream()) {
            stream.CopyTo(buffer);
            return buffer.ToArray();
        }
    }

    public static byte[] GetIconFont() {
        return EmbeddedAssets.ReadBytes("fonts.fa6-free-solid-900.ttf");
    }

    /// <summary>
    /// Get the OpenSans font as a .ttf resource red into a byte array.
    /// Should be compatible with everything.
    /// </summary>
    /// <param name="bold">Whether or not it should be bold</param>
    /// <returns>Contents of the .ttf file</returns>
    public static byte[] GetOpenSansFont(bool bold, bool italic) {
        if (bold) {

            if (!italic) {
                return EmbeddedAssets.ReadBytes("fonts.OpenSans-Bold.ttf");
            } else {
                return EmbeddedAssets.ReadBytes("fonts.OpenSans-BoldItalic.ttf");
            }

        } else {

            if (!italic) {
                return EmbeddedAssets.ReadBytes("fonts.OpenSans-Regular.ttf");
            } else {
                return EmbeddedAssets.ReadBytes("fonts.OpenSans-Italic.ttf");
            }
        }
    }

    public static string LicenseText {
        get {
            return EmbeddedAssets.ReadText("md.license.md");
        }
    }

    public static string AcknowledgementsText {
        get {
            return EmbeddedAssets.ReadText("md.acks.md");
        }
    }

    public static rlrlll CompanyLogo {
        get {
            return EmbeddedAssets.LoadImage("graphics.logos.norvolio-logo.png");
        }
    }

    /// <summary>
    /// Builds the name as folder.name.variant.extension. For example, "graphics.logos" and "focal"
    /// with extension "png" in the dark theme give "graphics.logos.focal.dark.png". Each variant
    /// must therefore exist as its own resource.
    /// </summary>
    private static rlrlll LoadVariantImage(AssetVariant variant, string folder, string name, string extension) {
        var path = new StringBuilder();
        path.Append(folder);
        path.Append(".");
        path.Append(name);
        switch (variant) {
        case AssetVariant.Themed:
            // The theme is read when the image is loaded, so an image loaded before a theme change
            // keeps the old variant.
            path.Append(UiOptions.ColourScheme.IsDark ? ".dark." : ".light.");
            break;
        case AssetVariant.Light:
            path.Append(".light.");
            break;
        }
        path.Append(extension);
        var resourceName = path.ToString();
        using (var stream = EmbeddedAssets.OpenResource(resourceName)) {
            return rlrlll.lt(stream);
        }
    }

    public static rlrlll SnapshotsLogo {
        get {
            return EmbeddedAssets.LoadImage("graphics.logos.snapshots_logo_light.jpg");
        }
    }

    public static rlrlll FoCalLogo {
        get {
            return EmbeddedAssets.LoadImage("graphics.logos.focal_logo_light.jpg");
        }
    }

    public static byte[] DemoSnap {
        get {
            return EmbeddedAssets.ReadBytes("snaps.demo.snap");
        }
    }

    public static byte[] TargetPrintPdf {
        get {
            return EmbeddedAssets.ReadBytes("print.FoCal_Target_Print.pdf");
        }
    }
}
