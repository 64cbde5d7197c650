// What the results backup (DbExtensions) reads besides the results store: the namespaces it imports, the result it
// saves alone (the test, whose additional data files rrlrtr keeps), the program state, the additional data folder
// and the file writer.
global using TestResult = rrrltt;
using System.IO;

namespace NORVOLIO.Framework { }
namespace NORVOLIO.FoCal.Core.Database.Entities { }
namespace NORVOLIO.FoCal.Core.Function.Parameters { }
namespace NORVOLIO.FoCal.Common.Function { }

namespace NORVOLIO.FoCal.Core.Database
{
    /// <summary>The program's recorded state, kept in its properties store (trt).</summary>
    internal class ApplicationState
    {
        public static ApplicationState Current { get; } = new ApplicationState();

        /// <summary>When the last results backup completed (the store's date with no default of its own, trt.llr).</summary>
        public DateTime BackupCompletedDate
        {
            get => global::trt.rl.llr;
            set => global::trt.rl.llr = value;
        }

        public void Save() => global::trt.rl.Save();
    }

    /// <summary>The additional data files of results (rrlrtr's store).</summary>
    internal static class AdditionalData
    {
        public static string GetAdditionalDataDirectoryWrite() => rrlrtr.l();

        public static IEnumerable<string> GetAdditionalDataFiles(TestResult test) => rrlrtr.lt(test);
    }

    internal static class FileFormatVersionManager
    {
        /// <summary>Writes fileName through write; it replaces any file of that name only once complete.</summary>
        public static void SaveFile(string fileName, Action<Stream> write)
        {
            string temp = fileName + ".tmp";
            using (FileStream stream = File.Create(temp))
            {
                write(stream);
            }

            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }

            File.Move(temp, fileName);
        }
    }
}
