/*
 * Runs the VRTest test type: it plans a list of shutter speeds, captures every planned shot in two
 * or four passes, and analyses the images on a background worker. Capture callbacks write each
 * image to a temp file and hand the shot's metadata to a blocking queue. A worker task takes items
 * off that queue, analyses the file, files the result in one of four lists chosen by pass, and
 * deletes the file. RunTest owns the queue: it creates the queue, starts the worker, completes
 * adding in a finally block, and waits for the worker only when the run is not cancelled.
 */
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.FoCal.Core.Resources;

using lrttt = NORVOLIO.FoCal.Core.lrttt;
using NORVOLIO.FoCal.Core.FoCalLib;

namespace NORVOLIO.FoCal.Root
{
   class ltrrt: ltrrl
   {
      /// <summary>
      /// Hands shots from the capture callback (EnqueueImage) to the worker (ProcessImages).
      /// RunTest creates a new one on each run, so items from an earlier run never reach the
      /// worker.
      /// </summary>
      private System.Collections.Concurrent.BlockingCollection<ttlttr> imageQueue;
      /// <summary>
      /// Built in RunTest from dxm.tltr and used by ProcessImage to compute the stat passed into
      /// AnalyseMemoryImage.
      /// </summary>
      private trl store;

      public override rrrrll.TestTypes llll => rrrrll.TestTypes.VRTest;
      public override bool lllr => false;
      protected override bool lllt => true;

      public tllrtl r => ead as tllrtl;
      public void l () { ttll<tllrtl> (); }
      public lrttt t => (lrttt)dxj;

      /// <summary>
      /// Passes a new lrttt to the base class, which is the object the t property later reads back
      /// by casting dxj. It then registers the zr values ll and t through rl.
      /// </summary>
      public ltrrt (tltlrl l):
         base (l, rrlrrlt.l (10137), 0D, new lrttt (), true)
      {
         var service = new System.Collections.Generic.HashSet<ltrrl.zr> ();
         service.Add (ltrrl.zr.ll);
         service.Add (ltrrl.zr.t);
         rl (service);
      }

      /// <summary>
      /// Plans the shot list lltl: from the fastest speed llll to the slowest lllr, one stop apart,
      /// the nearest speed the camera offers in that range (each speed once), every speed rrr times
      /// in a row. Aperture and ISO stay as the camera has them. False when no speed fits.
      /// </summary>
      public bool PlanShots ()
      {
         // The 1.26 factor widens the range by about a third of a stop on each side. For example,
         // with llll = 0.001 and lllr = 0.004, offered speeds from about 0.000794 to 0.00504 are
         // kept.
         var offered = (this.tt?.lltrl?.lrlrr.tr ?? System.Linq.Enumerable.Empty<double> ())
            .Where (l => l >= this.t.llll / 1.26 && l <= this.t.lllr * 1.26).ToList ();
         var shots = new System.Collections.Generic.List<trlltr.bae> ();
         // The speed > 0 guard stops a zero or negative llll from looping forever, because
         // doubling zero never passes the upper bound. Continuing the example, the speeds tried
         // are 0.001, 0.002 and 0.004; the next one, 0.008, is above 0.00504, so the loop ends.
         for (var speed = this.t.llll; offered.Count > 0 && speed > 0 && speed <= this.t.lllr * 1.26; speed *= 2)
         {
            // Distance is measured as the absolute log of the ratio, so the nearest speed is
            // judged in stops rather than seconds. For a target of 0.002, an offered 0.0025 (ratio
            // 1.25) beats 0.0015 (ratio 1.33).
            var nearest = offered.OrderBy (l => System.Math.Abs (System.Math.Log (l / speed))).First ();
            // When two targets snap to the same offered speed, that speed is planned only once, so
            // the group holds rrr shots rather than a multiple of rrr.
            if (shots.Any (l => l.rrrl == nearest))
               continue;
            for (int i = 0; i < this.t.rrr; i++)
               shots.Add (new trlltr.bae () { rrrl = nearest });
         }
         this.t.lltl = shots;
         logger.Info ("VR shots planned: " + shots.Count + " at " + string.Join (", ", shots.Select (l => l.rrrl).Distinct ()) + " s");
         return shots.Count > 0;
      }

