/*
 * Loads one image file chosen by the user and exposes what it finds through property bindings:
 * camera and lens info, a preview with focus points drawn on it, a list of file details and a
 * correction link. OpenFile picks the path and starts LoadFile on a background task. LoadFile
 * fills the private fields and raises FileLoaded at the end. The base class's test hooks are
 * overridden to throw NotSupportedException or return fixed values, so only the open and export
 * actions do work.
 */
global using llrtt = ImageInfoController;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NORVOLIO.Debugging;

[rrlrlll("ImageInfo")]
internal class ImageInfoController : rrtl
{
    private const string Area = "ImageInfo";
    private static readonly Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// These fields start null and are set by LoadFile; the getters and bindings read whatever the
    /// last load left.
    /// </summary>
    private trlllr _metadata;
    private lrrrr _cameraInfo;
    private lrrtr _lensInfo;
    private rlrlll _preview;
    private lrrtl.yf[] _fileDetails;

    protected override rrrrll.TestTypes[] tll => null;

    public ImageInfoController(int index)
        : base(global::rlll.rl, index, PropertyDefs, ActionDefs)
    {
        this.lll<PropertyIds>(PropertyDefs);
        this.llr<ActionIds>(ActionDefs);
    }

    protected override lrrtl trtt() => null;
    protected override lrrtl ttll() => null;

    internal static rrllrtl[] ActionDefs => s_actions;
    internal static rrllrtr[] PropertyDefs => s_properties;

    /// <summary>
    /// Null until a load has set _lensInfo.
    /// </summary>
    private string GetCorrectionUrl() => _lensInfo?.rr();

    private lrrtl.yf[] GetFileDetails() => _fileDetails;

    /// <summary>
    /// Returns true as soon as a path is chosen, before loading has finished; a cancelled dialog
    /// returns false.
    /// </summary>
    private bool OpenFile()
    {
        var fileChooser = new NORVOLIO.GUI.FileChooser(global::rrrr.lrrt.lrtt.ShowFileChooser);
        // The filter depends on the rltrlr.rt flag.
        string filter = FileListController.GetFileFilter(global::ttl.r(rltrlr.rt), true);
        string file = fileChooser.GetForOpen(null, NORVOLIO.FoCal.Core.Resources.UIMsgStrings.rrtll, filter);
        if (string.IsNullOrEmpty(file))
        {
            return false;
        }

        Task.Run(() => LoadFile(file));
        return true;
    }

    /// <summary>
    /// Passes _preview, which is null before the first image loads.
    /// </summary>
    private string GetPreviewImage() => global::rrrr.llt(_preview, rlrlll.amu.r, default(int?));

    protected override void tttl() => throw new NotSupportedException("Camera mode is not supported for this test");
    protected override void StartFileTest() => throw new NotSupportedException("File mode is not supported for this test");
    protected override int[] rtr => throw new NotSupportedException();
    protected override rrtt[] rtt => throw new NotSupportedException();
    protected override rlrlll ttrr(int index) => throw new NotSupportedException();
    protected override trrr ttrl() => null;
    protected override rltllr.Code? tlr => rltllr.Code.TOPIC_1150;
    protected override bool tlt => false;
    protected override bool trr => false;
    protected override bool trt => false;
    protected override rrlr? lllrl(tltlrl info) => throw new NotSupportedException();
    protected override void llllr(object value, int index, bool flag) => throw new NotSupportedException();

    /// <summary>
    /// Passes whatever the last load stored, including nulls if nothing has loaded.
    /// </summary>
    private void Export() => NORVOLIO.FoCal.Core.UI3.llltr.trr(_cameraInfo, _lensInfo, _preview);

