/*
 * Static hub for two camera transports: a USB interface taken from the platform, and a network
 * client that either targets a given endpoint or searches for a server. l and r set them up, and
 * lr and lt tear them down. rr asks each live transport for device paths. Each path is probed by a
 * low-level open, and the maker and model it returns are cached per path plus identifier. The list
 * is then filtered by the requested maker, and each device gets a body identifier. The client's
 * connect and disconnect events, and device detection, are re-raised to static subscribers.
 */
global using llrrttt = NORVOLIO.FoCal.Core.llrrttt;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using NORVOLIO.Debugging;

using NORVOLIO.GCI.Common;

using NORVOLIO.GCI.Common.Cameras;

namespace NORVOLIO.FoCal.Core
{
		internal static class llrrttt
		{
				private static readonly Logger Log = LogManager.GetCurrentClassLogger();

				/// <summary>
				/// USB interface; null when the platform supplies none, and each USB branch below
				/// checks for that before use.
				/// </summary>
				public static MTP.IMTP ltl { get; private set; } = null;

				/// <summary>
				/// Reports the USB version only once some init has set rlt; otherwise returns the
				/// fixed text.
				/// </summary>
				public static string ltr => rlt && ltl is not null ? ltl.Version : "Not Initialised";
				public static string ltt => versionSource.Version;

				public static string rll => rnpInterface?.Version;
				/// <summary>
				/// True only when the network interface exists and reports itself connected; false
				/// before r or after lr.
				/// </summary>
				public static bool rlr => rnpInterface is { IsConnected: true };
				private static MTP.IMTP rnpInterface = null;
				/// <summary>
				/// Network client, set by r and cleared to null by lr after it has been stopped and
				/// disposed.
				/// </summary>
				private static rltrltr rnpClient = null;

				public static rltrltr lrt
				{
						get => rnpClient;
						private set => rnpClient = value;
				}

				private static readonly llltttt versionSource = new();

				/// <summary>
				/// Set true by l when USB init completes or by r when network init completes;
				/// nothing in this class sets it back to false.
				/// </summary>
				public static bool rlt { get; private set; } = false;

				/// <summary>
				/// False before any init. When the USB interface exists, its connection state
				/// decides the result; with only the network transport started, it is true.
				/// </summary>
				public static bool rrl
				{
						get
						{
								if (!rlt) return false;

								if (ltl != null)
								{
										var ret = ltl.IsConnected;
										if (!ret)
												Log.Error("MTPInterface is created but not connected");
										return ret;
								}

								return true;
						}
				}

				private static Action rnpEventAHandlers = null;
				/// <summary>
				/// Forwards the client's Connected event through OnRnpClientEventA. The add and
				/// remove accessors swap the delegate list with a compare-exchange loop, retrying
				/// if another thread changed it between the read and the swap, so concurrent
				/// subscriptions are not lost.
				/// </summary>
				public static event Action RnpClientEventA
				{
						add
						{
								Action a = rnpEventAHandlers;
								Action b;

								do
								{
										b = a;
										Action c = (Action)Delegate.Combine(b, value);
										a = Interlocked.CompareExchange(ref rnpEventAHandlers, c, b);
								} while (a != b);
						}
						remove
						{
								Action a = rnpEventAHandlers;
								Action b;

								do
								{
										b = a;
										Action c = (Action)Delegate.Remove(b, value);
										a = Interlocked.CompareExchange(ref rnpEventAHandlers, c, b);
								} while (a != b);
						}
				}

				private static Action rnpEventBHandlers = null;
				/// <summary>
				/// Forwards the client's Disconnected event through OnRnpClientEventB, using the
				/// same compare-exchange subscription loop.
				/// </summary>
				public static event Action RnpClientEventB
				{
						add
						{
								Action a = rnpEventBHandlers;
								Action b;

								do
								{
										b = a;
										Action c = (Action)Delegate.Combine(b, value);
										a = Interlocked.CompareExchange(ref rnpEventBHandlers, c, b);
								} while (a != b);
						}
						remove
						{
								Action a = rnpEventBHandlers;
								Action b;

								do
								{
										b = a;
										Action c = (Action)Delegate.Remove(b, value);
										a = Interlocked.CompareExchange(ref rnpEventBHandlers, c, b);
								} while (a != b);
						}
				}