      /// <summary>
      /// Checks the session before the test. Mode r is rejected outright. The test also needs card
      /// among the camera's destinations: without it, a message is shown and false is returned
      /// before lrl runs. Any exception from lrl is logged and reported, and the method returns
      /// false.
      /// </summary>
      protected override bool llrll ()
      {
         if (this.t.lrrt == rrtrlt.aqk.r)
         {
            throw new System.NotSupportedException ();
         }
         if (this.tt.lltlt?.Contains (tltllr.CameraObjectDestination.Card) != true)
         {
            global::rrrr.lrrt.rtll (TestMsgStrings.rrl, TestMsgStrings.rlt);
            return false;
         }
         try
         {
            var service = new System.Collections.Generic.HashSet<ltrrl.zu>
               {
                  ltrrl.zu.lr,
                  ltrrl.zu.tr,
                  ltrrl.zu.rl,
                  ltrrl.zu.rr
               };
            return lrl (service, false);
         }
         catch (System.Exception ex)
         {
            logger.Error (rrlrrlt.l (15799) + ex.Message.ToString ());
            rtt (TestMsgStrings.rlr, ex);
         }
         return false;
      }

      /// <summary>
      /// Resets en_ and runs rt with the six zv values. Only when rt returns true does it call l ()
      /// and report success; exceptions are logged and reported, leaving the result false.
      /// </summary>
      protected override bool llrlr ()
      {
         bool ret = false;

         if (this.t.lrrt == rrtrlt.aqk.r)
         {
            throw new System.NotSupportedException ();
         }
         try
         {
            this.en_ = false;

            var service = new System.Collections.Generic.HashSet<ltrrl.zv>
               {
                  ltrrl.zv.r,
                  ltrrl.zv.rl,
                  ltrrl.zv.tl,
                  ltrrl.zv.llr,
                  ltrrl.zv.llt,
                  ltrrl.zv.ll
               };
            if (rt (service) == true)
            {
               l ();
               ret = true;
            }
         }
         catch (System.Exception ex)
         {
            logger.Error (rrlrrlt.l (2792) + ex.Message.ToString ());
            rtt (TestMsgStrings.rlr, ex);
         }
         return ret;
      }

      /// <summary>
      /// Only mode l has a run path; every other mode throws NotSupportedException.
      /// </summary>
      protected override tllrrr.avl llrlt ()
      {
         switch (this.t.lrrt)
         {
            case rrtrlt.aqk.l: return RunTest ();
         }
         throw new System.NotSupportedException ();
      }

