/*
 * Finds a QR code near a given point of a camera image and reports which known text prefix it
 * carries, plus angle, side ratio and corner geometry. DetectTRR drives the search by cropping a
 * square-ish area around the target at various sizes through cropTargetImage, then handing each
 * crop to convDetectTRR, which grayscales it, decodes it with ZXing and derives the measurements.
 * The last successful crop settings are kept on the instance and tried first on the next call, so
 * results depend on earlier calls. TRRInfo and TRRDetectPoint carry the result and can be written
 * to and read from a versioned byte array.
 */
using System;
using System.Linq;

/// <summary>
/// QR コードの画像からターゲットの検出情報と補正値、エリアを返すクラス
/// </summary>
internal class TRR
{
    private const string C_QR_CODE_STRING_BRINOREX_055              = "BRINOREX AFMAC";
    private const string C_QR_CODE_STRING_BRINOREX_080              = "REIKANFOCAL2";
    private const string C_QR_CODE_STRING_BRINOREX_093              = "REIKANFOCAL3";
    private const string C_QR_CODE_STRING_BRINOREX_051              = "REIKANFOCAL051";
    private const string C_QR_CODE_STRING_BRINOREX_052              = "REIKANFOCAL052";
    private const string C_QR_CODE_STRING_BRINOREX_061              = "REIKANFOCAL061";
    private const string C_QR_CODE_STRING_BRINOREX_063              = "REIKANFOCAL063";
    private const string C_QR_CODE_STRING_BRINOREX_072              = "REIKANFOCAL072";
    private const string C_QR_CODE_STRING_BRINOREX_083              = "REIKANFOCAL083";
    private const string C_QR_CODE_STRING_BRINOREX_183              = "REIKANFOCAL183";
    /// <summary>
    /// The "threshold" loop yields 10, 30, 50, 70 and 90, and each value is passed to
    /// cropTargetImage as the crop size in percent of the image.
    /// </summary>
    private const int C_THRESHOLD_VALUE_START                     = 10;
    private const int C_THRESHOLD_VALUE_END                       = 90;
    private const int C_THRESHOLD_VALUE_STEP                      = 20;
    /// <summary>
    /// The crop loop yields 300, 400 and 500, used as the longest side in pixels that a crop may be
    /// scaled down to.
    /// </summary>
    private const int C_CROP_SIZE_INCREMENTS_START                = 300;        // 最小リサイズ補正 300pixel 正方形
    private const int C_CROP_SIZE_INCREMENTS_END                  = 500;        // 最大リサイズ補正 500pixel 正方形
    private const int C_CROP_SIZE_INCREMENTS_STEP                 = 100;

    /// <summary>TRR Logクラスインスタンス</summary>
    private static NORVOLIO.Debugging.Logger LOG = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger(null);

    /// <summary>
    /// Settings of the last successful scan, tried first by the next DetectTRR call; they change
    /// only when the full scan succeeds.
    /// </summary>
    private int _ithresholdValueStart = C_THRESHOLD_VALUE_START;
    private int _icropSizeIncreasStart = C_CROP_SIZE_INCREMENTS_START;

