/*
 * Loads a JSON array of SonyProtocol overrides and applies them to images by matching each image's
 * file name against the configured patterns. Parse builds the instance and must come first, since
 * it alone fills entries. ProcessFiles and ProcessFile then look up the single matching entry per
 * image and call its Update. Images that match nothing pass untouched. Images that match more than
 * one entry fail with an error message.
 */
global using trlrrr = BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components.UserMetaData;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NORVOLIO.Debugging;

namespace BeltaTor.Logitech.Firmware.F710.Updater.Framework.Components
{
    partial class UserMetaData
    {
        private static readonly Logger log = LogManager.GetCurrentClassLogger(null);
        private IEnumerable<SonyProtocol> entries;

        public static UserMetaData Parse(string serialised, out string error)
        {
            error = null;
            if(string.IsNullOrEmpty(serialised))
            {
                log.Warning("Supplied data is empty");
                error =  "The user metadata definition file is empty";
                return null;
            }

            var parsed = JsonHelper.Deserialize<SonyProtocol[]>(serialised);

            if (parsed == null)
            {
                log.Warning("No error, but parsed json resulted in no object");
                error = "The file does not contain valid user metadata definitions";
                return null;
            }

            // Null array elements are dropped here, so later lookups only meet real entries.
            parsed = parsed.Where(p => p != null).ToArray();

            return new UserMetaData
            {
                entries = parsed
            };
        }

        /// <summary>
        /// A null collection counts as success with errors left null. When any file fails, errors
        /// holds one message per failed file and the result is false.
        /// </summary>
        public bool ProcessFiles(IEnumerable<Image> files, out IEnumerable<string> errors)
        {
            var validResult = true;
            errors = null;

            if (files == null)
            {
                return validResult;
            }

            var filesWithErrors = new List<string>();

            foreach (var file in files)
            {
                string error;

                if (!ProcessFile(file, out error))
                {
                    validResult = false;
                    filesWithErrors.Add(error);
                }
            }

            if (!validResult)
            {
                errors = filesWithErrors;

                return false;
            }

            return true;
        }
        /// <summary>
        /// No match and no error returns true, so an image without a config entry is not a failure.
        /// Only an ambiguous match returns false.
        /// </summary>
        public bool ProcessFile(Image file, out string error)
        {
            error = null;

            var c = GetUserMetaDataForFile(file, out error);

            if (c == null)
            {
                return string.IsNullOrEmpty(error);
            }

            log.Info("Updating metadata for " + file.Filename);

            c.Update(file);

            return true;
        }

        /// <summary>
        /// Matching is a case-insensitive substring test on the name without its directory. For
        /// example, pattern "img_0012" matches "IMG_0012.ARW", and so does the shorter "IMG_001".
        /// Filename takes priority, and Filenames is only consulted when Filename is empty.
        /// </summary>
        private SonyProtocol GetUserMetaDataForFile(Image file, out string error)
        {
            error = null;

            var fn = Path.GetFileName(file.Filename);

            var potentialMatches = new List<SonyProtocol>();

            foreach (var item in entries)
            {
                if (item != null)
                {
                    if (!string.IsNullOrEmpty(item.Filename))
                    {
                        if (CultureInfo.InvariantCulture.CompareInfo.IndexOf(fn, item.Filename, CompareOptions.IgnoreCase) >= 0)
                        {
                            potentialMatches.Add(item);
                        }
                    }
                    else if (item.Filenames?.Length > 0)
                    {
                        foreach (var sitem in item.Filenames)
                        {
                            if (CultureInfo.InvariantCulture.CompareInfo.IndexOf(fn, sitem, CompareOptions.IgnoreCase) >= 0)
                            {
                                potentialMatches.Add(item);
                            }
                        }
                    }
                    else
                        throw new Exception("Either filename or filenames must be specified");
                }
            }

            // Two or more matches are refused rather than resolved, returning null together with
            // an error message.
            if (potentialMatches.Count() > 1)
            {
                error = fn + " is matched by more than one config-defined filename";

                return null;
            }

            if (potentialMatches.Count() == 1)
            {
                return potentialMatches.First();
            }

            return null;
        }

        /// <summary>
        /// Same lookup as GetUserMetaDataForFile, but an ambiguous match is logged as an error
        /// instead of being returned to the caller.
        /// </summary>
        public SonyProtocol GetUserMetaDataForFilename(Image file)
        {
            string error;

            var result = GetUserMetaDataForFile(file, out error);

            if (result != null)
                return result;

            if (!string.IsNullOrEmpty(error))
            {
                log.Error("An error occurred getting user config: " + error);
            }

            return null;
        }
    }
}
