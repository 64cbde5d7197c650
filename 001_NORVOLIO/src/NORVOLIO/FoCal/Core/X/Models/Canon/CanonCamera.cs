global using CanonCamera = NORVOLIO.FoCal.Core.X.lltlrtr;
using System;
using System.IO;
using System.Threading.Tasks;
namespace NORVOLIO.FoCal.Core.X
{
    internal abstract partial class lltlrtr : ttltrl, tltlrl
    {
        /// <summary>
        /// Rejects a null shot or one not of type bjc with an exception rather than returning
        /// false. A shot whose t is 0 is treated as already handled and reports true without
        /// touching the camera.
        /// </summary>
        public async Task<bool> DeleteShotAsync( tltlrr shot )
        {
            if( shot == null )
            {
                ijz.Error( "Supplied shot object is null" );
                throw new ArgumentNullException( "Shot Object cannot be null" );
            }

            var canonShot = shot as bjc;
            if( canonShot == null )
            {
                ijz.Error( "Supplied shot object is not the correct type" );
                throw new ArgumentException( "Invalid Shot Object" );
            }

            // A t of 0 marks an object held in camera SDRAM rather than on a card, so there is
            // nothing to delete and the call succeeds.
            if( canonShot.t == 0 )
            {
                ijz.Warning( "Ignoring request to delete SDRAM object." );
                return true;
            }

            // The blocking delete runs on a pool thread so the caller is not held up while the
            // camera answers.
            return await Task.Run( () => rll( canonShot ) );
        }

        /// <summary>
        /// Runs the blocking wait ltr on a pool thread; the timeout is passed through unchanged.
        /// </summary>
        public async Task<tltlrr> WaitForImageObjectAsync( int timeout, tltllr.CameraObjectDestination destination )
        {
            return await Task.Run( () => ltr( timeout, destination ) );
        }

        public async Task<tltllr.CameraCaptureData> CaptureAsync( tltllr.tll captureMode, tltllr.FocusOperations focusOperation, tltllr.CameraObjectDestination destination )
        {
            return await Task.Run( () => ltl( captureMode, focusOperation, destination ) );
        }

        /// <summary>
        /// Captures first, then waits for the image object, and attaches the capture result to the
        /// shot. Any failed step returns null instead of throwing.
        /// </summary>
        public async Task<tltlrr> rttrr( tltllr.tll captureMode, tltllr.FocusOperations focusOperation, tltllr.CameraObjectDestination destination )
        {
            ijz.Info( "Taking picture" );

            var captureResult = await CaptureAsync( captureMode, focusOperation, destination );
            // Without a capture result no image will follow, so waiting for one would only burn
            // the full timeout.
            if( captureResult == null )
            {
                ijz.Error( "Failed to take picture" );
                return null;
            }

            ijz.Info( "Waiting for and processing image object..." );
            // Waits 40000 for the object to arrive; ltr gets the same destination the capture
            // used.
            var shot = await WaitForImageObjectAsync( 40000, destination );
            if( shot == null )
            {
                ijz.Error( "No image object arrived from the camera" );
                return null;
            }

            // The capture result is attached only after the image arrives, so a shot never carries
            // a result from a capture that produced no image.
            shot.lltrr = captureResult;
            return shot;
        }

        /// <summary>
        /// The same argument checks as DeleteShotAsync, but every shot of the right type is passed
        /// on, including one whose t is 0.
        /// </summary>
        public async Task<bool> DownloadShotAsync( Stream output, tltlrr shot )
        {
            if( shot == null )
            {
                ijz.Error( "Supplied shot object is null" );
                throw new ArgumentNullException( "Shot Object cannot be null" );
            }

            var canonShot = shot as bjc;
            if( canonShot == null )
            {
                ijz.Error( "Supplied shot object is not the correct type" );
                throw new ArgumentException( "Invalid Shot Object" );
            }

            // The blocking transfer into output runs on a pool thread.
            return await Task.Run( () => ltt( canonShot, output ) );
        }

        public enum DebugLevels
        {
            Device = 1,
            SendOC = 2,
            Model = 3,
            Events = 4,
            LiveViewBlobs = 5,
            CustomFunctions = 6,
            ImageFormats = 7,
            FocusInfo = 8,
            MonitorMode = 9,
            ShotDownload = 10,
        }

        private enum FocusResults
        {
            Success = 0,
            FailedToGetFocusResult = 1,
            FailedToFocus = 2,
            Unknown = 3,
        }

        private enum LiveViewFocusResults
        {
            Unknown = 0,
            Success = 1,
            Failed = 2,
            Success_Servo = 3,
        }

        /// <summary>
        /// Values are the 16-bit object format codes the camera reports for each file type.
        /// </summary>
        private enum ObjectFormat : ushort
        {
            Jpeg = 0x3801,
            Crw = 0xB101,
            Cr2 = 0xB103,
            CanonFormatB104 = 0xB104,
            CanonFormatB105 = 0xB105,
            Cr3 = 0xB108,
        }

        /// <summary>
        /// The kind of an added object from its format code: JPEG, a Canon raw file (CRW, CR2,
        /// CR3), another Canon format, or (Format0) a code the class does not know.
        /// </summary>
        private static tltllr.FormatKind ltrr(ushort format)
        {
            switch ((ObjectFormat)format)
            {
                case ObjectFormat.Jpeg:
                    return tltllr.FormatKind.Format1;
                case ObjectFormat.Crw:
                case ObjectFormat.Cr2:
                case ObjectFormat.Cr3:
                    return tltllr.FormatKind.Format2;
                case ObjectFormat.CanonFormatB104:
                case ObjectFormat.CanonFormatB105:
                    return tltllr.FormatKind.Format3;
                default:
                    return tltllr.FormatKind.Format0;
            }
        }

        public enum CameraModeSetting
        {
            Mode0 = 0,
            Mode1 = 1,
            Mode2 = 2,
            Mode3 = 3,
            Mode4 = 4,
            Mode5 = 5,
        }

        internal enum CameraStateSetting
        {
            State0 = 0,
            State1 = 1,
            State2 = 2,
            State3 = 3,
            State4 = 4,
            State5 = 5,
            State6 = 6,
        }

        private enum OnOffState
        {
            Off = 0,
            On = 1,
        }

        private enum EnabledState
        {
            Disabled = 0,
            Enabled = 1,
        }

        private enum ShutterControl
        {
            Standard = 0,
            ShutterButton = 1,
            CustomControls = 2,
        }

        /// <summary>
        /// 255 sits outside the numbered range so a raw value with no matching level still has a
        /// name.
        /// </summary>
        private enum LevelSetting
        {
            Off = 0,
            Low = 1,
            High = 2,
            Unknown = 255,
        }

        private enum StepSetting
        {
            Step0 = 0,
            Step1 = 1,
            Step2 = 2,
            Step3 = 3,
            Step4 = 4,
            Unknown = 255,
        }

        private enum FourWaySetting
        {
            Option0 = 0,
            Option1 = 1,
            Option2 = 2,
            Option3 = 3,
        }

        private enum YesNoSetting
        {
            No = 0,
            Yes = 1,
        }
    }
}