      protected tllrrr.avl RunTest ()
      {
         // dyf is checked between steps all through the run, so a cancel returns rt at the next
         // check instead of going on with capture.
         if (this.dyf == true)
            return tllrrr.avl.rt;

         this.imageQueue = new System.Collections.Concurrent.BlockingCollection<ttlttr> ();

         trr (TestMsgStrings.rlllt);
         ltt (new ltrrl.zz (0));

         if (dxm.rrrlt () == true)
         {
            dxm.ttrt = false;
         }

         // The planned shot speeds are copied into the results object as hff before any capture.
         r.hff = this.t.lltl.Select (l => l.rrrl).ToList ();
         logger.Trace (rrlrrlt.l (2897) + rlttttt.r.FormatList (r.hff));
         // The integer division throws DivideByZeroException when no shots were planned, so the
         // run stops here instead of capturing empty passes.
         _ = 100 / r.hff.Count;
         trr (TestMsgStrings.rlrtr);
         store = new trl (dxm.tltr);

         if (dyf == true)
            return tllrrr.avl.rt;

         dxm.rrttr (true, false);

         // Starts the worker that drains imageQueue while the passes are still capturing.
         var SaveImageCardTask = System.Threading.Tasks.Task.Run (RunProcessing);

         var passes = new System.Collections.Generic.List<ShotSettings> ();
         // When lltt is set, the two primary passes (normal, then alternate) run before the two
         // non-primary ones. ProcessImage uses the pass flags to pick the result list.
         if (this.t.lltt == true)
         {
            passes.Add (new ltrrt.ShotSettings () { IsPrimary = true, IsAlternate = false });
            passes.Add (new ltrrt.ShotSettings () { IsPrimary = true, IsAlternate = true });
         }
         passes.Add (new ltrrt.ShotSettings () { IsPrimary = false, IsAlternate = false });
         passes.Add (new ltrrt.ShotSettings () { IsPrimary = false, IsAlternate = true });

         try
         {
         foreach (var pass in passes)
         {
            if (dyf)
               return tllrrr.avl.rt;

            // Each pass gets a new ttlttl. CreateImageStream supplies the file that each image is
            // written to, and EnqueueImage receives the shot once it is saved.
            var focusTask = new ttlttl (dxm, CreateImageStream, EnqueueImage);

            // The focus method is PDAF when dxm.tltl is true and LVAF otherwise. lrll forces LVAF.
            var focuseOperation = (dxm.tltl == true ? tltllr.FocusOperations.PDAF : tltllr.FocusOperations.LVAF);
            if (this.t.lrll == true)
            {
               logger.Info (rrlrrlt.l (2131));
               focuseOperation = tltllr.FocusOperations.LVAF;
            }

            // Reset for each pass, so FirstShotOfGroup focuses only on the first shot of the pass.
            // An unknown option falls through to None.
            var focusFirst = true;
            foreach (var shot in this.t.lltl)
            {
               var focusStop = false;

               switch (this.t.lltr)
               {
                  default:
                  case lrttt.FocusOptions.None:
                     focusStop = false;
                     break;
                  case lrttt.FocusOptions.FirstShotOfGroup:
                     focusStop = focusFirst; break;
                  case lrttt.FocusOptions.EveryShot:
                     focusStop = true; break;
               }

               var meta = new ttlttr ()
               {
                  t = shot.rrrr,
                  l = shot.llt,
                  r = shot.rrrl,
                  ll = tltllr.tll.l,
                  lr = focusStop == true ? focuseOperation : tltllr.FocusOperations.None
               };

               // Each shot gets its own ShotSettings, because CreateImageStream stores that shot's
               // temp file path on it. A shared object would let a later shot overwrite the path
               // before the worker reads it.
               meta.lt = new ltrrt.ShotSettings ()
               {
                  IsAlternate = pass.IsAlternate,
                  IsPrimary = pass.IsPrimary
               };

               focusTask.l (meta);

               focusFirst = false;
            }

            if (dyf)
               return tllrrr.avl.rt;

            // llllr is cleared on every pass and set to lrlr only for alternate passes when llllt
            // is true, so normal passes always run with 0.
            this.tt.llllr = 0;
            if (pass.IsAlternate == true)
            {
               if (this.tt.llllt == true)
               {
                  logger.Info (rrlrrlt.l (2056) + this.t.lrlr + rrlrrlt.l (2289));
                  this.tt.llllr = this.t.lrlr;
               }
            }

            if (this.t.lrll == true)
            {
               logger.Info (rrlrrlt.l (2244));
               // With lrll set, rrlll is switched on before the pass and back off after the
               // capture task finishes or is stopped.
               this.tt.rrlll (true);
            }

            if (dyf)
               return tllrrr.avl.rt;

            if (pass.IsAlternate == true)
            {
               trr (pass.IsPrimary == true
                  ? TestMsgStrings.ltttl
                  : TestMsgStrings.lttrt);
            }
            else
            {
               trr (pass.IsPrimary == true
                  ? TestMsgStrings.lttrr
                  : TestMsgStrings.lttrl);
            }
            global::rrrr.lrrt.o_.ltr ();

            if (dyf)
               return tllrrr.avl.rt;

            var passText = (pass.IsAlternate == true
               ? (pass.IsPrimary == true
                  ? NORVOLIO.FoCal.Common.Resources.Strings.rrltll
                  : NORVOLIO.FoCal.Common.Resources.Strings.rrlrtt)
               : (pass.IsPrimary == true
                  ? NORVOLIO.FoCal.Common.Resources.Strings.rrlrtr
                  : NORVOLIO.FoCal.Common.Resources.Strings.rrlrtl));

            string spokenPrompt = null;
            if (pass.IsAlternate == true)
            {
               spokenPrompt = (pass.IsPrimary == true
                     ? NORVOLIO.FoCal.Core.Resources.SpeechStrings.rt
                     : NORVOLIO.FoCal.Core.Resources.SpeechStrings.rr);
            }
            else
            {
               spokenPrompt = (pass.IsPrimary == true
                     ? NORVOLIO.FoCal.Core.Resources.SpeechStrings.rl
                     : NORVOLIO.FoCal.Core.Resources.SpeechStrings.lt);
            }

            global::rrrr.lrrt.Speak (spokenPrompt);
            global::rrrr.lrrt.rrtr (passText + System.Environment.NewLine, NORVOLIO.FoCal.Common.Resources.Strings.lllr, global::ltrt.ll, false);
            // Shows and speaks the prompt for the pass, then pauses half a second before capture
            // starts.
            System.Threading.Thread.Sleep (500);

            if (dyf)
               return tllrrr.avl.rt;

            el_ = true;
            var SaveImageLensTask = focusTask.rl (true, ttlttl.bbw.r, ttlttl.bbx.t);
            // Polls every 500 ms so a cancel can stop the capture through focusTask.lt () instead
            // of blocking until the task ends.
            while (SaveImageLensTask.Wait (500) == false)
            {
               if (dyf)
               {
                  logger.Warning (rrlrrlt.l (6496));
                  focusTask.lt ();
                  break;
               }
            }

            if (this.t.lrll == true)
            {
               logger.Info (rrlrrlt.l (6443));
               this.tt.rrlll (false);
            }

            if (dyf)
               return tllrrr.avl.rt;

            global::rrrr.lrrt.PlaySound (NORVOLIO.FoCal.Core.UI3.SoundTypes.NotifySuccess, 0);

            if (dyf)
               return tllrrr.avl.rt;

            // Runs the second stage of the pass with the same cancel polling, after the success
            // sound.
            SaveImageLensTask = focusTask.rr ();
            while (SaveImageLensTask.Wait (500) == false)
            {
               if (dyf)
               {
                  logger.Warning (rrlrrlt.l (6602));
                  focusTask.lt ();
                  break;
               }
            }
         }

         }
         finally
         {
            // Marks the end of input so the worker's loop can finish, also when a pass returns
            // early or throws.
            this.imageQueue.CompleteAdding ();
         }

         if (dyf)
            return tllrrr.avl.rt;

         // Reached only when the run was not cancelled. The settings are restored before the
         // method waits for the worker to finish the remaining queued images.
         logger.Info (rrlrrlt.l (6583));

         trr (TestMsgStrings.rlrrl);
         RestoreAfterTest (null);
         logger.Info (rrlrrlt.l (5684));
         trr (TestMsgStrings.rltrt);
         // If ProcessImage threw on the worker, this Wait rethrows the failure as an
         // AggregateException.
         SaveImageCardTask.Wait ();
         logger.Success (rrlrrlt.l (5667));
         trr (TestMsgStrings.rltlr);
         return tllrrr.avl.l;
      }

