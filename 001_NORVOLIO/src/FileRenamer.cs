/*
 * Renames each file in the selection to a name built from its metadata, through the single
 * RenameSelectFilesByMetaData input. RenameSelectedFiles asks BuildFileName for a path in the
 * file's own folder; BuildFileName joins the text that GetElementText gives for each element, with
 * underscores between them. A numeric suffix is added when another file already has that name. The
 * other base-class members return fixed values or throw NotSupportedException, and ttrl sets the
 * selection validation rules.
 */
global using llrlr = FileRenamer;
using System;
using System.IO;
using System.Linq;
using System.Text;


[rrlrlll("FileRenamer")]
class FileRenamer : rrtl {

    static readonly NORVOLIO.Debugging.Logger log = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger();
    protected override rrrrll.TestTypes[] tll => null;

    const string GuiName = "FileRenamer";

    public FileRenamer(int id) : base(rlll.rl, id, OutputSlots, InputSlots) {
        lll<Output>(OutputSlots);
        llr<Input>(InputSlots);
    }

    [rrlrllr(t = "FileRenamer")]
    public enum Output {
        None
    }


    [rrlrllr]
    public enum NameElement { Date,
        Time,
        Model,
        CameraModel,
        FileName,
        IsoValue,
        Aperture,
        FlashFired,
        AperturValue,
        FileExtension, }

    protected override lrrtl trtt() {
        return null;
    }

    protected override lrrtl ttll() {
        return null;
    }

    /// <summary>
    /// Turns one metadata element of the file into text; a missing timestamp, an unhandled flag
    /// state or an unhandled element falls back to the rlrtll resource string.
    /// </summary>
    private string GetElementText(trlllr file, NameElement element) {
        switch(element) {
            case NameElement.Date:
                // yyMMdd gives six digits, two each for year, month and day; Time below uses
                // HHmmss, a 24-hour clock with two digits each for hour, minute and second.
                return file.rlrl != null ? file.rlrl.Value.ToString("yyMMdd") : NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
            case NameElement.Time:
                return file.rlrl != null ? file.rlrl.Value.ToString("HHmmss") : NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
            case NameElement.Model:
                return trllrl.lr(file.rlrt).ltt;
            case NameElement.CameraModel:
                return trllrl.lr(file.rlrt).rll;
            case NameElement.FileName:
                return file.tr();
            case NameElement.IsoValue:
                return rlttllt.r.r(file.llt);
            case NameElement.Aperture:
                return rlttttt.r.r(file.llt);
            case NameElement.AperturValue:
                // Only a Yes flag formats the tltr value; No gives the rttrl resource string and
                // any other state the rlrtll fallback.
                switch(file.FlagState) {
                    case trlllr.TriState.Yes:
                        var phys7DWINV2 = rlttlll.t;
                        double? x = file.tltr;
                        return phys7DWINV2.r(x);
                    case trlllr.TriState.No:
                        return NORVOLIO.FoCal.Common.Resources.Strings.rttrl;
                    default:
                        return NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
                }
            case NameElement.FlashFired:
                return tlrttt.r.r(file.rltr);
            case NameElement.FileExtension:
                // Path.GetExtension keeps the leading dot, e.g. .jpg, and returns an empty string
                // when the name has none.
                return Path.GetExtension(file.rllr);
            default:
                return NORVOLIO.FoCal.Common.Resources.Strings.rlrtll;
        }
    }

    /// <summary>
    /// Appends each element's text in order, with an underscore after every element except the
    /// last. It passes the joined text through rlrtlt.l and, with withDirectory, places it in the
    /// folder of the file's current path.
    /// </summary>
    private string BuildFileName(trlllr file, NameElement[] elements, bool withDirectory) {
        StringBuilder sb = new StringBuilder();
        foreach(NameElement element in elements) {
            string ctrlText = GetElementText(file, element);
            _ = sb.Append(ctrlText);
            if(element != elements.Last()) {
                _ = sb.Append("_");
            }
        }

        string ctrlStr = rlrtlt.l(sb.ToString(), false);
        return withDirectory == true ? Path.Combine(Path.GetDirectoryName(file.rllr), ctrlStr) : ctrlStr;
    }

