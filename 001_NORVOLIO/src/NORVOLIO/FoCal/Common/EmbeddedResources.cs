/*
 * Loads images embedded in this assembly as manifest resources. Each image property opens its
 * resource stream through OpenStream and hands it to rlrlll.lt to decode, then disposes the
 * stream. Every read of a property opens and decodes the resource again, because no decoded image
 * is kept. Only the assembly and its name are cached. The global alias lets other files reach the
 * class as rrttll.
 */
global using rrttll = NORVOLIO.FoCal.Common.EmbeddedResources;
using NORVOLIO.Drawing;
using System.Reflection;
using System.Text;

namespace NORVOLIO.FoCal.Common
{
    internal class EmbeddedResources
    {
        /// <summary>
        /// Filled on the first read of ResourceAssembly and kept for the life of the process. The
        /// getter takes no lock, so two threads may both assign it, and both assign the same
        /// assembly.
        /// </summary>
        private static System.Reflection.Assembly cachedAssembly;
        private static string cachedAssemblyName;
        private const string ResourceFolder = "Resources.Embedded";
        private static System.Reflection.Assembly ResourceAssembly
        {
            get
            {
                if (cachedAssembly == null)
                {
                    cachedAssembly = typeof(EmbeddedResources).GetTypeInfo().Assembly;
                }
                return cachedAssembly;
            }
        }
        private static string AssemblyName
        {
            get
            {
                if (cachedAssemblyName == null)
                {
                    cachedAssemblyName = ResourceAssembly.GetName().Name;
                }
                return cachedAssemblyName;
            }
        }

        /// <summary>
        /// The manifest name is "NORVOLIO.FoCalDB.Resources.Embedded." followed by name, with dots
        /// standing for folders. A missing resource throws instead of returning null.
        /// </summary>
        private static System.IO.Stream OpenStream(string name)
        {
            var assembly = typeof(EmbeddedResources).GetTypeInfo().Assembly;

            StringBuilder dummy = new StringBuilder();
            dummy.Append("NORVOLIO.FoCalDB");
            dummy.Append(".");
            dummy.Append(ResourceFolder);
            dummy.Append(".");
            dummy.Append(name);
            var resourceName = dummy.ToString();


            // The lookup must match the full manifest name exactly. For example,
            // "graphics.FoCalLogo.png" resolves to
            // NORVOLIO.FoCalDB.Resources.Embedded.graphics.FoCalLogo.png.
            var stream = assembly.GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                throw new System.Exception("Resource is null: " + resourceName);
            }
            return stream;
        }

        private static string ReadText(string name)
        {
            // The using blocks dispose both the reader and the stream on return. StreamReader's
            // default settings detect a byte order mark and otherwise read UTF-8.
            using (var stream = OpenStream(name))
            using (var reader = new System.IO.StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        private static rlrlll LoadImage(string name)
        {
            // The stream is disposed as soon as lt returns, so lt must finish reading from it
            // before returning.
            using (var stream = OpenStream(name))
            {
                return rlrlll.lt(stream);
            }
        }

        private static byte[] ReadBytes(string name)
        {
            using (var stream = OpenStream(name))
            {
                using (var buffer = new System.IO.MemoryStream())
                {
                    // Copies the whole resource into memory. ToArray returns a new array sized to
                    // exactly the bytes copied.
                    stream.CopyTo(buffer);
                    return buffer.ToArray();
                }
            }
        }

        /// <summary>
        /// FoCal icon logo.
        /// </summary>
        public static rlrlll Logo { get { return LoadImage("graphics.FoCalLogo.png"); } }

        /// <summary>
        /// Alert Query icon logo.
        /// </summary>
        public static rlrlll QuestionIcon { get { return LoadImage("graphics.question.png"); } }

        /// <summary>
        /// Alert Warning icon logo.
        /// </summary>
        public static rlrlll WarningIcon { get { return LoadImage("graphics.warning.png"); } }

        /// <summary>
        /// Sensor image.
        /// </summary>
        public static rlrlll SensorImage { get { return LoadImage("graphics.sensor2.jpg"); } }
    }
}
