/*
 * Keeps a map from camera model to the newest known firmware version and tells whether a camera
 * needs an update. RefreshInBackground runs RefreshList on a worker task. That refresh parses the
 * list stored in trt.rl.trrt and fetches a new one through DownloadList when none is stored, when
 * it is over 12 hours old or when rltlll asks for it. It swaps in a new map only when the whole
 * list parses. Lookups read that map under the same mutex and compare dotted versions with
 * IsUpToDate.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web;

using NORVOLIO;
using NORVOLIO.Debugging;

namespace NORVOLIO.FoCal.Core
{
   internal class FirmwareVersions
   {
      /// <summary>
      /// Last token that DownloadList appends; reaching it during parsing is what marks a list as
      /// complete.
      /// </summary>
      private const string EndMarker = "END";

      private static readonly Logger log = LogManager.GetCurrentClassLogger();

      /// <summary>
      /// Maps upper-case model name to upper-case version; RefreshList replaces it as a whole
      /// rather than editing it, and it is read or swapped only while listMutex is held.
      /// </summary>
      private static System.Collections.Generic.Dictionary<string, string> latestVersions = new System.Collections.Generic.Dictionary<string, string>();
      /// <summary>
      /// A Mutex has to be released on the thread that took it; each method here takes and releases
      /// it within one synchronous call through try/finally.
      /// </summary>
      private static readonly System.Threading.Mutex listMutex = new System.Threading.Mutex();

      public static string GetLatestVersion(tltlrl camera)
      {
         return GetLatestVersionForModel(camera.llrtt);
      }

      public static string GetLatestVersionForModel( trllrl model )
      {
         if( trt.rl.trrr == false ) return null;

         if (model == null)
         {
            return null;
         }

         // Waits only 100 ms, so a caller is not held up by a refresh, which keeps the mutex for
         // the length of a download; on timeout the lookup gives null, the same as for an unknown
         // model.
         if (listMutex.WaitOne(100) == false )
         {
            log.Warning("Failed to get firmware mutex - list update is probably in progress.");
            return null;
         }

         try
         {

            if (latestVersions == null)
            {
               log.Warning("Failed to get latest firmware list");
               return null;
            }

            string modelName = model.ltl.ToUpper();

            if (latestVersions.TryGetValue(modelName, out string version))
            {
               return version;
            }

            log.Warning($"Camera {modelName} not found in firmware list.");
            return null;
         }
         finally
         {
            listMutex.ReleaseMutex();
         }
      }
      public static string GetUpdateForModel(trllrl model, string currentVersion)
      {
         if (model == null)
         {
            return null;
         }



         // A null here covers the trt.rl.trrr gate, a busy mutex and an unknown model alike, and
         // each of them ends in the warning below.
         string latest = FirmwareVersions.GetLatestVersionForModel(model);

         if (string.IsNullOrEmpty(latest) == false )
         {

            // Null means no update is offered; the latest version is returned only when
            // currentVersion is older, for example 1.2 against 1.3.
            if( IsUpToDate(currentVersion, latest) )
            {
               return null;
            }
            else
            {
               return latest;
            }

         }
         else
         {
            log.Warning($"Cannot check firmware version as can't find camera: [{model.ltl}]");
            return null;
         }

      }
      public static string GetUpdate(tltlrl camera)
      {
         string latest = FirmwareVersions.GetLatestVersion(camera);

         if (string.IsNullOrEmpty(latest) == false)
         {

            if (IsUpToDate(camera.tttr, latest))
            {
               return null;
            }
            else
            {
               return latest;
            }

         }
         else
         {
            log.Warning($"Cannot check firmware version as can't find camera: [{camera?.llrtr.llrt}]");
            return null;
         }

      }

      /// <summary>
      /// Compares dot-separated integers from the left and stops at the first difference: 1.2.3
      /// against 1.10 gives false at the second part, since 2 &lt; 10. Only as many parts as the
      /// shorter string has are compared, so 1.2 counts as up to date against 1.2.1. Empty input,
      /// or any part that int.Parse rejects such as 2b, also gives true.
      /// </summary>
      private static bool IsUpToDate(string current, string latest)
      {
         if( string.IsNullOrEmpty(current) ) return true;
         if (string.IsNullOrEmpty(latest)) return true;

         string[] currentParts = current.Split(new char[] { '.' });
         string[] latestParts = latest.Split(new char[] { '.' });

         if (currentParts == null || latestParts == null) return true;
         if (currentParts.Length == 0 || latestParts.Length == 0) return true;

         for (int i = 0; i < Math.Min(currentParts.Length, latestParts.Length); i++)
         {

            int latestNumber = 0;
            int currentNumber = 0;

            try
            {
               latestNumber = int.Parse(latestParts[i]);
               currentNumber = int.Parse(currentParts[i]);
            }
            catch
            {
               return true;
            }

            if (currentNumber > latestNumber)
            {
               return true;
            }
            else if (currentNumber < latestNumber)
            {
               return false;
            }
         }

         return true;
      }


      /// <summary>
      /// Returns at once; the started task is not kept, so a caller cannot tell when or whether the
      /// refresh finished.
      /// </summary>
      public static void RefreshInBackground()
      {
         Task.Run(() => {
            log.Info("Updating firmware list if necessary");
            RefreshList();
         });
      }


      private static void RefreshList()
      {
         // Waits up to five seconds; if a lookup or another refresh still holds the mutex by then,
         // this refresh is dropped and the current map stays in use.
         if( listMutex.WaitOne(5000) == false )
         {
            log.Error($"Failed to get firmware update mutext in a reasonable time");
            return;
         }

         try
         {

            System.Collections.Generic.Dictionary<string, string> newVersions = new System.Collections.Generic.Dictionary<string, string>();

            // The stored text has the shape that DownloadList writes: a DateTime.ToBinary value,
            // the raw list, then END, such as T,ABC:1.2,XYZ:3.4,END.
            string stored = trt.rl.trrt;

            if (string.IsNullOrEmpty(stored))
            {
               // Update firmware list
               DownloadList();
               // DownloadList writes trt.rl.trrt only on success, so after a failed first download
               // this value stays empty and the map is left unchanged.
               stored = trt.rl.trrt;
            }

            if (string.IsNullOrEmpty(stored) == false)
            {
               // Commas and line breaks both separate entries, so the raw list may use either one;
               // RemoveEmptyEntries drops the blanks between them.
               string[] parts = stored.Split(new char[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

               if (parts.Length == 0)
               {
                  log.Error($"Not enough info: [{stored}]");
                  return;
               }

               DateTime lastUpdate = DateTime.MinValue;

               try
               {
                  lastUpdate = DateTime.FromBinary(long.Parse(parts[0]));
               }
               catch
               {
                  log.Error($"Failed to determine time last update time: [{parts[0]}]");
                  return;
               }


               TimeSpan age = DateTime.Now - lastUpdate;

               bool forced = rltlll.rr.GetValueOrDefault();
               bool fromFile = string.IsNullOrEmpty(rltlll.rt) == false;

               // Re-downloads after 12 hours, or whenever rltlll.rr is true or rltlll.rt names a
               // file. A failed re-download leaves trt.rl.trrt as it was, so the older list is
               // parsed instead.
               if( age.TotalHours > 12.0 | forced | fromFile )
               {
                  log.Info($"Updating stored firmware list...");
                  DownloadList();
                  stored = trt.rl.trrt;
                  parts = stored.Split(new char[] { ',', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
               }

               // Now generate a list of firmware versions from the info. Ignore first item (date stamp) and last item ("END").

               bool valid = false;

               // Parses the parts of the stored list, split again after any re-download, so a fresh
               // download takes effect in this refresh.
               for (int i = 1; i < parts.Length; i++)
               {
                  // Each entry must read MODEL:VERSION, optionally wrapped in fv tags; for example
                  // an fv-tagged abc:1.2 becomes key ABC with value 1.2.
                  string entry = parts[i];

                  entry = entry.Replace("<fv>", "");
                  entry = entry.Replace("</fv>", "");

                  entry = entry.Trim();

                  if (string.IsNullOrEmpty(entry) == false)
                  {
                     if (entry == EndMarker)
                     {
                        // The list becomes valid only on reaching END; a list cut short without
                        // END is discarded even if every entry parsed.
                        valid = true;
                        break;
                     }

                     if (entry.Contains(":"))
                     {
                        string[] pair = entry.Split(new char[] { ':' });
                        // A version containing its own colon splits into three parts and rejects
                        // the whole list, not only that entry.
                        if (pair.Length != 2)
                        {
                           log.Info($"Invalid pair in firmware list: [{entry}]");
                           valid = false;
                           break;
                        }

                        // Add throws on a repeated model name, which ends the refresh through the
                        // finally block and keeps the old map.
                        newVersions.Add(pair[0].ToUpper(), pair[1].ToUpper());
                     }
                     else
                     {
                        log.Info($"Invalid pair in firmware list: [{entry}]");
                        valid = false;
                        break;
                     }
                  }
               }

               // List seems valid, so update it.
               if (valid)
               {
                  latestVersions = newVersions;
               }
            }
         }
         finally
         {
            listMutex.ReleaseMutex();
         }
      }

      private static readonly HttpClient httpClient = new HttpClient() { Timeout = TimeSpan.FromSeconds(2) };

      /// <summary>
      /// Fetches the list from FoCalURL.firmwareList.FirmwareListDownload, or reads it from the
      /// file named by rltlll.rt, then stores it stamped with the current time and saves it. It
      /// returns false on any exception or on an empty list, leaving the stored text untouched;
      /// RefreshList ignores the result and re-reads trt.rl.trrt.
      /// </summary>
      private static bool DownloadList()
      {

         string list = null;

         try
         {

            if ( string.IsNullOrEmpty(rltlll.rt) )
            {
               log.Info($"Downloading firmware list...");

               Task<string> download = httpClient.GetStringAsync(FoCalURL.firmwareList.FirmwareListDownload);
               // Blocks the worker thread until the request ends; a failure or a timeout surfaces
               // from Wait as an exception and is caught below.
               download.Wait();

               if (download.IsCompleted)
               {
                  list = download.Result;
                  log.Success($"Firmware list downloaded.");
               }
               else
               {
                  log.Warning($"Get firmware failed");
               }
            }
            else
            {
               log.Warning($"CONFIG: Reading from file.");

               int? delay = rltlll.tl;
               if (delay.HasValue)
               {
                  log.Warning($"Adding delay to simulate slow connection ({delay.Value}mS)");
                  Task.Delay(delay.Value).Wait();
               }

               list = System.IO.File.ReadAllText(rltlll.rt);

               log.Success($"Firmware list now updated from file.");
            }

         }
         catch (Exception ex)
         {
            log.Error($"Exception: {ex.Message.ToString()}");
            return false;
         }


         if (string.IsNullOrEmpty(list))
         {
            log.Error($"Firmware list is empty");
            return false;
         }

         StringBuilder builder = new StringBuilder();
         builder.Append(DateTime.Now.ToBinary().ToString());
         builder.Append(",");
         builder.Append(list);
         builder.Append(",END");

         log.Info($"Updating firmware list: {builder.ToString()}");

         trt.rl.trrt = builder.ToString();

         trt.rl.Save();

         return true;

      }
   }
}
