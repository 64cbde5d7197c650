/*
 * Declares the two calls an app delegate offers: terminating right away and starting a
 * photo-permission request.
 */
using NORVOLIO.Debugging;
using NORVOLIO.GUI;
using AppKit;
using Foundation;
using ImageCaptureCore;
using CoreFoundation;

namespace NORVOLIO.FoCal.Mac;

[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
public interface IFoCalAppDelegate
{
    void TerminateNow();

    void BeginRequestPhotoPermissions();
}