				/// <summary>
				/// Takes the USB interface from CameraPlatform.Current.Mtp. When that is null, rlt stays false
				/// and USB discovery is skipped.
				/// </summary>
				public static void l()
				{
						// ltl is assigned before Init runs, so if Init throws, ltl stays set while
						// rlt stays false.
						ltl = CameraPlatform.Current.Mtp;

						if (ltl is not null)
						{
								Log.Info("About to init...");

								ltl.Init();

								Log.Info("Initialisation Complete.");
								rlt = true;
						}
						else Log.Info("Not initialising USB MTP - not supplied.");
				}

				/// <summary>
				/// Guards for r and lr, reset in finally blocks so an exception cannot leave them
				/// stuck at true.
				/// </summary>
				private static bool initInProgress = false;
				private static bool shutdownInProgress = false;

				/// <summary>
				/// Starts the network transport once. A null endpoint makes the client search for a
				/// server, and otherwise it connects to the given one. A call made while another is
				/// running, or after an interface exists, returns without change, so lr must run
				/// before a restart.
				/// </summary>
				public static void r(System.Net.IPEndPoint server)
				{
						if (initInProgress)
						{
								Log.Warning("Ignoring InitRNP as already in progress");
								return;
						}

						initInProgress = true;

						try
						{
								if (rnpInterface is not null)
								{
										Log.Error("RNP already initialised - ignoring request to re-initialised");
										return;
								}

								if (server is not null)
								{
										Log.Info($"Creating TCP RNP client to server {server}");
										lrt = new rltrltr(server);
								}
								else
								{
										Log.Info("Creating TCP RNP client with RNDP searching.");
										lrt = new rltrltr();
								}

								// The interface wraps the client, so the client must be created
								// first; the event handlers are attached before Init so a
								// Connected raised during or after it reaches subscribers.
								rnpInterface = new rltrltl(lrt);

								lrt.Connected += OnRnpClientEventA;
								lrt.Disconnected += OnRnpClientEventB;

								rnpInterface.Init();

								// Both flags are set only if Init returns without throwing.
								rrr = true;
								rlt = true;
						}
						finally
						{
								initInProgress = false;
						}
				}

				/// <summary>
				/// Re-raises to static subscribers; the null-conditional skips the call when none
				/// are attached.
				/// </summary>
				private static void OnRnpClientEventA()
				{
						rnpEventAHandlers?.Invoke();
				}

				private static void OnRnpClientEventB()
				{
						rnpEventBHandlers?.Invoke();
				}

				private static bool rnpEnabled = false;

				public static bool rrr
				{
						get => rnpEnabled;
						set => rnpEnabled = value;
				}

				/// <summary>
				/// Tears the network side down in the reverse order of r: terminate the interface,
				/// unhook the events, stop and dispose the client, then clear the fields so r can
				/// run again. It returns early if no interface exists or r is running.
				/// </summary>
				public static void lr()
				{
						if (rnpInterface is null)
						{
								Log.Warning("Can't shutdown RNP - it hasn't been started");
								return;
						}

						if (initInProgress)
						{
								Log.Warning("Ignoring InitRNP as already in progress");
								return;
						}

						shutdownInProgress = true;

						try
						{
								rnpInterface.Terminate();

								lrt.Connected -= OnRnpClientEventA;
								lrt.Disconnected -= OnRnpClientEventB;

								lrt.Stop();
								lrt.Dispose();

								lrt = null;

								rrr = false;

								rnpInterface = null;

								Log.Info("RNP Shutdown");
						}
						finally
						{
								shutdownInProgress = false;
						}
				}