    /// <summary>
    /// Stops early when metadata is missing, or when the camera is unknown or unsupported and the
    /// rltrlr.lrr flag is off. Otherwise it sets camera and lens info, the preview and the file
    /// details in turn.
    /// </summary>
    private void LoadFile(string file)
    {
        try
        {
            _metadata = CameraPlatform.Current.PlatformServices.trlrl(file);
            if (_metadata == null)
            {
                global::rrrr.lrrt.rtll(NORVOLIO.FoCal.Common.Resources.Strings.lrltlt, NORVOLIO.FoCal.Common.Resources.Strings.ltrtl);
                return;
            }

            // An empty rlrt only raises a message; loading carries on.
            if (string.IsNullOrEmpty(_metadata.rlrt))
            {
                global::rrrr.lrrt.rtlr(NORVOLIO.FoCal.Common.Resources.Strings.lrlrrr, NORVOLIO.FoCal.Common.Resources.Strings.rrltrl);
            }

            trllrl camera = trllrl.lr(_metadata.rlrt);
            // With the rltrlr.lrr flag set, unknown and unsupported cameras are loaded anyway.
            if (!global::ttl.r(rltrlr.lrr) && (camera == null || !CameraModelCatalog.IsSupported(camera)))
            {
                global::rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.FileLoaded, null);
                global::rrrr.lrrt.rtlr(string.Format(NORVOLIO.FoCal.Common.Resources.Strings.ttttt, camera?.ltt), "Unsupported");
                return;
            }

            _cameraInfo = new lrrrr(null, _metadata, true);
            _lensInfo = new lrrtr(null, _metadata);

            rlrrtr? imageSize = null;
            rlrlll image = loadImage();
            if (image != null)
            {
                imageSize = image.lrt;
                // _preview comes from image.rl(800) and stays in use after the full image is
                // disposed; focus points are then drawn on it.
                _preview = image.rl(800);
                image.Dispose();
                drawFocusPoints(camera);
            }

            // The l values do not follow insertion order: resolution, numbered 5, is added before
            // file size, numbered 4.
            var details = new List<lrrtl.yf>
            {
                new lrrtl.yf { l = 1, r = new tttr(_metadata.rllr, NORVOLIO.FoCal.Common.Resources.Strings.rlrlr) },
                new lrrtl.yf { l = 2, r = new tttr(new rrlllrl(false).r(_metadata.rlrl), NORVOLIO.FoCal.Common.Resources.Strings.llrlr) },
            };

            string converted = lrlllrr.r(ltrlrlt.l(_metadata.rllt));
            // rllt is shown followed by its converted form in parentheses.
            details.Add(new lrrtl.yf { l = 3, r = new tttr(_metadata.rllt + " (" + converted + ")", NORVOLIO.FoCal.Common.Resources.Strings.rlrrr) });

            if (imageSize.HasValue)
            {
                rlrrtr size = imageSize.Value;
                // For example, gbp 6000 and r 4000 give 24.0 and the text "6000 x 4000 pixels
                // (24.0 MP)".
                double megapixels = size.gbp * size.r / 1e6;
                string resolution = string.Format("{0} x {1} pixels ({2:F1} MP)", size.gbp, size.r, megapixels);
                details.Add(new lrrtl.yf { l = 5, r = new tttr(resolution, NORVOLIO.FoCal.Common.Resources.Strings.rtrtr) });
            }

            // The size comes from the path in _metadata.rllr; if that file is missing,
            // FileInfo.Length throws and the catch below reports it.
            var fileInfo = new FileInfo(_metadata.rllr);
            details.Add(new lrrtl.yf { l = 4, r = new tttr(rlttrlt.r.r(fileInfo.Length), NORVOLIO.FoCal.Common.Resources.Strings.rlrrl) });

            _fileDetails = details.ToArray();
        }
        catch (Exception ex)
        {
            logger.Exception(ex, "Image Info couldn't read " + file);
            global::rrrr.lrrt.rtll(NORVOLIO.FoCal.Common.Resources.Strings.lrltlt, NORVOLIO.FoCal.Common.Resources.Strings.ltrtl);
        }
        finally
        {
            // FileLoaded is raised however the load ends, including the early returns.
            global::rrrr.lrrt.r(NORVOLIO.FoCal.Core.UI3.EventTypes.FileLoaded, null);
        }

        // Tries rlrlll.tl first. Only when that throws or returns null does it ask the platform
        // for preview bytes with 1600. If both fail, it returns null and only logs warnings.
        rlrlll loadImage()
        {
            rlrlll loaded = null;
            try
            {
                loaded = rlrlll.tl(file);
            }
            catch
            {
                logger.Warning("Failed to load file as SIB");
            }

            if (loaded == null)
            {
                try
                {
                    using (FileStream stream = File.OpenRead(file))
                    {
                        byte[] previewData = CameraPlatform.Current.PlatformServices.trlrr(stream, 1600);
                        if (previewData != null)
                        {
                            loaded = rlrlll.lr(previewData);
                        }
                    }
                }
                catch
                {
                    logger.Warning("Failed to load preview using metadata processor");
                }
            }

            return loaded;
        }

