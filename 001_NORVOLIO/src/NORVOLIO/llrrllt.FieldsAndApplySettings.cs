/*
 * Holds the fields, the per-model hooks and the bulk settings writer of the abstract camera class
 * llrrllt, plus small nested types that it and its other parts use. tlllr makes up to five passes
 * over a list of settings. It sends each setting, by the kind its USID parses to, either to a
 * single-property path (read, compare, write, read back) or to a picture-control path driven by
 * command codes with argument arrays. It keeps one SettingChange per USID, reports progress
 * through ifv and stops once a pass counts no failures. The nested classes bgi, bgq, bgt and bgw
 * write and read their fields through version-stamped binary serialisers, in matching order.
 */
namespace NORVOLIO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using NORVOLIO.Cameras;
using NORVOLIO.Cameras.Settings;
using NORVOLIO.Debugging;

internal abstract partial class llrrllt : ttltrr, tltlrt
{
	#region Fields

	private static readonly uint[] iel = new uint[] 	{	0x0000_5011, 0x0000_D406, 0x0000_D094, 0x0000_D095, 0x0000_D096, 0x0000_D097, 0x0000_D098, 0x0000_D099, 0x0000_D09A, 0x0000_D09B, 0x0000_D1BD, 0x0000_D100, 0x0000_D1F4,
															0x0000_D16A, 0x0000_D017, 0x0000_D018, 0x0000_D019, 0x0000_D01A, 0x0000_D01B, 0x0000_D01C, 0x0000_D01D, 0x0000_D01F, 0x0000_D021, 0x0000_D022, 0x0000_D023, 0x0000_D024,
															0x0000_D026, 0x0000_D027, 0x0000_D028, 0x0000_D029, 0x0000_D038, 0x0000_D039, 0x0000_D03A, 0x0000_D03B, 0x0000_D03C, 0x0000_D03D, 0x0000_D03E, 0x0000_D03F, 0x0000_D14F,
															0x0000_D152, 0x0000_D153, 0x0000_D154, 0x0000_D155, 0x0000_D158, 0x0000_D159, 0x0000_D15A, 0x0000_D0A0, 0x0000_D0A2, 0x0000_D0A3, 0x0000_D0A4, 0x0000_D0A7, 0x0000_D0A8,
															0x0000_D0AA, 0x0000_D0AC, 0x0000_D0AD, 0x0000_D0AE, 0x0000_D210, 0x0000_D211, 0x0000_D212, 0x0000_D213, 0x0000_D214, 0x0000_D215, 0x0000_D216, 0x0000_D218, 0x0000_D219,
															0x0000_D21A, 0x0000_D21B, 0x0000_D21C, 0x0000_D21D, 0x0000_D21E, 0x0000_D21F, 0x0000_D220, 0x0000_D221, 0x0000_D222, 0x0000_D223, 0x0000_D224, 0x0000_D225, 0x0000_D226,
															0x0000_D227, 0x0000_D228, 0x0000_D229, 0x0000_D220, 0x0000_D22A, 0x0000_D22B, 0x0000_D22C, 0x0000_D22D, 0x0000_D22E, 0x0000_D22F, 0x0000_D230, 0x0000_D231, 0x0000_D232,
															0x0000_D233, 0x0000_D234, 0x0000_D236, 0x0000_D237 };

	private static readonly TimeSpan ieo							= TimeSpan.FromSeconds(2);

	private static readonly Logger iet					= LogManager.GetCurrentClassLogger();

