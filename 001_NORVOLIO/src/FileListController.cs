/*
 * Keeps an in-memory list of trlllr entries keyed by increasing int ids, plus a separate list of
 * selected ids, and builds FileRow and FileListInfo objects from them for display. AddFiles hands
 * its work to a background task. That task shows a multi-select file chooser and loads the picked
 * files through the platform services. It merges them into the list, skipping repeated rllr
 * values, and sorts entries by camera lookup into unknown, supported and unsupported groups, which
 * may trigger warnings or dropped entries depending on ttl.r flags. Progress and completion go out
 * as rrrr.lrrt events, not return values, and Validate checks the list and selection against a
 * ValidationRules object, returning the first failing trrr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Common.Resources;
using NORVOLIO.FoCal.Core.Resources;
using NORVOLIO.FoCal.Core.UI3;
using NORVOLIO.GUI;
using hssl = NORVOLIO.GCI.Common.Cameras.Manufacturers;

internal class FileListController {

    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly IUI3Delegate uiDelegate;

    /// <summary>
    /// Only ever incremented, with a pre-increment in ChooseAndAddFiles, so the first id handed out
    /// is 1 and ids of removed entries are not reused.
    /// </summary>
    private int lastFileId = 0;

    /// <summary>
    /// Written only when the ttl.r(rltrlr.lrt) check runs in ChooseAndAddFiles; otherwise it keeps
    /// its previous value.
    /// </summary>
    private trlrrr analysis;

    /// <summary>
    /// Replaced wholesale rather than edited in place when files are added, so the new dictionary
    /// becomes visible in a single assignment at the end of ChooseAndAddFiles.
    /// </summary>
    private Dictionary<int, trlllr> files = new Dictionary<int, trlllr>();

    /// <summary>
    /// Holds keys of the files dictionary in the order they were selected; SelectedFiles and
    /// RemoveSelected look each one up in files.
    /// </summary>
    private List<int> selectedIds = new List<int>();

    public FileListController(IUI3Delegate uiDelegate) {
        this.uiDelegate = uiDelegate;
    }

    /// <summary>
    /// Called back by the platform loader for each file it processes; it forwards filename,
    /// position and total as a FileAddProgress event.
    /// </summary>
    private void OnFileAddProgress(string filename, int number, int total) {
        Console.WriteLine("GUI: " + filename + "," + number + "," + total);
        var data = new FileAddProgressData {
            Filename = filename,
            Number = number,
            Total = total
        };
        rrrr.lrrt.r(EventTypes.FileAddProgress, data);
    }

    public int SelectedCount => selectedIds?.Count ?? 0;

    public int FileCount => files?.Count ?? 0;

    /// <summary>
    /// Builds a fresh list on every read, in selection order rather than id order, by indexing
    /// files with each selected id.
    /// </summary>
    public IEnumerable<trlllr> SelectedFiles {
        get {
            var selected = new List<trlllr>();
            foreach (var id in selectedIds) {
                selected.Add(files[id]);
            }
            return selected;
        }
    }

    /// <summary>
    /// Returns null when nothing is selected; otherwise each cell lists the distinct rlrt and tr()
    /// values of the selection, joined with ", ", so two files from the same camera yield one name.
    /// </summary>
    public FileListInfo GetFileListInfo() {
        var selected = files
            .Where(kvp => selectedIds.Contains(kvp.Key))
            .Select(kvp => kvp.Value);
        if (selected != null && selected.Count() == 0) {
            return null;
        }

        FileListInfo info = new FileListInfo();
        HashSet<string> cameraSet = new HashSet<string>();
        HashSet<string> lensSet = new HashSet<string>();

        foreach (var data in selected) {
            cameraSet.Add(data.rlrt);
            lensSet.Add(data.tr());
        }

        info.Camera = new tttr(string.Join(", ", cameraSet), Strings.tlrr);
        info.Lens = new tttr(string.Join(", ", lensSet), Strings.trltr);

        return info;
    }

    /// <summary>
    /// Produces one row per file, in the dictionary's enumeration order, with each row's Selected
    /// flag taken from selectedIds.
    /// </summary>
    public FileRow[] GetFileRows() {
        return files.Select(CreateRow).ToArray();
    }

    private FileRow CreateRow(KeyValuePair<int, trlllr> entry) {
        return new FileRow(entry.Value, entry.Key, selectedIds.Contains(entry.Key));
    }

    /// <summary>
    /// Builds one "label|patterns" pair in the file-dialog filter format. For "Images", true,
    /// {"jpg","tif"} the result is "Images (*.jpg, *.tif)|*.jpg;*.tif"; with showExtensions false
    /// it is "Images|*.jpg;*.tif".
    /// </summary>
    private static string BuildFilter(string description, bool showExtensions, string[] extensions) {
        StringBuilder label = new StringBuilder();
        StringBuilder patterns = new StringBuilder();
        label.Append(description);
        if (showExtensions) {
            label.Append(" (");
        }
        for (int i = 0; i < extensions.Length; i++) {
            var dir = extensions[i];
            var ext = "*." + dir;
            var last = i == extensions.Length - 1;
            if (showExtensions) {
                label.Append(ext);
                if (!last) {
                    label.Append(", ");
                }
            }

            // Patterns are always written, whatever showExtensions is, so the pair remains usable
            // as a filter even when the label hides the extensions.
            patterns.Append(ext);
            if (!last) {
                patterns.Append(";");
            }
        }
        if (showExtensions) {
            label.Append(")");
        }

        StringBuilder sb = new StringBuilder();
        sb.Append(label);
        sb.Append("|");
        sb.Append(patterns);
        return sb.ToString();
    }

    /// <summary>
    /// Joins several filter pairs with "|": first a combined entry covering hqz plus, when
    /// includeRaw is set, hqy extensions. Next come an hqz-only entry, an hqy-only entry when
    /// includeRaw is set, and a catch-all "*.*" entry when includeAll is set.
    /// </summary>
    public static string GetFileFilter(bool includeRaw, bool includeAll) {
        var cameraExts = trllrl.hqz;
        // An empty array keeps the Concat below valid when raw extensions are excluded.
        var rawExts = includeRaw ? trllrl.hqy : new string[0];
        var combinedRawExts = cameraExts.Concat(rawExts).ToArray();
        StringBuilder sb = new StringBuilder();
        sb.Append(BuildFilter(UIMsgStrings.ttlr, false, combinedRawExts));
        sb.Append("|");
        sb.Append(BuildFilter(UIMsgStrings.trtl, true, cameraExts));
        if (includeRaw) {
            sb.Append("|");
            sb.Append(BuildFilter(UIMsgStrings.ttll, true, rawExts));
        }
        if (includeAll) {
            sb.Append(@"|" + UIMsgStrings.trlr + @"|*.*");
        }
        return sb.ToString();
    }

    /// <summary>
    /// Returns at once; the chooser and loading run on the thread pool, and callers learn of
    /// completion only through the FileListUpdated event.
    /// </summary>
    public void AddFiles() {
        _ = Task.Run(ChooseAndAddFiles);
    }

    private void ChooseAndAddFiles() {
        var fc = new FileChooser(uiDelegate.ShowFileChooser);
        string[] selectedFiles = fc.GetMultipleForOpen("", UIMsgStrings.lllr, GetFileFilter(ttl.r(rltrlr.rt), true));

        // A cancelled or empty choice still raises FileListUpdated, so listeners hear back on
        // every path through this method.
        if (selectedFiles == null || selectedFiles.Length == 0) {
            rrrr.lrrt.r(EventTypes.FileListUpdated, null);
            return;
        }

        var added = CameraPlatform.Current.PlatformServices.trlrl(selectedFiles, OnFileAddProgress);

        // Works on a copy of the current list, so files stays unchanged until one of the
        // assignments further down.
        Dictionary<int, trlllr> merged = new Dictionary<int, trlllr>(files);
        foreach (var source in added) {
            if (source != null && source.rllr != null) {
                bool exists = false;
                // Linear scan per added entry: an entry whose rllr equals that of any entry
                // already merged, including one added earlier in this same loop, is skipped and
                // takes no id.
                foreach (var existing in merged) {
                    if (existing.Value.rllr == source.rllr) {
                        exists = true;
                        break;
                    }
                }
                if (!exists) {
                    merged.Add(++lastFileId, source);
                }
            }
        }

        // Each merged entry lands in exactly one group: a null trllrl.lr lookup means unknown,
        // otherwise CameraModelCatalog.IsNameSupported decides between supported and unsupported.
        Dictionary<int, trlllr> unknownCameras = new Dictionary<int, trlllr>();
        Dictionary<int, trlllr> supported = new Dictionary<int, trlllr>();
        Dictionary<int, trlllr> unsupported = new Dictionary<int, trlllr>();

        foreach (var kvp in merged) {
            if (trllrl.lr(kvp.Value.rlrt) == null) {
                unknownCameras.Add(kvp.Key, kvp.Value);
            } else if (CameraModelCatalog.IsNameSupported(kvp.Value.rlrt)) {
                supported.Add(kvp.Key, kvp.Value);
            } else {
                unsupported.Add(kvp.Key, kvp.Value);
            }
        }

        // When this flag is set every merged entry is kept and only unknown cameras trigger a
        // warning; otherwise unknown and unsupported entries, including ones already in the list
        // before this call, are dropped after a warning listing their names.
        if (ttl.r(rltrlr.lrr)) {
            if (unknownCameras.Count > 0) {
                Log.Warning("Unknown cameras added - warn the user");
                var names = GetCameraNames(unknownCameras.Select(x => x.Value));
                var sb = new StringBuilder();
                foreach (var camera in names) {
                    sb.AppendLine($"- {camera}");
                }
                rrrr.lrrt.rrtl(string.Format(Strings.llllll, sb.ToString()), Strings.rlrtlr, ltrt.t, rttr.OkOnly, false);
            }
            files = merged;
        } else {
            if (unknownCameras.Count + unsupported.Count > 0) {
                Log.Warning("PLUS: unsupported files added");
                var names = GetCameraNames(unknownCameras.Concat(unsupported).Select(x => x.Value));
                var sb = new StringBuilder();
                foreach (var camera in names) {
                    sb.AppendLine($"- {camera}");
                }
                rrrr.lrrt.rrtl(string.Format(Strings.ttttt, sb.ToString()), Strings.rltllr, ltrt.t, rttr.OkOnly, false);
            }
            files = supported;
        }

        if (ttl.r(rltrlr.lrt)) {
            var checker = new lrrrl(files, null);
            var issues = checker.t();
            if (issues != null) {
                // The message is filled with the issue list joined by ", " and a help link for
                // TOPIC_1600.
                var message = string.Format(Strings.rltrrr, string.Join(", ", issues), rltllr.GetHelpURL(rltllr.Code.TOPIC_1600));
                rrrr.lrrt.rrtl(message, Strings.rltrrl, ltrt.r, rttr.OkOnly, false);
            }
            AnalysisResult = checker.rr;
        }

        rrrr.lrrt.r(EventTypes.FileListUpdated, null);
    }

    /// <summary>
    /// Lazily yields one name per distinct rlrt value, using the lookup's ltt when there is one and
    /// the raw value when there is not. Distinct runs before mapping, so two raw values that map to
    /// the same ltt both appear.
    /// </summary>
    private IEnumerable<string> GetCameraNames(IEnumerable<trlllr> sources) {
        if (sources == null) {
            return null;
        }

        return sources.Where(s => s != null).Select(s => s.rlrt).Distinct().Select(model => {
            var camera = trllrl.lr(model);
            return camera?.ltt ?? model;
        });
    }

    public trlrrr AnalysisResult {
        get => analysis;
        private set => analysis = value;
    }

    public void SelectAll() {
        // Copies the keys into a new list, so later changes to files do not alter the selection.
        selectedIds = files.Keys.ToList();
    }

    public void ClearSelection() {
        selectedIds?.Clear();
    }

    /// <summary>
    /// Ids with no matching entry are ignored by Dictionary.Remove; the selection is emptied
    /// afterwards so no id points at a removed file.
    /// </summary>
    public void RemoveSelected() {
        foreach (var id in selectedIds) {
            files.Remove(id);
        }

        selectedIds.Clear();
    }

    /// <summary>
    /// Adds the id when absent and removes it when present, so calling this twice with the same id
    /// leaves the selection unchanged.
    /// </summary>
    public void ToggleSelection(int id) {
        if (selectedIds.Contains(id)) {
            selectedIds.Remove(id);
        } else {
            selectedIds.Add(id);
        }
    }

    /// <summary>
    /// Checks run in a fixed order and the first failure returns at once through trrr.r, or through
    /// trrr.t for the per-lens minimum; trrr.l with Strings.rlrlt is returned only when all enabled
    /// checks pass.
    /// </summary>
    internal trrr Validate(ValidationRules rules) {
        // Used as the camera label in the lens-range messages; it becomes camera.trr only when
        // CheckCamera is set and the lookup succeeds.
        string adjustmentName = trllrl.l(hssl.Unknown);

        // Check the selected file count
        if (this.FileCount < rules.FileCount) {
            return trrr.r(String.Format(Strings.llt, rules.FileCount));
        }

        IEnumerable<trlllr> selected = this.SelectedFiles;
        if (selected == null) {
            return trrr.r(String.Format(Strings.ltrtll, rules.FileCount));
        }

        // Check that the filesets are consistent and valid
        IEnumerable<string> cameras;
        trllrl camera;
        if (rules.CheckCamera) {
            // Files with an empty rlrt are left out, so a mix of blank and one named camera still
            // passes; with none named, FirstOrDefault passes null to the lookup.
            cameras = selected.Where(f => !string.IsNullOrEmpty(f.rlrt)).Select(f => f.rlrt).Distinct();
            if (cameras.Count() > 1) {
                return trrr.r(Strings.lltttt);
            }

            camera = trllrl.lr(cameras.FirstOrDefault());
            if (camera != null) {
                adjustmentName = camera.trr;
            }
        }

        if (rules.CheckLens) {
            IEnumerable<string> lenses = selected.Where(f => !string.IsNullOrEmpty(f.rrrt)).Select(f => f.rrrt).Distinct();
            if (lenses.Count() > 1) {
                return trrr.r(Strings.lrlllr);
            }
        }

        IEnumerable<double> focalLengths;
        double minFocalLength, maxFocalLength;
        if (rules.CheckFocalLength) {
            focalLengths = selected.Where(f => f.rltr.HasValue).Select(f => f.rltr.Value).Distinct();
            if (focalLengths.Count() > 0) {
                minFocalLength = focalLengths.Min();
                maxFocalLength = focalLengths.Max();
                double range = maxFocalLength - minFocalLength;
                // The allowed spread grows with focal length. At a maximum of 200 the limit is 3 +
                // 8 = 11, so 190 to 200 passes but 185 to 200 fails. At 50 the limit is 5, so 45
                // to 50 fails because the comparison is inclusive.
                double maximumAllowableRange = 3.0 + (maxFocalLength / 25.0);
                if (range >= maximumAllowableRange) {
                    return trrr.r(Strings.lrllll);
                }
            }
            else {
                Log.Warning("Not confirming focal lengths are equal as there are no valid ones reported");
            }
        }

        // check file types are all the same
        if (rules.CheckFileType) {
            // Null rllt values count as a type of their own, so a null mixed with one named type
            // fails this check.
            IEnumerable<string> fileTypes = selected.Select(f => f.rllt);
            if (fileTypes.Distinct().Count() > 1) {
                return trrr.r(Strings.lrlllt);
            }
        }

        if (selected.Count() < rules.FileCount) {
            return trrr.r(String.Format(Strings.ltrrtt, rules.FileCount));
        }

        if (rules.ApertureRange != null) {
            // Counts distinct llt values; files with no llt are ignored and do not count toward
            // the minimum.
            int apertureCount = selected.Where(f => f.llt.HasValue).Select(f => f.llt.Value).Distinct().Count();
            if (rules.ApertureRange.Min.HasValue && apertureCount < rules.ApertureRange.Min) {
                return trrr.r(String.Format(Strings.llr, rules.ApertureRange.Min));
            }

            if (rules.ApertureRange.Max.HasValue && apertureCount > rules.ApertureRange.Max) {
                return trrr.r(String.Format(Strings.rlrltt, rules.ApertureRange.Max));
            }
        }

        if (rules.LensRange != null) {
            int wrongLensCount = 0;
            Dictionary<int, int> shotsPerLens = new Dictionary<int, int>();
            // Files with tltl true and a tltr value are tallied per tltr value; all others share
            // one extra group that counts toward numLenses but not toward lowest. Three files at
            // 1, two at 2 and one failing file give numLenses 3 and lowest 2.
            foreach (var data in selected) {
                if (data.tltl == true && data.tltr != null) {
                    int lensId = data.tltr.Value;
                    if (!shotsPerLens.ContainsKey(lensId)) {
                        shotsPerLens.Add(lensId, 1);
                    } else {
                        shotsPerLens[lensId]++;
                    }
                } else {
                    wrongLensCount++;
                }
            }

            int numLenses = shotsPerLens.Keys.Count() + (wrongLensCount > 0 ? 1 : 0);
            int lowest = shotsPerLens.Any()
                ? shotsPerLens.Values.Min()
                : 0;

            if (rules.LensRange.Min.HasValue && numLenses < rules.LensRange.Min) {
                return trrr.r(String.Format(Strings.lll, rules.LensRange.Min, adjustmentName));
            }
            if (rules.LensRange.Max.HasValue && numLenses > rules.LensRange.Max) {
                return trrr.r(String.Format(Strings.rlrltr, rules.LensRange.Max, adjustmentName));
            }
            if (rules.LensRange.MinPerLens.HasValue && lowest < rules.LensRange.MinPerLens) {
                return trrr.t(String.Format(Strings.llttrl, rules.LensRange.MinPerLens, adjustmentName));
            }
        }

        return trrr.l(Strings.rlrlt);
    }

    /// <summary>
    /// Payload of the FileAddProgress event raised in OnFileAddProgress; each field carries an
    /// rltrttl attribute with its key.
    /// </summary>
    [rrlrltl]
    internal class FileAddProgressData {
        [rltrttl("filename", false)]
        public string Filename;

        [rltrttl("number", false)]
        public int Number;

        [rltrttl("total", false)]
        public int Total;
    }

    /// <summary>
    /// One display row built from a trlllr entry; each cell is a tttr built from the entry's value
    /// and a Strings label.
    /// </summary>
    [rrlrltl]
    internal class FileRow {
        [rltrttl("id", false)]
        public int Id;

        [rltrttl("selected", false)]
        public bool Selected;

        [rltrttl("filename", false)]
        public tttr Filename;

        [rltrttl("camera", false)]
        public tttr Camera;

        [rltrttl("lens", false)]
        public tttr Lens;

        [rltrttl("aperture", false)]
        public tttr Aperture;

        [rltrttl("shutterSpeed", false)]
        public tttr ShutterSpeed;

        [rltrttl("iso", false)]
        public tttr Iso;

        [rltrttl("focalLength", false)]
        public tttr FocalLength;

        [rltrttl("shotAFMA", false)]
        public tttr ShotAfma;

        [rltrttl("afmaDetails", false)]
        public tttr AfmaDetails;

        [rltrttl("fileType", false)]
        public tttr FileType;

        /// <summary>
        /// Sets the cell's Attr to lttr.tr when the getter applied to source.l returns non-null; it
        /// does nothing when the cell, the source or source.l is null.
        /// </summary>
        private void MarkIfSet<T>(tttr cell, trlllr source, Func<trlrrl, T> getValue) {
            if (cell == null || source == null || source?.l == null) {
                return;
            }

            if (getValue(source.l) != null) {
                cell.Attr = lttr.tr;
            }
        }

        public FileRow(trlllr source, int id, bool selected) {
            Id = id;
            this.Selected = selected;

            // Checked after Id and Selected are set, but the throw aborts construction, so no
            // partial row is returned.
            if (source == null) {
                throw new ArgumentNullException();
            }

            //fileTable.data.filename
            this.Filename = new tttr(source.rllr, Strings.rlrlr);

            //fileTable.data.camera
            trllrl camera = trllrl.lr(source.rlrt);
            this.Camera = tttr.l(Strings.tlrr);
            StringBuilder cameraText = new StringBuilder();
            // When the lookup gives no ltt, the raw rlrt value is shown, and the cell is flagged
            // with lttr.t and the Strings.rlrtrr text.
            if (camera?.ltt != null) {
                cameraText.Append(camera.ltt);
            } else {
                cameraText.Append(source.rlrt);
                this.Camera.Attr = lttr.t;
                this.Camera.lr = Strings.rlrtrr;
            }
            // The lr value is added in parentheses only after non-empty camera text, so it never
            // appears on its own.
            if (cameraText.Length > 0 && !string.IsNullOrEmpty(source.lr)) {
                cameraText.Append($" ({source.lr})");
            }
            this.Camera.Text = cameraText.ToString();

            //fileTable.data.lens
            var lens = new StringBuilder();
            lens.Append(source.tr());
            // Same pattern as the camera cell: rrtr is added in parentheses only after a non-empty
            // tr() result.
            if (lens.Length > 0 && !string.IsNullOrEmpty(source.rrtr)) {
                lens.Append($" ({source.rrtr})");
            }
            this.Lens = new tttr(lens.ToString(), Strings.trltr);

            //fileTable.data.aperture
            this.Aperture = new tttr(rlttllt.r.r(source.llt), Strings.llrt);
            MarkIfSet(this.Aperture, source, d => d.Aperture);

            //fileTable.data.shutterSpeed
            this.ShutterSpeed = new tttr(rlttttt.r.r(source.rrrl), Strings.lttlrt);
            MarkIfSet(this.ShutterSpeed, source, d => d.ShutterSpeed);

            //fileTable.data.iso
            this.Iso = new tttr(rlttrtr.r.r(source.rrrr), Strings.tlttr);
            MarkIfSet(this.Iso, source, d => d.ISO);

            //fileTable.data.focalLength
            this.FocalLength = new tttr(tlrttt.r.r(source.rltr), Strings.rlttr);
            MarkIfSet(this.FocalLength, source, d => d.FocalLength);

            //fileTable.data.shotAFMA
            if (camera != null) {
                this.ShotAfma = tttr.l(camera.trr);
                this.AfmaDetails = tttr.l(camera.trr);
            } else {
                this.ShotAfma = tttr.l(trllrl.l(hssl.Unknown));
                this.AfmaDetails = tttr.l(trllrl.l(hssl.Unknown));
            }
            // Only a tltl that is exactly true counts, so null and false both show Strings.lrlttr.
            // When tltt is present the details read "<Actual> (Wide:<Wide> Tele:<Tele> )", with
            // each value formatted by rlttlll.t.
            if (source.tltl == true) {
                this.ShotAfma.Text = rlttlll.t.r(source.tltr);
                if (source.tltt != null) {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(rlttlll.t.r(source.tltt.Actual));
                    sb.Append(" (");
                    sb.Append("Wide:");
                    sb.Append(rlttlll.t.r(source.tltt.Wide));
                    sb.Append(" Tele:");
                    sb.Append(rlttlll.t.r(source.tltt.Tele));
                    sb.Append(" )");
                    this.AfmaDetails.Text = sb.ToString();
                } else {
                    this.AfmaDetails.Text = rlttlll.t.r(source.tltr);
                }
            }
            else {
                this.ShotAfma.Text = Strings.lrlttr;
                this.AfmaDetails.Text = Strings.lrlttr;
            }

            //fileTable.data.fileType
            this.FileType = new tttr(source.rllt, Strings.rlrrr);
        }
    }

    /// <summary>
    /// Summary of the selection returned by GetFileListInfo, holding one tttr each for the distinct
    /// camera and lens values.
    /// </summary>
    [rrlrltl]
    public class FileListInfo {
        [rltrttl("Camera", false)]
        public tttr Camera;

        [rltrttl("Lens", false)]
        public tttr Lens;
    }

    /// <summary>
    /// A null bound, or a null Range, skips its comparison in Validate; MinPerLens is read only for
    /// LensRange.
    /// </summary>
    internal class Range {
        public int? Min;
        public int? Max;
        public int? MinPerLens;
    }

    /// <summary>
    /// Used by Validate: FileCount is compared against both the total list size and the selection
    /// size. The four Check flags default to true, so every consistency check runs unless it is
    /// switched off.
    /// </summary>
    internal class ValidationRules {
        public int FileCount;
        public Range ApertureRange;
        public Range LensRange;
        public bool Reserved = false;
        public bool CheckCamera = true;
        public bool CheckLens = true;
        public bool CheckFocalLength = true;
        public bool CheckFileType = true;
    }
}