    /// <summary>
    /// Renames the selected files one after another and returns true once all are moved; a failing
    /// File.Move throws out of the loop, and files already moved keep their new names.
    /// </summary>
    private bool RenameSelectedFiles() {
        NameElement[] arrStringForSingleControl = new NameElement[] { NameElement.Date, NameElement.Time, NameElement.CameraModel, NameElement.FlashFired, NameElement.IsoValue, NameElement.AperturValue, NameElement.FileExtension };
        var selectedFiles = cjr.SelectedFiles;
        foreach(trlllr item in selectedFiles) {
            var newFilename = BuildFileName(item, arrStringForSingleControl, true);
            string baseName = Path.Combine(Path.GetDirectoryName(newFilename), Path.GetFileNameWithoutExtension(newFilename));
            string extension = Path.GetExtension(newFilename);
            // Each try rebuilds the name from the unsuffixed base, so X.cr2 becomes X_1.cr2, then
            // X_2.cr2, not X_1_2.cr2. The loop also stops when the target is the file's own path,
            // compared without regard to case.
            for(int n = 1; File.Exists(newFilename) && !string.Equals(newFilename, item.rllr, StringComparison.OrdinalIgnoreCase); n++) {
                newFilename = baseName + "_" + n + extension;
            }
            log.Info(newFilename);
            // File.Move throws if the target already exists, e.g. two shots in the same second
            // with the same settings, so a numeric suffix is added above until the name is free.
            System.IO.File.Move(item.rllr, newFilename);
        }

        return true;
    }

    internal static rrllrtl[] InputSlots => inputs;

    internal static rrllrtr[] OutputSlots => outputs;
    /// <summary>
    /// Binds the only Input value to RenameSelectedFiles, whose bool result goes back through the
    /// slot; the outputs table is empty.
    /// </summary>
    readonly static rrllrtl[] inputs = {
        rrllrlr<FileRenamer, bool>.l<Input>(Input.RenameSelectFilesByMetaData, x => x.RenameSelectedFiles), };
    private static readonly rrllrtr[] outputs = [];

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    [rrlrllr(t = "FileRenamer")]
    enum Input {
        None,

        RenameSelectFilesByMetaData,
    }
    protected override object ttlr(rrrrtr item) {
        throw new NotSupportedException();
    }

    protected override void tttl() {
        throw new NotSupportedException("Camera mode is not supported for this test");
    }

    protected override void StartFileTest() {
        throw new NotSupportedException("File mode is not supported for this test");
    }

    protected override int[] rtr => throw new NotSupportedException();

    protected override rrtt[] rtt => throw new NotSupportedException();

    protected override rtll trtr(int index) {
        throw new NotSupportedException();
    }

    public override object ttrt(int index) {
        throw new NotSupportedException();
    }

    protected override rlrlll ttrr(int index) {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Asks cjr to validate the current selection with FileCount set to 1 and the camera, lens,
    /// focal-length and file-type checks all turned off.
    /// </summary>
    protected override trrr ttrl() {
        FileListController.ValidationRules abilityProperties = new FileListController.ValidationRules() {
            FileCount = 1,
            CheckCamera = false,
            CheckLens = false,
            CheckFocalLength = false,
            CheckFileType = false
        };

        return cjr.Validate(abilityProperties);
    }

    protected override System.Nullable<rltllr.Code> tlr => rltllr.Code.TOPIC_1150;

    protected override bool tlt => false;

    protected override bool trr => false;

    protected override bool trt => false;

    protected override rrlr? lllrl(tltlrl item) {
        throw new NotSupportedException();
    }

    protected override void llllr(object value, int index, bool flag) {
        throw new NotSupportedException();
    }
}