    /// <summary>
    /// 指定座標を中心に画像サイズの割合でエリアを切り抜き、指定サイズ以下に縮小する
    /// </summary>
    /// <param name="in_rcImage"></param>
    /// <param name="in_rcTarget"></param>
    /// <param name="in_iPercent"></param>
    /// <param name="in_icropSize"></param>
    /// <param name="out_rMagnification"></param>
    /// <param name="out_rcArea"></param>
    /// <returns></returns>
    private TRRInfoXamarin cropTargetImage(TRRInfoXamarin @in_rcImage, TRRPosition @in_rcTarget, int @in_iPercent, int @in_icropSize, out float @out_rMagnification, out TRRRect @out_rcArea)
    {
        // Cuts an area of in_iPercent of the image around a point offset from the image centre,
        // then scales it down so its longer side fits in_icropSize; it never scales up.
        TRRPosition t_rcPoint = default;
        @out_rMagnification = 0f;
        @out_rcArea = TRRRect.Empty;

        if (@in_rcImage == null)
        {
            return null;
        }

        // Integer math truncates, e.g. a 4000x3000 image at 10 percent gives 400x300, and 4001
        // wide also gives 400.
        TRRSize t_rcSize = new TRRSize(@in_rcImage.Width * @in_iPercent / 100, @in_rcImage.Height * @in_iPercent / 100);

        // in_rcTarget is an offset from the image centre, so (0,0) means the centre: for 4000x3000
        // the area becomes (1800,1350,400,300).
        t_rcPoint = new TRRPosition(@in_rcImage.Width / 2 + @in_rcTarget.X, @in_rcImage.Height / 2 + @in_rcTarget.Y);
        @out_rcArea = new TRRRect(t_rcPoint.X - t_rcSize.Width / 2, t_rcPoint.Y - t_rcSize.Height / 2, t_rcSize.Width, t_rcSize.Height);

        // 画像からはみ出した場合は内側に寄せる
        if (@out_rcArea.X < 0)
        {
            @out_rcArea.X = 0;
        }

        if (@out_rcArea.Y < 0)
        {
            @out_rcArea.Y = 0;
        }

        // An area sticking out on the right is moved left so its right edge meets the image edge;
        // since percent stays at most 90 the area fits, so this never pushes X below zero.
        if (@out_rcArea.Right > @in_rcImage.Width)
        {
            @out_rcArea.X = @in_rcImage.Width - @out_rcArea.Width;
        }

        if (@out_rcArea.Bottom > @in_rcImage.Height)
        {
            @out_rcArea.Y = @in_rcImage.Height - @out_rcArea.Height;
        }

        // Magnification is based on the longer side, e.g. 300 / 400 = 0.75 turns a 400x300 area
        // into 300x225.
        int t_iCrop = Math.Max(t_rcSize.Width, t_rcSize.Height);

        @out_rMagnification = (float)@in_icropSize / (float)t_iCrop;

        // Clamping to 1 keeps small crops at their own size, e.g. a 200x150 area with limit 300
        // stays 200x150 instead of 1.5x larger.
        if (@out_rMagnification > 1)
        {
            @out_rMagnification = 1;
        }

        int t_iWidth = (int)(@out_rMagnification * t_rcSize.Width);
        int t_iHeight = (int)(@out_rMagnification * t_rcSize.Height);

        // The caller owns the returned image and must dispose it.
        return @in_rcImage.CropAndResize(new TRRSizeF(t_iWidth, t_iHeight), (TRRRectF)@out_rcArea);
    }