      /// <summary>
      /// Called by ttlttl after an image is saved. Once CompleteAdding has run,
      /// BlockingCollection.Add throws.
      /// </summary>
      private void EnqueueImage (ttlttr l)
      {
         logger.Info (rrlrrlt.l (5775));
         imageQueue.Add (l);
      }

      /// <summary>
      /// Ends when the queue is both marked complete and empty. Take throws
      /// InvalidOperationException if adding completes while it waits; that case ends the loop, and
      /// any other case is rethrown. An exception from ProcessImage ends the worker task.
      /// </summary>
      private void ProcessImages ()
      {
         logger.Info(rrlrrlt.l (5294));
         for (; ; )
         {
            if (imageQueue.IsCompleted == true)
            {
               logger.Info(rrlrrlt.l (5491));
               break;
            }

            ttlttr meta = null;
            try
            {
               meta = imageQueue.Take ();
            }
            catch (System.InvalidOperationException)
            {
               if (imageQueue.IsCompleted == true)
               {
                  logger.Info (rrlrrlt.l (5491));
                  break;
               }
               throw;
            }
            logger.Info (rrlrrlt.l (5384));
            tlt (string.Format (TestMsgStrings.rttl, imageQueue.Count ()));
            ProcessImage (meta);
         }
      }

      /// <summary>
      /// Reads the temp file named in the shot's ShotSettings and builds a record with metadata
      /// parsed from those bytes. It saves the image, then loads it, computes stat and analyses it.
      /// A null stat is only logged, and analysis goes on with it. The file is deleted last; a
      /// failed delete is only logged.
      /// </summary>
      private void ProcessImage (ttlttr l)
      {
         logger.Info (rrlrrlt.l (5623));

         var meta = l.lt as ShotSettings;
         if (meta == null)
            throw new System.Exception (rrlrrlt.l (5536));

         var filePath = meta.FilePath;

         var data = System.IO.File.ReadAllBytes (filePath);
         var record = new tltllr.CaptureRecord() { MetaData = CameraPlatform.Current.PlatformServices.trlrl(data), CameraData = l.rt };

         SaveImage (data, record);

         if (llllr () == false)
            throw new System.Exception (rrlrrlt.l (4651));

         rlrlll image = rlrlll.tl (filePath);
         var capture = new ltrrl.zt(image, record);

         var stat = store.l (image, capture.r.MetaData.rltr, rlrrlt.t);
         if (stat == null)
         {
            logger.Warning (rrlrrlt.l (4660));
         }

         var result = AnalyseMemoryImage (capture, stat, null, true);

         // The focus operation is recorded on the result as a code: PDAF is 0, LVAF is 1 and None
         // is 3.
         switch (l.lr)
         {
            case tltllr.FocusOperations.None: result.goa = 3; break;
            case tltllr.FocusOperations.PDAF: result.goa = 0; break;
            case tltllr.FocusOperations.LVAF: result.goa = 1; break;
         }

         System.Collections.Generic.List<rrtrll> results = null;
         // Non-primary shots go to hfg (normal) or t (alternate); primary shots go to ll (normal)
         // or lr (alternate). llrrr searches the same four lists.
         if (meta.IsPrimary == false)
         {
            results = meta.IsAlternate == false ? r.hfg : r.t;
         }
         else
         {
            results = meta.IsAlternate == false ? r.ll : r.lr;
         }
         trrt (result, results);

         try
         {
            System.IO.File.Delete (filePath);
         }
         catch (System.Exception ex)
         {
            logger.Error (rrlrrlt.l (4840) + filePath + rrlrrlt.l (4830) + ex.Message);
         }
      }