				/// <summary>
				/// Terminates both transports but clears no fields or flags, unlike lr; each is
				/// skipped when null.
				/// </summary>
				public static void lt()
				{
						ltl?.Terminate();
						rnpInterface?.Terminate();
				}

				public delegate void bio();



				private static bio devicesDetectedHandlers = null;

				/// <summary>
				/// Raised from GetDevices whenever a transport reports at least one path, before
				/// any filtering.
				/// </summary>
				public static event bio DevicesDetected
				{
						add
						{
								bio a = devicesDetectedHandlers;
								bio b;

								do
								{
										b = a;
										bio c = (bio)Delegate.Combine(b, value);
										a = Interlocked.CompareExchange(ref devicesDetectedHandlers, c, b);
								} while (a != b);
						}
						remove
						{
								bio a = devicesDetectedHandlers;
								bio b;

								do
								{
										b = a;
										bio c = (bio)Delegate.Remove(b, value);
										a = Interlocked.CompareExchange(ref devicesDetectedHandlers, c, b);
								} while (a != b);
						}
				}


				/// <summary>
				/// Filter for rr. The first six values each select one maker, rl keeps any
				/// recognised maker, and rr keeps every device and also bypasses the ignore list.
				/// </summary>
				public enum bip
				{
						l,
						r,
						t,
						ll,
						lr,
						lt,
						rl,
						rr
				}


				/// <summary>
				/// Looks up a body identifier through ttltrt.l.t using the device's lt value and
				/// stores it in lr; a null or empty result leaves the device unchanged.
				/// </summary>
				private static void PopulateBodyId(lllrtrt device)
				{
						var body = ttltrt.l.t(device?.lt);

						if (string.IsNullOrEmpty(body))
						{
								Log.Warning("No body found for LLUID");
								return;
						}

						device.lr = body;
				}

				/// <summary>
				/// Collects USB devices first, then network devices only when the interface is
				/// connected and the client reports initialised, so USB entries come first. A null
				/// from GetDevices is treated like no devices, and an empty list is returned when
				/// nothing matches.
				/// </summary>
				public static System.Collections.Generic.List<lllrtrt> rr(bip filter)
				{
						var ret = new System.Collections.Generic.List<lllrtrt>();

						if (ltl is not null)
						{
								Log.Info("Using USB.");
								var usbDevices = GetDevices(ltl, filter);
								if (usbDevices != null && usbDevices.Any())
								{
										Log.Info($"Adding {usbDevices.Count()} USB devices");
										ret.AddRange(usbDevices);
								}
						}

						if (rnpInterface is {  IsConnected: true } && lrt.IsInitialised)
						{
								Log.Info("Using RNP.");
								var rnpDevices = GetDevices(rnpInterface, filter);

								if (rnpDevices != null && rnpDevices.Any())
								{
										Log.Info($"Adding {rnpDevices.Count()} RNP devices");
										ret.AddRange(rnpDevices);
								}
								else
								{
										Log.Info("No RNP devices found");
								}

						}

						if (ret != null)
						{
								Log.Info("Populating Body ID if available");
								foreach (var dev in ret)
								{
										PopulateBodyId(dev);
								}
						}

						return ret;
				}



				/// <summary>
				/// Maker, model, serial and version read from the device's own info block, so later
				/// scans can skip the low-level open.
				/// </summary>
				private class CachedDeviceInfo
				{
						public string Manufacturer;
						public string Model;
						public string SerialNumber;
						public string DeviceVersion;
				}

				/// <summary>
				/// Keyed by device path followed by the low-level identifier (path P and id X give
				/// key PX). No code in this class removes entries, so a device that answered is
				/// probed once for the life of the process.
				/// </summary>
				private static readonly ConcurrentDictionary<string, CachedDeviceInfo> deviceInfoCache = new();