	private bgi iek;
	private Dictionary<uint, byte[]>? iem;
	private int iev;
	private bool iew;
	protected readonly System.Threading.ManualResetEvent iex = new(false);
	protected ttlrtt iey;
	private string iez;
	private trllrl ifa;
	/// <summary>
	/// Supplies the setting names (tllrt) and value texts (tlrrt) that tlllr records, and is
	/// exposed as llttl.
	/// </summary>
	private tltrlr ifb;
	private int ifc;
	private bgi ifd;
	private DateTime ife;
	private DateTime iff;
	private bool ifg;
	protected Dictionary<ushort, tltllr.MeteringModes> ifh;
	protected Dictionary<ushort, tltllr.PropertyIndex> ifi;
	private Dictionary<ushort, tltllr.rll> ifj;
	private Dictionary<ushort, tltllr.rll> ifk;
	private tltllr.BodySupportInfo ifl;
	private bgr ifm;
	private int ifo;
	private CameraModes ifp;
	private int ifq;
	private bgs ifr;
	private int? ifs;
	/// <summary>
	/// Lens-change handler; RaiseLensChanged invokes it with tltllr.norvolio.r when one is set.
	/// </summary>
	private Action<tltllr.norvolio> ift;
	/// <summary>
	/// Progress callback used by tlllr: (0, total, true) at the start of each pass, (n, total,
	/// false) before each setting, and (0, 0, false) when the method ends.
	/// </summary>
	private tltllr.ProgressHandler ifu;
	private tltllr.ProgressCompleteHandler ifv;
	private Action<bool> ifw;
	protected lllrtrr ifx;
	private int ify;
	private trtltr ifz;
	private readonly System.Threading.ManualResetEvent igb = new(false);
	private DateTime lastEventPoll;
	private Task igd;
	private readonly System.Collections.Concurrent.ConcurrentDictionary<ushort, System.Threading.ManualResetEvent> eventLatches = new();
	private readonly System.Collections.Concurrent.ConcurrentDictionary<ushort, bgu> raisedEvents = new();
	private readonly System.Threading.ManualResetEvent igg = new(false);
	private readonly System.Threading.ManualResetEvent igh = new(false);
	private bool igi;
	private readonly System.Collections.Concurrent.BlockingCollection<bgu> igj = new();
	private readonly System.Collections.Concurrent.BlockingCollection<bgu> igk = new();
	private readonly System.Threading.ManualResetEvent objectAddedLatch = new(false);
	private tltllr.EvfData igm;
	private Action<string> settingChanged;

	#endregion

	#region Model hooks

	/// <summary>Whether the model supports extended control; LVAF shots use fine tune only then (SupportsExtendedControl).</summary>
	protected abstract bool lrrrr { get; }

	/// <summary>Parses a live view frame that is not "modern" (ParseLiveViewState).</summary>
	protected abstract tltllr.EvfData ttltl(byte[] l);

	/// <summary>Reads the camera's live view zoom (GetEVFZoomValue).</summary>
	protected abstract tltllr.EVFZoomValue ttrrl();

	/// <summary>The model's AF mode codes outside (ifj) and in (ifk) live view, built by the constructor.</summary>
	protected abstract Dictionary<ushort, tltllr.rll> ttlrl();

	protected abstract Dictionary<ushort, tltllr.rll> ttlrr();

	/// <summary>Fill the model's metering mode (ifh) and drive mode (ifi) tables, run by the constructor.</summary>
	protected abstract void ttltr();

	protected abstract void ttltt();

	/// <summary>Text for the bits of the reason live view cannot start.</summary>
	protected abstract string ttrll(uint l);

	/// <summary>Exposure delay value for a mirror lift delay in ms (ValueOfDelayForMembersOfMluModeDelayExposureMode).</summary>
	protected abstract byte ttrlr(int l);

	/// <summary>Camera byte for a live view zoom (EVFZoomValueToByte); models that set the zoom their own way (rrlrl) leave it out.</summary>
	protected virtual byte ttrlt(tltllr.EVFZoomValue l) => throw new NotSupportedException($"Live view zoom {l} is not supported by this model");

	#endregion

	#region Methods

	/// <summary>
	/// Does nothing beyond logging when no handler is assigned to ift.
	/// </summary>
	private void RaiseLensChanged()
	{
		llrrllt.iet.Info("Lens sort property change event raised - triggering lens state change handler");

		this.ift?.Invoke(tltllr.norvolio.r);
	}