    /// <summary>
    /// 閾値・画像サイズ補正処理と TRR 情報の検出
    /// </summary>
    /// <param name="in_rcImage"></param>
    /// <param name="in_rcTarget"></param>
    /// <param name="out_ithresholdValue"></param>
    /// <param name="out_icropSizeIncrease"></param>
    /// <param name="out_rMagnificationUsed"></param>
    /// <param name="out_rcTargetEffected"></param>
    /// <returns></returns>
    public TRRInfo DetectTRR(TRRInfoXamarin @in_rcImage, TRRPosition @in_rcTarget, out int @out_ithresholdValue, out int @out_icropSizeIncrease, out float @out_rMagnificationUsed, out TRRRect @out_rcTargetEffected)
    {
        // Tries the remembered settings once, then scans every crop size (outer) against every
        // percent (inner), 15 tries in all, stopping at the first non-null result; the scan always
        // starts from the smallest values, not from the remembered ones.
        TRRInfoXamarin t_image = null;
        TRRInfo result = null;

        // 前回検出できた値で先に検出する
        t_image = cropTargetImage(@in_rcImage, @in_rcTarget, this._ithresholdValueStart, this._icropSizeIncreasStart, out @out_rMagnificationUsed, out @out_rcTargetEffected);

        // The crop above returns null for a null image; there is nothing to detect then.
        if (t_image == null)
        {
            // With no image the remembered settings are reported and nothing is decoded.
            @out_ithresholdValue    = this._ithresholdValueStart;
            @out_icropSizeIncrease  = this._icropSizeIncreasStart;

            return null;
        }

        // A non-null result here includes one with Error status for an unknown text, which also
        // ends the search.
        result = convDetectTRR(t_image);

        t_image.Dispose();

        if (result != null)
        {
            @out_ithresholdValue    = this._ithresholdValueStart;
            @out_icropSizeIncrease  = this._icropSizeIncreasStart;

            return result;
        }

        // These start values matter only for the out values if the loops never run.
        int t_iCropSize = C_CROP_SIZE_INCREMENTS_START;
        int t_ithresholdValue = C_THRESHOLD_VALUE_START;

        for (t_iCropSize = C_CROP_SIZE_INCREMENTS_START; t_iCropSize <= C_CROP_SIZE_INCREMENTS_END; t_iCropSize = t_iCropSize + C_CROP_SIZE_INCREMENTS_STEP)
        {
            for (t_ithresholdValue = C_THRESHOLD_VALUE_START; t_ithresholdValue <= C_THRESHOLD_VALUE_END; t_ithresholdValue = t_ithresholdValue + C_THRESHOLD_VALUE_STEP)
            {
                // Each try overwrites out_rMagnificationUsed and out_rcTargetEffected, so after a
                // failed scan they describe the last crop tried (90 percent at 500).
                t_image = cropTargetImage(@in_rcImage, @in_rcTarget, t_ithresholdValue, t_iCropSize, out @out_rMagnificationUsed, out @out_rcTargetEffected);

                int t_startTime;
                int t_endTime;

                LOG.Debug("DetectTRR Start ThreshHold:" + t_ithresholdValue + " ,TargetSize:" + t_iCropSize);

                t_startTime = System.Environment.TickCount;

                result = convDetectTRR(t_image);

                t_image.Dispose();

                t_endTime = System.Environment.TickCount;

                if (result != null)
                {
                    LOG.Success("DetectTRR ThreshHold:" + t_ithresholdValue + " ,TargetSize:" + t_iCropSize + " , TimeSpan:" + (t_endTime - t_startTime) + "ms");
                    // Storing the pair here makes the next call succeed on its first try when the
                    // code sits in a similar place.
                    this._icropSizeIncreasStart = t_iCropSize;
                    this._ithresholdValueStart  = t_ithresholdValue;

                    break;
                }

                LOG.Debug("InProcess ThreshHold:" + t_ithresholdValue + " , TimeSpan:" + (t_endTime - t_startTime) + "ms");
            }

            if (result != null)
            {
                break;
            }
        }

        t_image.Dispose();

        // 抽出結果の出力
        @out_ithresholdValue    = t_ithresholdValue;
        // On success these are the pair that worked; if every try failed, both loop variables have
        // stepped past their ends, so 110 and 600 are reported.
        @out_icropSizeIncrease  = t_iCropSize;

        return result;
    }