				/// <summary>
				/// Case-insensitive match on a USB storage fragment in the path; a null path counts
				/// as not storage.
				/// </summary>
				private static bool IsMassStorage(string devicePath)
				{
						return devicePath != null && devicePath.IndexOf("_??_usbstor", StringComparison.OrdinalIgnoreCase) >= 0;
				}

				/// <summary>
				/// Keys, in the same form as the cache, of devices skipped on later scans unless
				/// the filter is bip.rr.
				/// </summary>
				private static readonly ConcurrentDictionary<string, bool> ignoredDevices = new();

				/// <summary>
				/// Queries one transport for its device paths. A non-zero result or a null array
				/// returns null, and an empty array returns an empty list. For each path it first
				/// takes the OS maker and product strings, then replaces them with non-empty values
				/// from the cached or freshly read info block.
				/// </summary>
				private static List<lllrtrt> GetDevices(MTP.IMTP mtp, bip filter)
				{
						var ret = new List<lllrtrt>();

						var result = mtp.GetDevices(out string[] devicePaths);
						if (result != 0)
						{
								Log.Error("Error result trying to GetDevices, result is: {");
								return null;
						}

						if (devicePaths == null)
						{
								Log.Error("Null device paths reported from MTP interface.");
								return null;
						}

						// Fires before the per-device loop, so subscribers hear of any path,
						// including ones later ignored.
						if (devicePaths != null && devicePaths.Any())
								devicesDetectedHandlers?.Invoke();



						foreach (var devicePath in devicePaths)
						{
								Log.Info("Getting connected device info (from OS)");
								mtp.GetUSBDeviceInfo(devicePath, out string man, out string prod, out string lluid);
								Log.Info($"Device: Path={devicePath}, man={man}, prod={prod}, lluid={lluid}");

								var uid = devicePath + lluid;

								if (filter != bip.rr)
								{
										// Both branches skip the device; TryAdd succeeds only the
										// first time, so the log line is written once per device.
										if (IsMassStorage(devicePath) || ignoredDevices.ContainsKey(uid))
										{
												if (!ignoredDevices.TryAdd(uid, true)) continue;

												Log.Info($"Ignoring {man} {prod} from now on: mass storage, not a camera");
												continue;
										}
								}

								// Do low-level MTP identification
								if (!deviceInfoCache.TryGetValue(uid, out var cachedInfo))
								{
										// Cache miss: open the device at the protocol level to
										// read its info block, then close it again before
										// filtering.
										var mtpDevice = new rllllrl(devicePath, lluid, mtp);
										Log.Info("Doing low-level MTP open to get Device Info...");
										var openResult = mtpDevice.rlrrl();
										if (openResult == tltllr.CameraOpenResults.Success)
										{

												Log.Info("Device opened successfully");

												if (mtpDevice.DeviceInfo is not null)
												{
														man = mtpDevice.DeviceInfo.Manufacturer;
														prod = mtpDevice.DeviceInfo.Model;

														Log.Info("From MTP DeviceInfo request: Man=" + man + ", Prod=" + prod);

														cachedInfo = new()
														{
																Manufacturer = mtpDevice.DeviceInfo.Manufacturer,
																Model = mtpDevice.DeviceInfo.Model,
																SerialNumber = mtpDevice.DeviceInfo.SerialNumber,
																DeviceVersion = mtpDevice.DeviceInfo.DeviceVersion
														};

														// TryAdd fails only if another thread cached the
														// same key in the meantime.
														if (deviceInfoCache.TryAdd(uid, cachedInfo))
																Log.Info("Device info added to cache");
														else
																Log.Critical("Failed to add device info to cache");
												}
												else
												{
														Log.Error("Device open but devinfo is null");
												}

												Log.Info("Closing device...");
												mtpDevice.Close();
										}
										else
										{
												Log.Error(
														"Failed to open device, openResult is: " +
														Logger.FormatEnum(openResult));
												// After a failed open the OS strings decide: an
												// unrecognised maker goes on the ignore list, while
												// a recognised one is retried on every scan because
												// nothing was cached.
												var maker = IdentifyManufacturer(man, prod);
												if (maker == Manufacturers.Unknown)
														ignoredDevices.TryAdd(uid, true);
										}
								}
								else
								{
										Log.Info("Got CameraDeviceInfo from cache");
								}

								// cachedInfo stays null after a failed open or a null info block,
								// leaving the OS strings in place.
								if (cachedInfo != null)
								{
										if (!string.IsNullOrEmpty(cachedInfo.Manufacturer)) man = cachedInfo.Manufacturer;
										if (!string.IsNullOrEmpty(cachedInfo.Model)) prod = cachedInfo.Model;
								}

								Log.Info($"Using manufacturer={man} and product={prod}");

								var manufacturer = IdentifyManufacturer(man, prod);

								var add = false;

								switch (filter)
								{
										case bip.l:
												add = manufacturer == Manufacturers.Nikon;
												break;
										case bip.r:
												add = manufacturer == Manufacturers.Canon;
												break;
										case bip.t:
												add = manufacturer == Manufacturers.Sony;
												break;
										case bip.ll:
												add = manufacturer == Manufacturers.Pentax;
												break;
										case bip.lr:
												add = manufacturer == Manufacturers.Fuji;
												break;
										case bip.lt:
												add = manufacturer == Manufacturers.Ricoh;
												break;
										case bip.rl:
												add = manufacturer != Manufacturers.Unknown;
												break;
										// bip.rr adds unconditionally, even devices whose maker is
										// Unknown.
										case bip.rr:
												add = true;
												break;
								}

								if (add)
								{
										Log.Success($"Adding: {man} {prod} to detected devices");
										ret.Add(new lllrtrt(devicePath, prod, null, lluid, mtp));
								}
								else
								{
										Log.Warning($"Ignoring: {man} {prod} as doesn't match options.");
								}
						}

						return ret;
				}