	/// <summary>
	/// Returns a map from USID to the last recorded outcome. Every result built through
	/// CreateChange is also passed to r, so r can see the same USID several times across passes. A
	/// setting whose USID kind is neither bcl.r nor bcl.t gets no entry.
	/// </summary>
	public Dictionary<string, SettingEntity.SettingChange> tlllr(IEnumerable<SettingEntity> l, Action<SettingEntity.SettingChange>? r)
	{
		// The finally block sends the closing (0, 0, false) progress call even when an exception
		// leaves the method.
		try
		{
			Dictionary<string, SettingEntity.SettingChange> results										= new Dictionary<string, SettingEntity.SettingChange>();
			// Each pass re-runs the whole list, and the loop breaks as soon as a pass ends with
			// failureCount at zero. Only some outcomes count as failures. For example,
			// UnsupportedByCamera, InvalidData and the first FailedToRead on a standard property
			// do not, so a pass containing only those ends the retries.
			for (int i = 0; i < 5; i++)
			{
				// Output info
				llrrllt.iet.Info($"Writing settings, iteration {i + 1}");

				// Get total count
				int totalCount = l.Count();

				// Progress restarts from zero on every pass.
				int progress = 0;
				this.ifv?.Invoke(0, totalCount, true);

				// Failure count
				int failureCount = 0;
				foreach (SettingEntity setting in l)
				{
					// This local function captures the current setting's USID, so the change it
					// builds always belongs to the setting being processed.
					SettingEntity.SettingChange CreateChange(SettingEntity.SettingWriteResults state, string name, string? original, string? requested, string? actual)
					{
						// Create the write result
						SettingEntity.SettingChange change									= new SettingEntity.SettingChange(setting.USID, name, state, original, requested, actual);

						// Trigger callback
						r?.Invoke(change);

						return change;
					}

					// Report progress
					this.ifv?.Invoke(++progress, totalCount, false);

					// Check type
					ttrtll.bcl settingType											= ttrtll.l(setting.USID);
					// Any other bcl value falls through the switch without recording a result.
					switch (settingType)
					{
						// Standard setting
						case ttrtll.bcl.r:
						{
							// Resolve the property code
							uint propertyCode														= ttrtll.ParsePropertyCode(setting.USID);

							// Get the friendly name
							string settingName														= this.ifb.tllrt(setting);

							// Check if duplicate is valid to override
							SettingEntity.SettingChange? existing;
							// A USID is processed again only if it has no entry yet or its entry
							// is not Success, NotEnabledForWrite or NoChange. For example, a
							// VerifyFailed from pass one is retried in pass two, while a Success
							// is left alone. The same rule applies when the list holds the same
							// USID twice.
							if(results.TryGetValue(setting.USID, out existing) == false || existing.Result != SettingEntity.SettingWriteResults.Success &&
								existing.Result != SettingEntity.SettingWriteResults.NotEnabledForWrite && existing.Result != SettingEntity.SettingWriteResults.NoChange)
							{
								if (!setting.EnabledForWrite)
								{
									results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.NotEnabledForWrite, settingName, null, null, null);
								}
								// Check if is supported
								else if (this.trtrt(propertyCode) == false)
								{
									results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.UnsupportedByCamera, settingName, null, null, null);
								}
								else
								{
									// A null description yields FailedToRead, which is not counted
									// as a failure.
									rlllltr? currentDescription											= this.trttl(propertyCode);
									if (currentDescription == null)
									{
										results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.FailedToRead, settingName, null, null, null);
									}
									else
									{
										// Get the original data
										byte[]? originalData												= currentDescription.lt;

										// Get the original friendly data
										string? originalValue												= this.ifb.tlrrt(new SettingEntity
										{
											USID															= setting.USID,
											Data															= currentDescription.rtt()
										});

										// This compares the camera's raw value bytes directly with
										// setting.Data, before setting.Data is deserialised. Only
										// an exact byte match gives NoChange here.
										if (originalData != null && setting.Data != null && ((ReadOnlySpan<byte>) originalData).SequenceEqual(setting.Data))
										{
											results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.NoChange, settingName, originalValue, originalValue, originalValue);
										}
										else
										{
											rlllltr requestedDescription;
											byte[] requestedData;
											string requestedValue;
											try
											{
												// Rehydrate the property description
												requestedDescription = rltrtll.r<rlllltr>(setting.Data);
											}
											catch (Exception ex)
											{
												llrrllt.iet.Error("Failed to deserialise MTPPropertyDescription, exception is " + ex.Message);
												results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.InvalidData, settingName, originalValue, null, originalValue);
												// This break, like the others in the case, leaves
												// the switch and moves on to the next setting.
												// InvalidData is not added to failureCount.
												break;
											}

											requestedData = requestedDescription.lt;
											requestedValue = this.ifb.tlrrt(new SettingEntity
											{
												USID																= setting.USID,
												Data																= setting.Data
											});

											// Equal value texts are treated as NoChange even when
											// the underlying bytes differ.
											if (requestedValue == originalValue)
											{
												results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.NoChange, settingName, originalValue, requestedValue, originalValue);
											}
											else if (requestedDescription.ll == false)
											{
												results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.ReadOnlySetting, settingName, originalValue, requestedValue, originalValue);
											}
											else if (currentDescription.ll == false)
											{
												results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.ReadOnlyOnCamera, settingName, originalValue, requestedValue, originalValue);
											}
											else if (((ReadOnlySpan<byte>) originalData).SequenceEqual(requestedData))
											{
												// The camera already holds the requested bytes. If
												// an earlier pass left an entry, that existing
												// object is changed in place to Success with the
												// requested text as actual, and r is not called for
												// it.
												if (results.TryGetValue(setting.USID, out existing))
												{
													results[setting.USID].UpdateResult(SettingEntity.SettingWriteResults.Success);
													results[setting.USID].UpdateActual(requestedValue);
												}
												else
												{
													results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.NoChange, settingName, originalValue, requestedValue, originalValue);
												}
											}
											else
											{
												uint response;
												try
												{
													// A thrown exception records Exception with no
													// actual value, counts a failure and skips the read
													// back.
													base.tl(propertyCode, requestedData, out response);
												}
												catch (Exception)
												{
													llrrllt.iet.Error("Exception thrown trying to restore property USID=" + setting.USID);
													results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.Exception, settingName, originalValue, requestedValue, null);
													failureCount++;
													break;
												}

												// Only rllllrl.llllt is treated as success. Response
												// 8207 is mapped to AccessDenied and any other code
												// to WriteFailed, and both count as failures so the
												// next pass retries them.
												if (response != rllllrl.llllt)
												{
													llrrllt.iet.Error("Write response is not OK for " + setting.USID + ": " + this.rll((ushort)response));

													SettingEntity.SettingWriteResults result						= SettingEntity.SettingWriteResults.WriteFailed;
													if (response == 8207)
													{
														result = SettingEntity.SettingWriteResults.AccessDenied;
													}

													results[setting.USID] = CreateChange(result, settingName, originalValue, requestedValue, originalValue);
													failureCount++;
												}
												else
												{
													// Read back
													currentDescription												= this.trttl(propertyCode);
													if (currentDescription == null)
													{
														results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.VerifyFailed, settingName, originalValue, requestedValue, originalValue);
														failureCount++;
														break;
													}
													// From here originalData holds the read-back bytes,
													// not the value before the write.
													originalData													= currentDescription.lt;
													string actualValue												= this.ifb.tlrrt(new SettingEntity
													{
														USID														= setting.USID,
														Data														= currentDescription.rtt()
													});

													if(((ReadOnlySpan<byte>) originalData).SequenceEqual(requestedData) == false)
													{
														// String values match if equal after trimming
														if (currentDescription.t == 0xFFFF)
														{
															// Both texts go through null-conditional calls, so
															// if both come back null they compare equal and the
															// write is marked Success.
															string requestedText									= requestedDescription?.CurrentValueText()?.Trim();
															string actualText										= currentDescription?.CurrentValueText()?.Trim();
															if(requestedText == actualText)
															{
																// Mark friendly match as success, re-set actual data
																results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.Success, settingName, originalValue, requestedValue, actualValue);
																break;
															}
														}
														// Mark verify fail
														results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.VerifyFailed, settingName, originalValue, requestedValue, actualValue);