    /// <summary>
    /// TRR Info を検出する
    /// </summary>
    /// <param name="in_rcImage"></param>
    /// <returns></returns>
    private TRRInfo convDetectTRR(TRRInfoXamarin @in_rcImage)
    {
        // Returns null when ZXing finds no code or anything throws, a result with Error status for
        // an unknown text, and otherwise a Success result; all geometry is in the cropped and
        // scaled image's pixels, not the original's.
        TRRInfo result = null;
        com.google.zxing.Result ret;
        com.google.zxing.common.DetectorResult.DetectorParams t_detectorParams = null;

        // Reader Class を作る。
        com.google.zxing.Reader t_rcBarcodeReader = new com.google.zxing.qrcode.QRCodeReader();

        // 二値化処理
        // GrayScale に変換する
        var t_rcImage = new GrayScaleFilter(0.25, 0.5, 0.25).Apply(@in_rcImage.Data);

        // GrayScale で取り出した画像を 1ピクセル 1バイトの ImageData に読み出す
        byte[] t_rcImageBytes = new byte[@in_rcImage.Width * @in_rcImage.Height];

        // Rows are copied one by one because RowBytes may exceed the width, which packs them into
        // a tight width x height buffer with one byte per pixel.
        for (int i = 0; i < @in_rcImage.Height; i++)
        {
            // The source pointer belongs to t_rcImage, so that image must stay alive until this
            // copy ends, which the KeepAlive below ensures.
            System.Runtime.InteropServices.Marshal.Copy(System.IntPtr.Add(t_rcImage.DataPointer, i * t_rcImage.RowBytes), t_rcImageBytes, i * @in_rcImage.Width, @in_rcImage.Width);
        }

        // GC 防止
        GC.KeepAlive(t_rcImage);

        // ZXing に変換
        var t_rcZXingImage = new com.google.zxing.BinaryBitmap(
                new com.google.zxing.common.HybridBinarizer(
                    new RGBLuminanceSource(t_rcImageBytes, @in_rcImage.Width, @in_rcImage.Height, true)));

        try
        {
            var t_rcreaderOption = new System.Collections.Hashtable();

            // TRY_HARDER makes ZXing search more thoroughly at the cost of time, and the format
            // list limits it to QR codes.
            t_rcreaderOption.Add(com.google.zxing.DecodeHintType.TRY_HARDER, true);
            t_rcreaderOption.Add(com.google.zxing.DecodeHintType.POSSIBLE_FORMATS, new com.google.zxing.BarcodeFormat[] { com.google.zxing.BarcodeFormat.QR_CODE });

            // decode throws a ReaderException when no code is found, which the catch below turns
            // into a null result.
            ret = t_rcBarcodeReader.decode(t_rcZXingImage, t_rcreaderOption);

            result = new TRRInfo();

            result.Status = TRRStatus.Success;

            result.Text = ret.Text;

            //TRRType の取得
            result.TRRType = eTRRType.Unknown;

            //デコード文字列の確認
            if (result.Text.StartsWith("aeroqual.tech/s/QR1/0.04/?auto="))
            {
                // The checks run in order and the first matching prefix wins; any text matching
                // none keeps Unknown.
                result.TRRType = eTRRType.TRR08;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_055))
            {
                result.TRRType = eTRRType.TRRAFMAC;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_080))
            {
                result.TRRType = eTRRType.TRRFOCAL2;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_093))
            {
                result.TRRType = eTRRType.TRRFOCAL3;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_051))
            {
                result.TRRType = eTRRType.TRRFOCAL051;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_052))
            {
                result.TRRType = eTRRType.TRRFOCAL052;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_061))
            {
                result.TRRType = eTRRType.TRRFOCAL061;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_063))
            {
                result.TRRType = eTRRType.TRRFOCAL063;
            }
            else if (result.Text.StartsWith(TRR.C_QR_CODE_STRING_BRINOREX_072))
            {
                result.TRRType = eTRRType.TRRFOCAL072;
            }

            // The result returned here is not null, so DetectTRR accepts it and stops searching
            // even though Status is Error.
            if (result.TRRType == eTRRType.Unknown)
            {
                //不明なTRR
                LOG.Error("TRR QR Decode failure ->" + result.Text);
                result.Status = TRRStatus.Error;
                return result;
            }

            //解析結果から距離と歪み情報をセット
            if (ret.ResultMetadata.ContainsKey(com.google.zxing.ResultMetadataType.DETECTOR_PARAMS))
            {
                // Without detector metadata the angle, ratio, distances and corners keep their
                // defaults of zero.
                t_detectorParams = (com.google.zxing.common.DetectorResult.DetectorParams)ret.ResultMetadata[com.google.zxing.ResultMetadataType.DETECTOR_PARAMS];

                result.Angle = t_detectorParams.aTLBL;
                // Ratio compares the top-left to bottom-left distance with the top-left to
                // top-right one, e.g. 120 / 100 gives 1.2.
                result.Ratio = t_detectorParams.dTLBL / t_detectorParams.dTLTR;

                result.TopLeft = new TRRPosition(t_detectorParams.TopLeft);

                // Angle is in degrees and turned into radians for Math.Cos, e.g. 60 degrees gives
                // a factor of 0.5, so a top distance of 200 yields 100.
                result.DistanceTop = t_detectorParams.dTLTR * Math.Cos((result.Angle * Math.PI) / 180);
                result.DistanceLeft = t_detectorParams.dTLBL * Math.Cos((result.Angle * Math.PI) / 180);

                result.DetectorParams = t_detectorParams;

                //四隅の座標を取得
                result.DetectPoint.TopLeft = new TRRPositionF(result.DetectorParams.Transform.transformPoint(new System.Drawing.PointF(0, 0)));  //左上
                // The four grid corners (0,0), (Dimension,0), (Dimension,Dimension) and
                // (0,Dimension) are mapped through Transform to image points, clockwise from top
                // left.
                result.DetectPoint.TopRight = new TRRPositionF(result.DetectorParams.Transform.transformPoint(new System.Drawing.PointF(result.DetectorParams.Dimension, 0))); // 右上
                result.DetectPoint.BottomRight = new TRRPositionF(result.DetectorParams.Transform.transformPoint(new System.Drawing.PointF(result.DetectorParams.Dimension, result.DetectorParams.Dimension))); // 右下
                result.DetectPoint.BottomLeft = new TRRPositionF(result.DetectorParams.Transform.transformPoint(new System.Drawing.PointF(0, result.DetectorParams.Dimension))); // 左下

                //上辺の距離
                double t_rcTop = this.getDistance(result.DetectPoint.TopLeft, result.DetectPoint.TopRight);
                //右辺の距離
                double t_rcRight = this.getDistance(result.DetectPoint.TopRight, result.DetectPoint.BottomRight);
                //下辺の距離
                double t_rcBottom = this.getDistance(result.DetectPoint.BottomRight, result.DetectPoint.BottomLeft);
                //左辺の距離
                double t_rcLeft = this.getDistance(result.DetectPoint.BottomLeft, result.DetectPoint.TopLeft);

                // Percent by which the top edge is longer than the bottom, e.g. 110 against 100
                // gives 10 and 90 against 100 gives -10; a zero-length bottom edge gives an
                // infinite or NaN value.
                result.DetectPoint.TopBottomDiff = (t_rcTop * 100 / t_rcBottom) - 100;
                result.DetectPoint.LeftRightDiff = (t_rcLeft * 100 / t_rcRight) - 100;
            }
        }
        catch (com.google.zxing.ReaderException e)
        {
            // Decoding failures and any other exception both end as null, so callers cannot tell
            // them apart from the return value.
            LOG.Error("ZXing Error " + e.Message.ToString());
            result = null;
        }
        catch (Exception e)
        {
            LOG.Error("System Error " + e.Message.ToString());
            result = null;
        }

        return result;
    }

    /// <summary>
    /// 直線距離を求める
    /// </summary>
    /// <param name="in_rcA"></param>
    /// <param name="in_rcB"></param>
    /// <returns></returns>
    private double getDistance(TRRPositionF in_rcA, TRRPositionF in_rcB)
    {
        // Plain Euclidean distance, e.g. from (0,0) to (3,4) gives 5.
        double a = Math.Pow(in_rcB.X - in_rcA.X, 2);
        double b = Math.Pow(in_rcB.Y - in_rcA.Y, 2);
        return Math.Sqrt(a + b);
    }

    /// <summary>
    /// 検出した QR コードの四隅の座標と歪み
    /// </summary>
    public struct TRRDetectPoint : IBinarySerializable
    {
        /// <summary>
        /// Corner points are in the coordinates of the image passed to convDetectTRR.
        /// </summary>
        public TRRPositionF TopLeft;
        public TRRPositionF TopRight;
        public TRRPositionF BottomRight;
        public TRRPositionF BottomLeft;
        public double TopBottomDiff;
        public double LeftRightDiff;

        /// <summary>
        /// Written as the first byte by Serialize and checked by Deserialize; change it together
        /// with the field order.
        /// </summary>
        private const int C_VERSION = 1;

        /// <summary>
        /// 四隅を囲む矩形
        /// </summary>
        public TRRRectF Bounds
        {
            get
            {
                // The four corners go through their X and Y minima and maxima to build an
                // axis-aligned box, e.g. (10,20), (50,15), (55,60), (5,58) give origin (5,15) and
                // size 50x45.
                float[] t_aX = new float[] { this.TopLeft.X, this.TopRight.X, this.BottomRight.X, this.BottomLeft.X };
                float[] t_aY = new float[] { this.TopLeft.Y, this.TopRight.Y, this.BottomRight.Y, this.BottomLeft.Y };

                TRRPositionF t_rcMin = new TRRPositionF(t_aX.Min(), t_aY.Min());
                TRRPositionF t_rcMax = new TRRPositionF(t_aX.Max(), t_aY.Max());
                TRRSizeF t_rcSize = new TRRSizeF(t_rcMax.X - t_rcMin.X, t_rcMax.Y - t_rcMin.Y);

                return new TRRRectF(t_rcMin, t_rcSize);
            }
        }

        public byte[] Serialize()
        {
            // Fields are written in a fixed order that Deserialize reads back in the same order;
            // any change must be made in both.
            IBinaryWriter t_writer = new BinaryPacker((byte)C_VERSION);
            t_writer.WriteStruct<TRRPositionF>(this.TopLeft);
            t_writer.WriteStruct<TRRPositionF>(this.TopRight);
            t_writer.WriteStruct<TRRPositionF>(this.BottomRight);
            t_writer.WriteStruct<TRRPositionF>(this.BottomLeft);
            t_writer.Write(this.TopBottomDiff);
            t_writer.Write(this.LeftRightDiff);
            return t_writer.ToByteArray(true);
        }

        public void Deserialize(byte[] in_data)
        {
            byte t_version;
            BinaryPacker t_reader = new BinaryPacker(in_data, out t_version);

            // Data written with another version number is refused with an exception rather than
            // read in a wrong layout.
            if (t_version != C_VERSION)
            {
                throw new Exception("TRRDetectPoint version mismatch");
            }

            this.TopLeft = t_reader.ReadStruct<TRRPositionF>();
            this.TopRight = t_reader.ReadStruct<TRRPositionF>();
            this.BottomRight = t_reader.ReadStruct<TRRPositionF>();
            this.BottomLeft = t_reader.ReadStruct<TRRPositionF>();
            this.TopBottomDiff = t_reader.ReadDouble();
            this.LeftRightDiff = t_reader.ReadDouble();
            t_reader.Dispose();
        }
    }

    /// <summary>
    /// TRR の検出結果
    /// </summary>
    public class TRRInfo : IBinarySerializable
    {
        public TRRStatus Status;
        public double Angle;
        public double Ratio;
        public TRRPosition TopLeft;
        public double DistanceTop;
        public double DistanceLeft;
        public string Text;
        /// <summary>
        /// DetectorParams is not included in Serialize, so after Deserialize it keeps whatever
        /// value the instance already had.
        /// </summary>
        public com.google.zxing.common.DetectorResult.DetectorParams DetectorParams;
        public TRRDetectPoint DetectPoint;
        public eTRRType TRRType;

        private const int C_VERSION = 1;

        public byte[] Serialize()
        {
            // The order here must match Deserialize exactly, and the enums are stored as their int
            // values.
            IBinaryWriter t_writer = new BinaryPacker((byte)C_VERSION);
            t_writer.Write((int)this.Status);
            t_writer.Write(this.Angle);
            t_writer.Write(this.Ratio);
            t_writer.WriteStruct<TRRPosition>(this.TopLeft);
            t_writer.Write(this.DistanceTop);
            t_writer.Write(this.DistanceLeft);
            t_writer.Write(this.Text);
            t_writer.WriteStruct<TRRDetectPoint>(this.DetectPoint);
            t_writer.Write((int)this.TRRType);
            return t_writer.ToByteArray(true);
        }

        public void Deserialize(byte[] in_data)
        {
            byte t_version;
            BinaryPacker t_reader = new BinaryPacker(in_data, out t_version);

            if (t_version != C_VERSION)
            {
                throw new Exception("TRRInfo version mismatch");
            }

            // Enums are read back from ints, so their numbers must stay stable for stored data to
            // keep its meaning.
            this.Status = (TRRStatus)t_reader.ReadInt32();
            this.Angle = t_reader.ReadDouble();
            this.Ratio = t_reader.ReadDouble();
            this.TopLeft = t_reader.ReadStruct<TRRPosition>();
            this.DistanceTop = t_reader.ReadDouble();
            this.DistanceLeft = t_reader.ReadDouble();
            this.Text = t_reader.ReadString();
            this.DetectPoint = t_reader.ReadStruct<TRRDetectPoint>();
            this.TRRType = (eTRRType)t_reader.ReadInt32();
            t_reader.Dispose();
        }
    }

    /// <summary>
    /// 検出処理の結果
    /// </summary>
    public enum TRRStatus : int
    {
        /// <summary>
        /// A fresh TRRInfo starts as None; convDetectTRR sets Success or Error.
        /// </summary>
        None = 0,
        Success = 1,
        Error = 2,
    }

    /// <summary>
    /// TRR の種類
    /// </summary>
    public enum eTRRType : int
    {
        /// <summary>
        /// Numbers are stored by serialization, so existing ones must not be renumbered; their
        /// order differs from the order of the prefix checks.
        /// </summary>
        Unknown = 0,
        TRRAFMAC = 1,
        TRR08 = 2,
        TRRFOCAL2 = 3,
        TRRFOCAL3 = 4,
        TRRFOCAL051 = 5,
        TRRFOCAL052 = 6,
        TRRFOCAL072 = 7,
        TRRFOCAL061 = 8,
        TRRFOCAL063 = 9,
    }
}