				/// <summary>
				/// Case-insensitive substring match on the manufacturer string, tested in a fixed
				/// order where the first match wins; one check also requires a second substring in
				/// the product. A null or empty manufacturer gives Unknown.
				/// </summary>
				private static Manufacturers IdentifyManufacturer(string manufacturer, string product)
				{
						if (string.IsNullOrEmpty(manufacturer))
						{
								Log.Warning("Cannot identify device manufacturer as data is null");
								return Manufacturers.Unknown;
						}

						var upperManufacturer = manufacturer.ToUpper();

						if (upperManufacturer.Contains("NIKON")) return Manufacturers.Nikon;
						if (upperManufacturer.Contains("CANON")) return Manufacturers.Canon;
						if (upperManufacturer.Contains("SONY")) return Manufacturers.Sony;
						if (upperManufacturer.Contains("RICOH") && !string.IsNullOrEmpty(product) && product.ToUpper().Contains("PENTAX"))
								return Manufacturers.Pentax;
						if (upperManufacturer.Contains("FUJIFILM")) return Manufacturers.Fuji;

						return Manufacturers.Unknown;
				}

				/// <summary>
				/// Cuts text at its first character outside printable ASCII (codes 32 to 126) or at
				/// '?'. For example, "AB?C" has '?' at index 2 and gives "AB", while a bad first
				/// character gives an empty string. Null, empty or fully printable text is returned
				/// unchanged.
				/// </summary>
				public static string tt(string text)
				{
						if (string.IsNullOrEmpty(text)) return text;

						var index = -1;

						for (int i = 0; i < text.Length; i++)
						{
								int code = text[i];
								if (code < 32 || code > 126 || text[i] == '?')
								{
										index = i;
										break;
								}
						}

						if (index == -1 || index > text.Length - 1) return text;

						return text.Substring(0, index);
				}
		}
}
