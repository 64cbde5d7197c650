/*
 * Packs a directory into a zip and writes it through XorChainTransform, and reads such a file back
 * as a ZipArchive whose entries are served by path. Both directions derive the key from the stream
 * length through ComputeSeed. The transform outputs exactly as many bytes as it takes in, so the
 * packed file has the zip's length and the reader recomputes the same seed. ReadFile locks on a
 * private object so one entry is read at a time from the shared archive, which Dispose releases.
 */
#nullable disable
global using rrllttr = EncryptedArchive;
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using NORVOLIO.Debugging;

internal class EncryptedArchive : IDisposable
{
    private static uint ComputeSeed(Stream stream)
    {
        // Example: a length of 1000 bytes gives 1000 / 4 = 250, times 312556 = 78139000. The
        // product is computed in uint and wraps on overflow.
        return (uint)(stream.Length / 4L) * 312556U;
    }

    public static void Pack(string sourceDirectory, string outputFile)
    {
        // The zip is written beside the output as a temporary file and deleted at the end. Both
        // paths are cleared first because ZipFile.CreateFromDirectory throws if the zip already
        // exists.
        string zipPath = outputFile + ".zip";

        if (File.Exists(outputFile))
        {
            File.Delete(outputFile);
        }
        if (File.Exists(zipPath))
        {
            File.Delete(zipPath);
        }

        ZipFile.CreateFromDirectory(sourceDirectory, zipPath);
        using (FileStream fileStream = File.OpenRead(zipPath))
        {
            // The seed is taken from the plain zip's length, which equals the packed file's length
            // that the constructor later sees.
            uint seed = EncryptedArchive.ComputeSeed(fileStream);
            using (FileStream fileStream2 = File.Create(outputFile))
            {
                // Disposing the CryptoStream flushes the final block into fileStream2 before that
                // stream closes.
                using (CryptoStream cryptoStream = new CryptoStream(fileStream2, new XorChainTransform(seed, true), CryptoStreamMode.Write))
                {
                    fileStream.CopyTo(cryptoStream);
                }
            }
        }
        if (File.Exists(zipPath))
        {
            File.Delete(zipPath);
        }
    }

    protected virtual void Dispose(bool disposing) {
        // The disposed flag makes a second Dispose a no-op.
        if (this.disposed) return;
        if (disposing) {
            this.archive.Dispose();
        }
        this.disposed = true;
    }

    public void Dispose() {
        this.Dispose(true);
    }

    private bool disposed;

    private readonly System.IO.Compression.ZipArchive archive;
    private object sync = new object();

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    public EncryptedArchive(System.IO.Stream stream) {
        if (stream == null) throw new ArgumentNullException("stream");
        // The stream's Length sets the seed, and decryption chains from its first word, so reading
        // must begin at the start of the packed data.
        uint num = EncryptedArchive.ComputeSeed(stream);
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(stream, new XorChainTransform(num, false), System.Security.Cryptography.CryptoStreamMode.Read);
        // Entries are read through the decrypting stream, and the loop below logs each entry's
        // full path and file name.
        this.archive = new System.IO.Compression.ZipArchive(cryptoStream);

        foreach (System.IO.Compression.ZipArchiveEntry zipArchiveEntry in this.archive.Entries) {
            Log.Info(zipArchiveEntry.FullName + ", " + zipArchiveEntry.Name);
        }
    }

    public byte[] ReadFile(string path)
    {
        lock (this.sync)
        {
            // Zip entry names carry no leading slash, so "/css/app.css" is looked up as
            // "css/app.css".
            if (path.StartsWith("/"))
            {
                path = path.Substring(1);
            }
            System.IO.Compression.ZipArchiveEntry zipArchiveEntry = this.archive.GetEntry(path);
            // Only an empty path, such as the root "/", falls back to index.html and then to
            // index.htm.
            if (zipArchiveEntry == null && string.IsNullOrEmpty(path))
            {
                zipArchiveEntry = this.archive.GetEntry("index.html");
                if (zipArchiveEntry == null)
                {
                    zipArchiveEntry = this.archive.GetEntry("index.htm");
                }
            }
            if (zipArchiveEntry == null)
            {
                Log.Warning("Failed to find file in UI3 archive: " + path);
                // A missing file yields null for the caller rather than an exception.
                return null;
            }
            using (System.IO.Stream entryStream = zipArchiveEntry.Open())
            {
                // The whole entry is copied into memory and returned as a new array.
                System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                entryStream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
