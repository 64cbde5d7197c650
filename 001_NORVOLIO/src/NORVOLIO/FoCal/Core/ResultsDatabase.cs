/*
 * Saves finished test results and uploads them through a queue that is kept on disk. SaveResults
 * builds the result record, optionally writes it to a file, and for non-SimCam runs adds it to
 * UploadQueue and starts a background upload. UploadQueue keeps the pending list in queue.dat
 * under the app data directory. Its upload loop takes a snapshot of the list, posts each item, and
 * removes and re-saves only the ones that succeeded, so failed items wait for a later run. One
 * lock guards the list and the file, and interlocked flags stop a second loop from starting while
 * one runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORVOLIO.Debugging;
using Common;
using CustomUtils;

namespace NORVOLIO.FoCal.Core
{
	internal class ResultsDatabase
	{
		private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
		private static Lazy<string> dbFilename = new Lazy<string>(() =>
		{
			var name = Path.Combine(PlatformUtilities.Instance.AppDataDirectory, "queue.dat");
			_logger.Info("Upload Queue file: " + name);
			return name;
		});
		static readonly HttpClient client = new();
		/// <summary>
		/// Created along with the class, so the queue file is read when ResultsDatabase is first
		/// used; each item's unit label is passed to the encryption in Upload.
		/// </summary>
		static readonly UploadQueue uploadQueue = new(() => dbFilename.Value, result => Upload(result.Unit.Label, result));

		/// <summary>
		/// Serialised form of the pending list, tagged with format version 1; reading replaces
		/// Results with the list found in the bytes.
		/// </summary>
		internal class Queue() : HasCustomSerialisation(Queue.version, true)
		{
			public List<ResultFormat.Results> Results = [];

			const int version = 1;
			protected override void DoSerialisation(OrderedSerialiser serialiser)
			{
				serialiser.Write(Results);
			}

			protected override void DoDeserialisation(OrderedDeserialiser deserialiser)
			{
				Results = deserialiser.Read<ResultFormat.Results>();
			}
		}

		internal class UploadQueue
		{
			private readonly object _lock = new();
			private readonly Func<string> queueFilenameFactory;
			private readonly Func<ResultFormat.Results, bool> UploadFunction;
			/// <summary>
			/// Set once the file has been read, found missing, or found corrupt. Until then
			/// SaveQueue refuses to write, so a file that is only briefly unreadable is not
			/// overwritten with a partial list.
			/// </summary>
			private bool fileIsReadable = false;
			/// <summary>
			/// 1 while an upload loop owns the run, 0 otherwise; changed only with Interlocked
			/// calls.
			/// </summary>
			private int runningState = 0;
			/// <summary>
			/// Set by each upload request and cleared at the start of each pass, so a request made
			/// during a pass triggers another pass.
			/// </summary>
			private int wantsRunAgainWhileRunning = 0;
			private Queue queue = new();

			public UploadQueue(Func<string> queueFilenameFactory, Func<ResultFormat.Results, bool> uploadFunction)
			{
				this.queueFilenameFactory = queueFilenameFactory;
				this.UploadFunction = uploadFunction;
				lock ( _lock )
				{
					LoadQueue();
				}
			}

			internal int QueuedCount
			{
				get
				{
					lock ( _lock )
					{
						return queue.Results.Count;
					}
				}
			}

			internal bool IsRunning => Volatile.Read(ref runningState) != 0;

			private void LoadQueue()
			{
				// After one successful load the file is never read again; the in-memory list is
				// the authority from then on.
				if ( fileIsReadable )
					return;

				string fileName;
				byte[] fileContent;
				try
				{
					fileName = queueFilenameFactory();
					if ( !File.Exists(fileName) )
					{
						// A missing file counts as an empty, readable queue, so the first save can
						// create it.
						fileIsReadable = true;
						return;
					}
					_logger.Info("Loading results upload queue file");
					fileContent = File.ReadAllBytes(fileName);
				}
				catch ( Exception e )
				{
					// Can't read file right now (will try again later)
					_logger.Warning($"Can't read results upload queue file yet, will retry: " + e.Message);
					// fileIsReadable stays false, so the next save or upload retries the read and
					// no write happens meanwhile.
					return;
				}

				try
				{
					// read file and then restore the most recent results
					var newQueue = new Queue();
					newQueue.InitBytes(fileContent);
					// Results queued in memory while the file could not be read are appended after
					// the file's own. For example, 3 in the file plus 2 in memory gives 5.
					newQueue.Results.AddRange(queue.Results);
					queue = newQueue;
					_logger.Info($"Results upload queue loaded, {queue.Results.Count} results");
				}
				catch ( Exception e )
				{
					_logger.Error("Failed to load results upload queue, starting with an empty queue: " + e.Message);
					try
					{
						// A timestamped copy is kept because the bad file is treated as readable
						// below and will be replaced by the next save.
						var corruptBackup = fileName + ".unreadable-" + DateTime.UtcNow.ToString("yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture);
						File.Copy(fileName, corruptBackup, overwrite: true);
						_logger.Info("Kept a copy of the unreadable queue file: " + corruptBackup);
					}
					catch ( Exception copyError )
					{
						_logger.Error("Failed to copy the unreadable queue file: " + copyError.Message);
					}
				}
				fileIsReadable = true;
			}

			private void SaveQueue()
			{
				LoadQueue();
				if ( !fileIsReadable )
				{
					// queue will get saved when/if the disk comes back up
					_logger.Warning($"Results upload queue file unreadable, keeping {queue.Results.Count} results in memory");
					return;
				}

				var fileName = queueFilenameFactory();
				var path = Path.GetDirectoryName(fileName);
				if ( !Directory.Exists(path) )
				{
					_logger.Info("Creating DB dir");
					Directory.CreateDirectory(path);
				}
				var bytes = new Queue { Results = new List<ResultFormat.Results>(queue.Results) }.SerialiseToBytes();
				_logger.Info("Writing results upload queue file");
				// atomic write to temporary file (same dir so if successful it's an atomic rename)
				var tempFile = fileName + ".tmp";
				File.WriteAllBytes(tempFile, bytes);
				if ( File.Exists(fileName) )
				{
					File.Replace(tempFile, fileName, null, true);
				}
				else
				{
					File.Move(tempFile, fileName);
				}
			}

			/// <summary>
			/// Write errors are logged rather than thrown, so callers keep their in-memory changes
			/// and the next save writes them.
			/// </summary>
			private void SaveQueueOrError()
			{
				try
				{
					SaveQueue();
				}
				catch ( Exception e )
				{
					_logger.Error("Failed to write results upload queue file: " + e.Message);
				}
			}

			/// <summary>
			/// remove everything from the queue
			/// </summary>
			public bool Clear()
			{
				lock ( _lock )
				{
					this.LoadQueue();
					// A file that could not be read is not deleted, because its results are not
					// yet in memory.
					if ( !fileIsReadable )
					{
						_logger.Warning("Results upload queue file unreadable, not deleting it");
						return false;
					}

					bool removedFile = false;
					try
					{
						var fileName = queueFilenameFactory();
						if ( File.Exists(fileName) )
						{
							File.Delete(fileName);
							removedFile = true;
						}
					}
					catch ( Exception e )
					{
						_logger.Error("Failed to delete results upload queue file: " + e);
					}

					// Results still pending in memory are written straight back. The method can
					// return true even when a new file now holds those results.
					if ( queue.Results.Count > 0 )
					{
						_logger.Info($"Keeping {queue.Results.Count} results waiting to upload");
						SaveQueueOrError();
					}

					return removedFile;
				}
			}

			public void AddResults(ResultFormat.Results results)
			{
				_logger.Info("Adding results to queue");
				lock ( _lock )
				{
					queue.Results.Add(results);
					this.SaveQueueOrError();
					_logger.Info($"Results queue size is now {queue.Results.Count}");
				}
			}

			/// <summary>
			/// start upload process in background if it's not already running
			/// </summary>
			public void RunUploadInBackground()
			{
				// The flag is set before the check. If a loop is just finishing, it either sees
				// the flag and claims the run again, or this call claims it and that loop exits.
				Interlocked.Exchange(ref wantsRunAgainWhileRunning, 1);
				if ( Interlocked.CompareExchange(ref runningState, 1, 0) != 0 )
				{
					_logger.Info("Results upload already running, it will pick up the new results");
					return;
				}
				Task.Run(RunUploadLoop);
			}

			private void RunUploadLoop()
			{
				do
				{
					Interlocked.Exchange(ref wantsRunAgainWhileRunning, 0);

					try
					{
						RunUploadLoopWithoutRunningFlagCheck();
					}
					catch ( Exception ex )
					{
						_logger.Exception(ex, "Results upload failed");
					}

					// The run is released before the flag is checked; the loop continues only if a
					// request arrived and no other caller has claimed the run since.
					Interlocked.Exchange(ref runningState, 0);

					// if results were added while we were running, loop again to pick up the new ones
				} while ( Volatile.Read(ref wantsRunAgainWhileRunning) != 0 && Interlocked.CompareExchange(ref runningState, 1, 0) == 0 );
			}

			private void RunUploadLoopWithoutRunningFlagCheck()
			{
				// get list of results to upload
				List<ResultFormat.Results> queueCopy;
				lock ( _lock )
				{
					this.LoadQueue();
					// The upload works on a copy outside the lock, so AddResults is not blocked.
					// Results added meanwhile are picked up by the next pass.
					queueCopy = new(queue.Results);
				}

				if ( !queueCopy.Any() )
				{
					_logger.Info("No results to upload");
					return;
				}

				_logger.Info($"Starting upload of {queueCopy.Count} results");
				foreach ( var item in queueCopy )
				{
					var unitLabel = item.Unit?.Label;
					_logger.Info("Uploading result for " + unitLabel + "...");
					var success = false;
					try
					{
						success = UploadFunction(item);
					}
					catch ( Exception ex )
					{
						success = false;
						_logger.Error("Exception uploading result for " + unitLabel + ": " + ex.Message);
					}

					if ( success )
					{
						_logger.Info("Result successfully uploaded for " + unitLabel);
						lock ( _lock )
						{
							// The queue is saved after each success, so an interruption re-sends
							// at most the items still listed.
							queue.Results.Remove(item);
							this.SaveQueueOrError();
						}
					}
					else
					{
						_logger.Error("Failed to upload result for " + unitLabel);
					}
				}
			}
		}

		/// <param name="combinedResults">Test results for unit GR and panel</param>
		public static bool SaveResults(
			QuickRunner runner,
			HostInfo hostinfo,
			ResultFormat.TestTypes testType,
			DateTime startTime,
			StatusControl status,
			TestResults combinedResults,
			bool uploadResults)
		{
			var results = ResultFormat.CreateResultsFromProtoStructResult(runner, hostinfo, testType, startTime, combinedResults, status);

			// if the results are very large, and we want them for debug, we can save to file here.
			bool doSaveToFile = NORVOLIO.Database.ResultsDb.Instance.SaveResultsToFile(results);
			if ( doSaveToFile )
				FAUtils.SaveResults(results);

			if ( uploadResults )
			{
				// Runs whose camera name ends in "(SimCam)" are not queued; a null runner or name
				// counts as a real camera.
				if ( runner?.CameraName?.EndsWith("(SimCam)") ?? false )
				{
					_logger.Info("Not uploading SimCam result");
				}
				else
				{
					uploadQueue.AddResults(results);
					UploadTempFiles();
				}
			}
			return doSaveToFile;
		}

		private static bool Upload(string unitId, ResultFormat.Results result)
		{
			// The unit label is passed first and the encrypted result second to the string
			// overload below.
			var encryptedResult = ResultsEncryption.EncryptData(result.SerialiseToBytes(), unitId);
			return Upload(unitId, encryptedResult);
		}


		/// <summary>
		/// Escapes the text in slices of 2000 characters. A length of 4500 gives count 2, so the
		/// slices are 0–1999, 2000–3999 and 4000–4499. An empty string yields an empty result.
		/// </summary>
		internal static string Encode(string str)
		{
			StringBuilder sb = new();
			const int maxUrlSize = 2000;
			var count = str.Length / maxUrlSize;
			for ( int i = 0; i <= count; i++ )
			{
				if ( i < count ) //ignore last iteration, or else if string length is exactly divided, an empty string is appended
					sb.Append(Uri.EscapeDataString(str.Substring(maxUrlSize * i, maxUrlSize)));
				else
					sb.Append(Uri.EscapeDataString(str.Substring(maxUrlSize * i)));
			}
			return sb.ToString();

		}
		/// <summary>
		/// The first argument is encrypted and sent as fdu1; the second is only URL-encoded and
		/// sent as fdu3a.
		/// </summary>
		private static bool Upload(string result, string path)
		{
			try
			{
				var protString = Encode(ResultsEncryption.Encrypt(result, "YOUR_FOCALDB_KEY", true));
				var encodedPath = Encode(path);
				var formData = $"fdu1={protString}&fdu3a={encodedPath}";
				var content = new StringContent(formData, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
				// Blocks the calling thread until the post completes. Only a success status
				// counts, and any exception returns false, so the item stays queued.
				var response = client.PostAsync(FocalDB.Instance.Url, content).Result;
				return response.IsSuccessStatusCode;
			}
			catch ( Exception ex )
			{
				_logger.Critical("Failed to post focaldb data: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Attempt to remove temporary files that have been uploaded.
		/// </summary>
		public static void ClearTempFiles()
		{
			// Delegates to UploadQueue.Clear, which keeps any results still waiting in memory.
			uploadQueue.Clear();
		}

		/// <summary>
		/// Attempt to upload previously stored results.
		/// </summary>
		public static void UploadTempFiles()
		{
			// Returns at once; the upload runs on a pool thread, or joins a loop that is already
			// running.
			uploadQueue.RunUploadInBackground();
		}
	}
}