        // Focus-point areas come from the file's metadata when present, else from the camera's
        // ttt; with neither, nothing is drawn. A repeated point number makes Dictionary.Add throw,
        // ending the load through its catch.
        void drawFocusPoints(trllrl camera)
        {
            Dictionary<int, rlrrrr> points = null;
            rlrrtr sensor = rlrrtr.t;
            if (_metadata.trlr != null)
            {
                points = new Dictionary<int, rlrrrr>();
                foreach (tltttt.t point in _metadata.trlr.t)
                {
                    points.Add((int)point.l, point.r);
                }
                sensor = new rlrrtr(_metadata.trlr.hql, _metadata.trlr.r);
            }
            else if (camera?.ttt != null)
            {
                points = new Dictionary<int, rlrrrr>();
                for (int i = 0; i < camera.ttt.hpp.Length; i++)
                {
                    points.Add(camera.ttt.l(i), camera.ttt.hpp[i]);
                }
                sensor = camera.ttt.r;
            }

            if (points == null)
            {
                return;
            }

            // Scales sensor coordinates to the preview: a _preview.lrr of 800 over a sensor.gbp of
            // 6000 gives about 0.133, so a gbc of 3000 maps to 400; the int casts drop fractions.
            float scaleX = (float)_preview.lrr / sensor.gbp;
            float scaleY = (float)_preview.lrl / sensor.r;
            using (var canvas = new rlrllr(_preview, true))
            {
                foreach (KeyValuePair<int, rlrrrr> point in points)
                {
                    rlrrrr area = point.Value;
                    var scaled = new rlrrrr((int)(area.gbc * scaleX), (int)(area.gbd * scaleY), (int)(area.gbe * scaleX), (int)(area.gbf * scaleY));
                    // Selected points draw red even when also in focus, in-focus ones yellow and
                    // the rest black; missing trlt data counts as neither.
                    bool selected = _metadata.trlt?.hqp?.Contains((ushort)point.Key) ?? false;
                    bool inFocus = _metadata.trlt?.hqo?.Contains((ushort)point.Key) ?? false;

                    NORVOLIO.Drawing.Color color = NORVOLIO.Drawing.Color.Black;
                    if (selected)
                    {
                        color = NORVOLIO.Drawing.Color.Red;
                    }
                    else if (inFocus)
                    {
                        color = NORVOLIO.Drawing.Color.Yellow;
                    }
                    canvas.ltl(color, 2f, (rlrrrt)scaled);
                }
            }
        }
    }

    /// <summary>
    /// Only these two actions are bound: OpenFile returns a bool to its caller, Export returns
    /// nothing.
    /// </summary>
    private static readonly rrllrtl[] s_actions = new rrllrtl[]
    {
        rrllrlr<ImageInfoController, bool>.l<ActionIds>(ActionIds.OpenFile, x => x.OpenFile),
        rrllrrl<ImageInfoController>.l<ActionIds>(ActionIds.Export, x => x.Export),
    };

    /// <summary>
    /// Camera and lens info are each bound three times, through rrrt.lt, ll and lr; Preview and
    /// Correction also carry a set holding rrlltlt.r.
    /// </summary>
    private static readonly rrllrtr[] s_properties = new rrllrtr[]
    {
        global::rrrt.lt<ImageInfoController, PropertyIds>(PropertyIds.Camera, x => x._cameraInfo),
        global::rrrt.ll<ImageInfoController, lrrrr.xv, PropertyIds>(PropertyIds.CameraList, x => x._cameraInfo),
        global::rrrt.lr<ImageInfoController, lrrrr.xv, PropertyIds>(PropertyIds.CameraTable, x => x._cameraInfo),
        global::rrrt.lt<ImageInfoController, PropertyIds>(PropertyIds.Lens, x => x._lensInfo),
        global::rrrt.ll<ImageInfoController, lrrtr.yh, PropertyIds>(PropertyIds.LensList, x => x._lensInfo),
        global::rrrt.lr<ImageInfoController, lrrtr.yh, PropertyIds>(PropertyIds.LensTable, x => x._lensInfo),
        SimplePropertyBinding<ImageInfoController, lrrtl.yf[]>.Create<PropertyIds>(PropertyIds.FileDetails, x => x.GetFileDetails, null, null),
        SimplePropertyBinding<ImageInfoController, string>.Create<PropertyIds>(PropertyIds.Preview, x => x.GetPreviewImage, null, new HashSet<rrlltlt> { rrlltlt.r }),
        SimplePropertyBinding<ImageInfoController, string>.Create<PropertyIds>(PropertyIds.Correction, x => x.GetCorrectionUrl, null, new HashSet<rrlltlt> { rrlltlt.r }),
    };

    #region Methods.Resource

    [rrlrllr(t = Area)]
    private enum ActionIds
    {
        None = 0,
        OpenFile = 1,
        Export = 2,
    }

    [rrlrllr(t = Area)]
    public enum PropertyIds
    {
        None = 0,
        Camera = 1,
        CameraList = 2,
        CameraTable = 3,
        Lens = 4,
        LensList = 5,
        LensTable = 6,
        FileDetails = 7,
        [System.ComponentModel.Description(@"The Url to open to report the attached lens as misidentified")] Correction = 8,
        Preview = 9,
    }

    [rrlrllr]
    private enum InfoGroups
    {
        File = 0,
        Camera = 1,
        Lens = 2,
        File_extra = 3,
        Axis = 4,
        Inherent = 5
    }
    #endregion
}