      /// <summary>
      /// Makes a new temp file for each shot and records its path on the shot's ShotSettings, which
      /// is how ProcessImage later finds the bytes. The caller writes the image into the returned
      /// stream.
      /// </summary>
      private System.IO.Stream CreateImageStream (ttlttr l)
      {
         var meta = l.lt as ShotSettings;

         meta.FilePath = System.IO.Path.GetTempFileName ();

         logger.Info (rlttttt.r.r (l.r) + rrlrrlt.l (4948) + (meta.IsPrimary == true ? rrlrrlt.l (4896) : rrlrrlt.l (4907)) + rrlrrlt.l (4923) + meta.IsAlternate + rrlrrlt.l (4916) + meta.FilePath);
         return System.IO.File.Create (meta.FilePath);
      }

      /// <summary>
      /// Errors from tllr are only logged. The result then depends on rrttrt: when its ltrtr check
      /// for aos.l is true, trtt decides; otherwise the method returns true.
      /// </summary>
      protected override bool llrrl ()
      {
         if (dxm != null)
         {
            try
            {
               tllr ();
            }
            catch (System.Exception ex)
            {
               logger.WriteText2 (rrlrrlt.l (4865), rrlrrlt.l (4884) + ex.Message.ToString ());
            }
         }
         var resStat = trll<rrttrt> ();
         if (resStat != null)
         {
            if (resStat.ltrtr (rrrltt.aos.l) == true)
            {
               return trtt (dxy, global::llll.t (), dzn);
            }
         }
         return true;
      }

      /// <summary>
      /// Gathers the results of all four passes and returns the stored instance that Equals the
      /// given value, or null when none matches or the value is not an rrtrll.
      /// </summary>
      protected override rrrrtr llrrr (rrrrtr l)
      {
         var list = new System.Collections.Generic.List<rrtrll> ();
         list.AddRange (r?.hfg);
         list.AddRange (r?.t);
         list.AddRange (r?.ll);
         list.AddRange (r?.lr);

         var look = l as rrtrll;
         if (list == null || look == null)
            return null;

         foreach (var best in list)
         {
            if (look.Equals (best) == true)
               return best;
         }
         return null;
      }

      private static Logger logger = NORVOLIO.Debugging.LogManager.GetCurrentClassLogger ();

      private void RunProcessing ()
      {
         ProcessImages ();
      }

      /// <summary>
      /// Travels with each shot in ttlttr.lt. It holds the pass flags and the temp file path, which
      /// CreateImageStream sets and ProcessImage reads.
      /// </summary>
      private class ShotSettings
      {
         public bool IsAlternate;
         public bool IsPrimary;
         public string FilePath;
      }
   }
}