														// Increment, retry
														failureCount++;
													}
													else
													{
														// Mark success
														results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.Success, settingName, originalValue, requestedValue, actualValue);
													}
												}
											}
										}
									}
								}
							}
							break;
						}
						// Picture control
						case ttrtll.bcl.t:
						{
							// Get the friendly name
							string settingName														= this.ifb.tllrt(setting);

							// Skip if not enabled
							if(setting.EnabledForWrite == false)
							{
								results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.NotEnabledForWrite, settingName, null, null, null);
							}
							else
							{
								ushort readCode;
								ushort writeCode;
								// If the camera reports 37901 as supported, the read/write pair is
								// 37901/37902; otherwise it is 37068/37069. Both codes of the
								// chosen pair must be supported before anything is read.
								if (base.rrt(37901))
								{
									readCode														= 37901;
									writeCode														= 37902;
								}
								else
								{
									readCode														= 37068;
									writeCode														= 37069;
								}
								if (!base.rrt(readCode) || !base.rrt(writeCode))
								{
									results[setting.USID] = CreateChange(SettingEntity.SettingWriteResults.UnsupportedByCamera, settingName, null, null, null);
								}
								else
								{
									// Resolve the object
									try
									{
										// The requested picture-control bytes are taken from the
										// llltl array of the bgw loaded from setting.Data.
										bgw pictureControlData										= new bgw();
										pictureControlData.tll(setting.Data);
										ttrllt requestedControl										= new ttrllt(pictureControlData.llltl);

										string requestedValue										= requestedControl.GetDescription();
										// Resolve into index and mode
										if (ttrtll.lr(setting.USID, out uint index, out ttrtll.bcm mode))
										{
											// Work out which flags are needed
											uint modeFlag											= mode != ttrtll.bcm.l ? 1u : 0u;

											// Build the read and write arguments
											uint[] readArgs;
											uint[] writeArgs;
											uint response;
											// Read arguments are the same for every version; the
											// write layout differs. For index 5 and mode bcm.l, V1
											// writes {5,1,0,0}, V2 writes {5,1,1,0} and V3 writes
											// {5,1,0}. Any other version throws, and the outer
											// catch only logs it.
											switch (requestedControl.Version)
											{
												case ttrllt.PictureControlVersion.V1:
												{
													readArgs										= new uint[] { index, 0x0, modeFlag };
													writeArgs										= new uint[] { index, 0x1, 0x0, modeFlag };
													break;
												}
												case ttrllt.PictureControlVersion.V2:
												{
													readArgs										= new uint[] { index, 0x0, modeFlag };
													writeArgs										= new uint[] { index, 0x1, 0x1, modeFlag };
													break;
												}
												case ttrllt.PictureControlVersion.V3:
												{
													readArgs										= new uint[] { index, 0x0, modeFlag };
													writeArgs										= new uint[] { index, 0x1, modeFlag };
													break;
												}
												default:
												{
													throw new Exception("Invalid PCDS type");
												}
											}
											// Read data
											this.l(readCode, readArgs, out byte[] originalData, out response, 0);
											// Unlike the standard-property path, a failed read
											// here counts as a failure and is retried.
											if (response != rllllrl.llllt)
											{
												llrrllt.iet.Error("Failed to read PicCtrl data: " + this.rll((ushort)response));
												results[setting.USID]							= CreateChange(SettingEntity.SettingWriteResults.FailedToRead, settingName, null, requestedValue, null);
												failureCount++;
											}
											else
											{
												ttrllt originalControl								= new ttrllt(originalData);
												// Resolve data to string
												string originalValue								= originalControl.GetDescription();

												// Check data against existing data
												if (((ReadOnlySpan<byte>) pictureControlData.llltl).SequenceEqual(originalData))
												{
													// Same
													if (!results.TryGetValue(setting.USID, out SettingEntity.SettingChange? prior) || prior.Result != SettingEntity.SettingWriteResults.Success)
													{
														results[setting.USID]						= CreateChange(SettingEntity.SettingWriteResults.NoChange, settingName, originalValue, requestedValue, null);
													}
												}
												else
												{
													// Check if custom and unused
													bool deleteCustom								= false;
													// For indices 201 to 209, a V1/V2 payload with byte
													// 2 equal to 2, or a V3 payload with byte 0 equal to
													// 0, is treated as unused. Such a slot is deleted
													// instead of written.
													if (index >= 201 && index <= 209)
													{
														switch (requestedControl.Version)
														{
															case ttrllt.PictureControlVersion.V1:
															case ttrllt.PictureControlVersion.V2:
															{
																if (pictureControlData.llltl[2] == 2)
																{
																	llrrllt.iet.Info($"Custom picture control ({index}) is unused - marking for deletion");
																	deleteCustom = true;
																}
																break;
															}
															case ttrllt.PictureControlVersion.V3:
															{
																if (pictureControlData.llltl[0] == 0)
																{
																	llrrllt.iet.Info($"Custom picture control ({index}) is unused - marking for deletion");
																	deleteCustom = true;
																}
																break;
															}
														}
													}
													if(deleteCustom)
													{
														llrrllt.iet.Info($"Deleting custom picture control {index}");
														// Delete using old or new method
														if(base.rrt(37903))
														{
															uint[] deleteArgs						= new uint[] { index };
															int deleteCode							= mode == ttrtll.bcm.r ? 37903 : 37070;
															this.t(deleteCode, deleteArgs, out response);
														}
														else
														{
															uint[] deleteArgs						= new uint[] { index, modeFlag };

															this.t(37070, deleteArgs, out response);
														}
														// Check for failure
														if (response != rllllrl.llllt)
														{
															llrrllt.iet.Error($"Failed to delete custom ({(mode == ttrtll.bcm.l ? "Photo" : "Movie")}) PicCtrl {index}: {this.rll((ushort)response)}");
															// Note write access denied explicitly
															SettingEntity.SettingWriteResults result	= SettingEntity.SettingWriteResults.WriteFailed;
															if (response == 8207)
															{
																result								= SettingEntity.SettingWriteResults.AccessDenied;
															}
															results[setting.USID]					= CreateChange(result, settingName, originalValue, requestedValue, originalValue);
															failureCount++;
															break;
														}
														else
														{
															llrrllt.iet.Success($"Deleted custom({(mode == ttrtll.bcm.l ? "Photo" : "Movie")}) PicCtrl {index}: {this.rll((ushort)response)}");
														}
													}
													else
													{
														// For indices 201 to 209 the second write argument
														// becomes 0 instead of 1. For example, V2 index 203
														// in mode bcm.l writes {203,0,1,0}.
														if (index >= 201 && index <= 209)
														{
															writeArgs[1] = 0x0;
														}
														this.ExecuteWrite(writeCode, writeArgs, pictureControlData.llltl,
														out response);
														// Write failed
														if (response != rllllrl.llllt)
														{
															llrrllt.iet.Error($"Failed to write [{string.Join(",", writeArgs)}] ({(mode == ttrtll.bcm.l ? "Photo" : "Movie")}) PicCtrl {index} data: {this.rll((ushort)response)}");

															// Note write access denied explicitly
															SettingEntity.SettingWriteResults result	= SettingEntity.SettingWriteResults.WriteFailed;
															if (response == 8207)
															{
																result								= SettingEntity.SettingWriteResults.AccessDenied;
															}
															results[setting.USID]					= CreateChange(result, settingName, originalValue, requestedValue, originalValue);
															// Increment, retry
															failureCount++;
															break;
														}
													}
													// Do object read back
													this.l(readCode, readArgs, out byte[] actualData, out response, 0);
													if (response != rllllrl.llllt)
													{
														llrrllt.iet.Error("Failed to read PicCtrl data " + this.rll((ushort)response));
														results[setting.USID]						= CreateChange(SettingEntity.SettingWriteResults.VerifyFailed, settingName, originalValue, requestedValue, originalValue);
														failureCount++;
													}
													else
													{
														ttrllt actualControl						= new ttrllt(actualData);
														string actualValue							= actualControl.GetDescription();

														// Check the binary data
														if (((ReadOnlySpan<byte>) pictureControlData.llltl).SequenceEqual(actualData))
														{
															// Match. Mark success
															results[setting.USID]					= CreateChange(SettingEntity.SettingWriteResults.Success, settingName, originalValue, requestedValue, actualValue);
														}
														else
														{
															// Mark verify fail
															results[setting.USID]					= CreateChange(SettingEntity.SettingWriteResults.VerifyFailed, settingName, originalValue, requestedValue, actualValue);

															// Increment, retry
															failureCount++;
														}
													}
												}
											}
										}
										else
										{
											// Failed
											llrrllt.iet.Error("Failed to extract info from PCD USID");
										}
									}
									catch (Exception)
									{
										// Failed
										llrrllt.iet.Error("Failed to apply Picture Control Data");
									}
								}
							}

							break;
						}
					}
				}
				// Success?
				if(failureCount == 0)
				{
					// Abandon retries if no more failures
					llrrllt.iet.Info("All properties written with no failures");
					// The pass loop ends here; otherwise it continues until five passes have run,
					// and the last recorded outcomes are returned.
					break;
				}
				else
				{
					llrrllt.iet.Warning("Write failure count is " + failureCount);
				}
			}
			return results;
		}
		finally
		{
			// Complete
			this.ifv?.Invoke(0, 0, false);
		}
	}
	#endregion

	#region Properties

	#region CallbackTarget

	public tltrlr llttl => this.ifb;

	/// <summary>
	/// t() is called when the property is read; the mapping through ttrtll.t runs only when the
	/// result is enumerated.
	/// </summary>
	public IEnumerable<string> llttr => this.t().Select(ttrtll.t);

	#endregion

	#endregion

	#region Structures and Enumerators

	/// <summary>
	/// Stamps format version 3 and writes r, the entry count, then each key followed by its value.
	/// A null value is written as the integer 0.
	/// </summary>
	private class bgi : rltrrtl
	{
		#region Fields

		public bool r;
		public Dictionary<uint, byte[]> l									= new();

		private const int t													= 3;

		#endregion

		public byte[] rtt()
		{
			rltrrrt binarySerialiser										= new rltrrrl(t);
			binarySerialiser.lrrltl(r);
			binarySerialiser.lrrltl(this.l.Count);
			foreach (KeyValuePair<uint, byte[]> keyValuePair in this.l)
			{
				binarySerialiser.lrrltl(keyValuePair.Key);
				if(keyValuePair.Value == null)
				{
					binarySerialiser.lrrltl(0);
				}
				else
				{
					binarySerialiser.lrrltl(keyValuePair.Value);

				}
			}
			return binarySerialiser.lrrlrt(true);
		}

		/// <summary>
		/// Rejects any stamp other than 3 and replaces l with a new dictionary. Dictionary.Add
		/// throws if the data holds the same key twice.
		/// </summary>
		public void tll(byte[] l)
		{
			rltrrrl binaryDeserialiser										= new rltrrrl(l,
				out var version);
			if (version != t)
			{
				throw new Exception("Invalid version");
			}
			r																= binaryDeserialiser.lrrtrt();

			int count														= binaryDeserialiser.lrrttr();
			this.l															= new Dictionary<uint, byte[]>();
			for (int i = 0; i < count; i++)
			{
				uint key													= binaryDeserialiser.lrtltr();
				byte[] value												= binaryDeserialiser.lrtltl();
				this.l.Add(key, value);
			}
			binaryDeserialiser.Dispose();
		}
	}
	private class bgj : tltlrr
	{
		#region Members

		public uint l;

		public bool r;

		public tltllr.CameraCaptureData lltrr												{ get; set; }

		/// <summary>
		/// For example, l = 0x1A and r = false gives {Handle=0000001A,SDRAM=False}.
		/// </summary>
		public override string ToString() => $"{{Handle={this.l:X8},SDRAM={this.r}}}";

		#endregion
	}

	/// <summary>
	/// Stamps format version 2. The reader must take the fields in the same order the writer puts
	/// them: mode, nested bgi, then the three nullable ints.
	/// </summary>
	private class bgq : rltrrtl
	{
		public bgi l;
		public CameraModes r;
		public int? t;
		public int? ll;
		public int? lr;

		private const int lt												= 2;
		public byte[] rtt()
		{
			rltrrrt binarySerialiser										= new rltrrrl(lt);
			// The mode is cast to a byte, so only CameraModes values from 0 to 255 survive the
			// round trip unchanged.
			binarySerialiser.lrrltl((byte)r);
			binarySerialiser.lrrrll(l);
			binarySerialiser.lrrltl(t);
			binarySerialiser.lrrltl(ll);
			binarySerialiser.lrrltl(lr);
			return binarySerialiser.lrrlrt(true);
		}

		public void tll(byte[] l)
		{
			rltrrrl binaryDeserialiser										= new rltrrrl(l,
				out var version);
			if (version != lt)
			{
				throw new Exception("Invalid version");
			}
			r																= binaryDeserialiser.ltlltt(default(CameraModes));
			this.l															= binaryDeserialiser.lrttrt<bgi>();
			t																= binaryDeserialiser.lrtltt();
			ll																= binaryDeserialiser.lrtltt();
			lr																= binaryDeserialiser.lrtltt();
			binaryDeserialiser.Dispose();
		}
	}

	private class bgr 
	{
		public bool igo;
		public bool r;

		/// <summary>
		/// Returns the two flags as labelled text.
		/// </summary>
		public string l()
		{
			StringBuilder stringBuilder										= new StringBuilder();
			stringBuilder.Append($"SupportsRecInMedia:  {this.igo}");
			stringBuilder.Append($"SupportsMLUShooting: {this.r}");
			return stringBuilder.ToString();
		}
	}

	private class bgs
	{
		public trtrrt l;
		public trtrrt r;

		public trtrrt t;
		public trtrrt ll;

		public bool lr;

		public bool lt;
	}

	/// <summary>
	/// Stamps format version 2. rtt reads t.Length and ll.Count, so both t and ll must be non-null
	/// before it is called.
	/// </summary>
	public class bgt : rltrrtl
	{
		public string l;
		public string r;
		public byte[] t;
		public Dictionary<uint, byte[]> ll;

		private const int lr												= 2;
		public byte[] rtt()
		{
			rltrrrt binarySerialiser										= new rltrrrl(lr);
			binarySerialiser.lrrltl(l);
			binarySerialiser.lrrltl(r);
			binarySerialiser.lrrltl(t.Length);
			binarySerialiser.lrrltl(t);
			binarySerialiser.lrrltl(ll.Count);
			foreach (KeyValuePair<uint, byte[]> keyValuePair in this.ll)
			{
				binarySerialiser.lrrltl(keyValuePair.Key);
				if(keyValuePair.Value == null)
				{
					binarySerialiser.lrrltl(0);
				}
				else
				{
					binarySerialiser.lrrltl(keyValuePair.Value);
				}
			}
			return binarySerialiser.lrrlrt(true);
		}

		public void tll(byte[] l)
		{
			rltrrrl binaryDeserialiser										= new rltrrrl(l,
				out var version);
			if (version != lr)
			{
				throw new Exception("Invalid version");
			}
			this.l															= binaryDeserialiser.lrrttl();
			this.r															= binaryDeserialiser.lrrttl();
			// This reads and discards the length that rtt writes ahead of t; t itself is then read
			// as a byte array.
			binaryDeserialiser.lrrttr();
			this.t															= binaryDeserialiser.lrtltl();
			int count														= binaryDeserialiser.lrrttr();
			this.ll															= new Dictionary<uint, byte[]>();
			for (int i = 0; i < count; i++)
			{
				uint key													= binaryDeserialiser.lrtltr();
				byte[] value												= binaryDeserialiser.lrtltl();
				this.ll.Add(key, value);
			}
			binaryDeserialiser.Dispose();
		}
	}

	/// <summary>
	/// Holds a ushort and a uint together; this type is the value type of raisedEvents and the item
	/// type of the igj and igk queues.
	/// </summary>
	private class bgu
	{
		public ushort l;
		public uint r;
	}

	/// <summary>
	/// In tlllr, llltl carries the picture-control bytes that are compared, written and checked on
	/// read back.
	/// </summary>
	internal class bgw : rltrrtt
	{
		#region Fields

		public byte[] llltl;

		public byte[] llltr;

		#endregion

		private const int r													= 0x0000_0001;

		/// <summary>
		/// Copies llltr element by element into a new array of the same length, so later changes to
		/// either array do not affect the other.
		/// </summary>
		public void l()
		{
			this.llltl														= new byte[this.llltr.Length];
			for (int i = 0; i < this.llltr.Length; i++)
			{
				this.llltl[i]												= this.llltr[i];
			}
		}

		/// <summary>
		/// Passes the fixed constant r, which is 1, and true to the rltrrtt base.
		/// </summary>
		public bgw() : base(r, true)
		{}

		/// <summary>
		/// llltl is written before llltr, and DoDeserialisation reads them back in that same order.
		/// </summary>
		protected override void DoSerialisation(rltrrrt l)
		{
			l.lrrltl(this.llltl);
			l.lrrltl(this.llltr);
		}

		protected override void DoDeserialisation(rltrrrr l)
		{
			this.llltl														= l.lrtltl();
			this.llltr														= l.lrtltl();
		}
	}

	#endregion
}
