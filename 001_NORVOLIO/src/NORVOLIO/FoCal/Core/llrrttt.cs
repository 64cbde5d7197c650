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
		/// <summary>
		/// Static hub for the USB MTP interface and the network relay (RNP) interface; it discovers
		/// cameras through whichever of them are available.
		/// </summary>
		internal static class llrrttt
		{
				private static readonly Logger Log = LogManager.GetCurrentClassLogger();

				public static MTP.IMTP ltl { get; private set; } = null;

				/// <summary>
				/// Reports the USB interface version only once initialisation has completed.
				/// </summary>
				public static string ltr => rlt && ltl is not null ? ltl.Version : "Not Initialised";
				public static string ltt => versionSource.Version;

				public static string rll => rnpInterface?.Version;
				public static bool rlr => rnpInterface is { IsConnected: true };
				private static MTP.IMTP rnpInterface = null;
				private static rltrltr rnpClient = null;

				public static rltrltr lrt
				{
						get => rnpClient;
						private set => rnpClient = value;
				}

				private static readonly llltttt versionSource = new();

				public static bool rlt { get; private set; } = false;

				/// <summary>
				/// True when initialisation has run and either no USB interface was supplied or the
				/// supplied one is connected.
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
				public static event Action RnpClientEventA
				{
						// Lock-free add: it retries the compare-exchange until no other thread has
						// replaced the handler list in the meantime. The other event accessors
						// work the same way.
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

				private static bool initInProgress = false;
				private static bool shutdownInProgress = false;

				/// <summary>
				/// A null endpoint creates a client that searches for a relay server instead of
				/// connecting to a fixed one.
				/// </summary>
				public static void r(System.Net.IPEndPoint l)
				{
						// Re-entry guard: a second call made while one is still running returns
						// without doing anything.
						if (initInProgress)
						{
								Log.Warning("Ignoring InitRNP as already in progress");
								return;
						}

						initInProgress = true;

						try
						{
								// A non-null rnpInterface means the relay is already up. A second
								// init is refused and the first client stays in place.
								if (rnpInterface is not null)
								{
										Log.Error("RNP already initialised - ignoring request to re-initialised");
										return;
								}

								if (l is not null)
								{
										Log.Info($"Creating TCP RNP client to server {l}");
										lrt = new rltrltr(l);
								}
								else
								{
										Log.Info("Creating TCP RNP client with RNDP searching.");
										lrt = new rltrltr();
								}

								rnpInterface = new rltrltl(lrt);

								// The handlers are hooked before Init so that events raised during
								// Init are already forwarded.
								lrt.Connected += OnRnpClientEventA;
								lrt.Disconnected += OnRnpClientEventB;

								rnpInterface.Init();

								rrr = true;
								rlt = true;
						}
						finally
						{
								// Cleared even when Init throws, so a later call can retry.
								initInProgress = false;
						}
				}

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
				/// Teardown order matters: terminate the interface, unhook the events, then stop
				/// and dispose the client. After that rnpInterface is null again, so r can run
				/// again.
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
				/// Terminates both interfaces but keeps the references. Unlike lr, this does not
				/// allow r to run again.
				/// </summary>
				public static void lt()
				{
						ltl?.Terminate();
						rnpInterface?.Terminate();
				}

				public delegate void bio();



				private static bio devicesDetectedHandlers = null;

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
				/// Collects USB devices first, then relay devices. The returned list is never null.
				/// A null from GetDevices means an error and is skipped.
				/// </summary>
				public static System.Collections.Generic.List<lllrtrt> rr(bip l)
				{
						var ret = new System.Collections.Generic.List<lllrtrt>();

						if (ltl is not null)
						{
								Log.Info("Using USB.");
								var usbi = GetDevices(ltl, l);
								if (usbi != null && usbi.Any())
								{
										Log.Info($"Adding {usbi.Count()} USB devices");
										ret.AddRange(usbi);
								}
						}

						// Relay devices are queried only while the interface is connected and the
						// client reports lrt.llt.
						if (rnpInterface is {  IsConnected: true } && lrt.IsInitialised)
						{
								Log.Info("Using RNP.");
								var rnpi = GetDevices(rnpInterface, l);

								if (rnpi != null && rnpi.Any())
								{
										Log.Info($"Adding {rnpi.Count()} RNP devices");
										ret.AddRange(rnpi);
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



				private class CachedDeviceInfo
				{
						public string Manufacturer;
						public string Model;
						public string SerialNumber;
						public string DeviceVersion;
				}

				private static readonly ConcurrentDictionary<string, CachedDeviceInfo> deviceInfoCache = new();

				/// <summary>
				/// Paths containing the USB storage marker are treated as mass storage, not
				/// cameras.
				/// </summary>
				private static bool IsMassStorage(string devicePath)
				{
						return devicePath != null && devicePath.IndexOf("_??_usbstor", StringComparison.OrdinalIgnoreCase) >= 0;
				}

				private static readonly ConcurrentDictionary<string, bool> ignoredDevices = new();

				/// <summary>
				/// Returns null on an interface error or on a null path list. Otherwise it returns
				/// the devices that match the filter, which may be none.
				/// </summary>
				private static List<lllrtrt> GetDevices(MTP.IMTP mtp, bip filter)
				{
						var ret = new List<lllrtrt>();

						var rc = mtp.GetDevices(out string[] devs);
						if (rc != 0)
						{
								Log.Error("Error result trying to GetDevices, result is: {");
								return null;
						}

						if (devs == null)
						{
								Log.Error("Null device paths reported from MTP interface.");
								return null;
						}

						// Raised once per call, before any device is probed, whenever at least one
						// path is present.
						if (devs != null && devs.Any())
								devicesDetectedHandlers?.Invoke();



						foreach (var d in devs)
						{
								Log.Info("Getting connected device info (from OS)");
								mtp.GetUSBDeviceInfo(d, out string man, out string prod, out string lluid);
								Log.Info($"Device: Path={d}, man={man}, prod={prod}, lluid={lluid}");

								// The cache and ignore key combines the OS path and the low-level
								// id. The same path with a different id counts as a new device.
								var uid = d + lluid;

								// Filter rr skips the ignore check, so mass storage and devices
								// that failed to open are still listed.
								if (filter != bip.rr)
								{
										if (IsMassStorage(d) || ignoredDevices.ContainsKey(uid))
										{
												// The first time a device is seen, TryAdd succeeds
												// and the message is logged. On later scans TryAdd
												// fails and the device is skipped silently.
												if (!ignoredDevices.TryAdd(uid, true)) continue;

												Log.Info($"Ignoring {man} {prod} from now on: mass storage, not a camera");
												continue;
										}
								}

								// Do low-level MTP identification
								if (!deviceInfoCache.TryGetValue(uid, out var ci))
								{
										var d2 = new rllllrl(d, lluid, mtp);
										Log.Info("Doing low-level MTP open to get Device Info...");
										var or = d2.rlrrl();
										if (or == tltllr.CameraOpenResults.Success)
										{

												Log.Info("Device opened successfully");

												if (d2.DeviceInfo is not null)
												{
														man = d2.DeviceInfo.Manufacturer;
														prod = d2.DeviceInfo.Model;

														Log.Info("From MTP DeviceInfo request: Man=" + man + ", Prod=" + prod);

														ci = new()
														{
																Manufacturer = d2.DeviceInfo.Manufacturer,
																Model = d2.DeviceInfo.Model,
																SerialNumber = d2.DeviceInfo.SerialNumber,
																DeviceVersion = d2.DeviceInfo.DeviceVersion
														};

														// Only a successful open that returns device info is
														// cached. A failed open is retried on the next scan
														// unless the maker is unknown.
														if (deviceInfoCache.TryAdd(uid, ci))
																Log.Info("Device info added to cache");
														else
																Log.Critical("Failed to add device info to cache");
												}
												else
												{
														Log.Error("Device open but devinfo is null");
												}

												Log.Info("Closing device...");
												d2.Close();
										}
										else
										{
												Log.Error(
														"Failed to open device, openResult is: " +
														Logger.FormatEnum(or));
												var m = IdentifyManufacturer(man, prod);
												// A device that cannot be opened and has no
												// recognisable maker is excluded from all later
												// non-rr scans.
												if (m == Manufacturers.Unknown)
														ignoredDevices.TryAdd(uid, true);
										}
								}
								else
								{
										Log.Info("Got CameraDeviceInfo from cache");
								}

								if (ci != null)
								{
										// The MTP-reported strings override the OS strings only
										// when they are non-empty.
										if (!string.IsNullOrEmpty(ci.Manufacturer)) man = ci.Manufacturer;
										if (!string.IsNullOrEmpty(ci.Model)) prod = ci.Model;
								}

								Log.Info($"Using manufacturer={man} and product={prod}");

								var mf = IdentifyManufacturer(man, prod);

								var add = false;

								switch (filter)
								{
										case bip.l:
												add = mf == Manufacturers.Nikon;
												break;
										case bip.r:
												add = mf == Manufacturers.Canon;
												break;
										case bip.t:
												add = mf == Manufacturers.Sony;
												break;
										case bip.ll:
												add = mf == Manufacturers.Pentax;
												break;
										case bip.lr:
												add = mf == Manufacturers.Fuji;
												break;
										case bip.lt:
												add = mf == Manufacturers.Ricoh;
												break;
										case bip.rl:
												add = mf != Manufacturers.Unknown;
												break;
										case bip.rr:
												add = true;
												break;
								}

								if (add)
								{
										Log.Success($"Adding: {man} {prod} to detected devices");
										ret.Add(new lllrtrt(d, prod, null, lluid, mtp));
								}
								else
								{
										Log.Warning($"Ignoring: {man} {prod} as doesn't match options.");
								}
						}

						return ret;
				}



				/// <summary>
				/// Matches on the manufacturer string, case-insensitively. A Ricoh maker counts as
				/// Pentax only when the product names Pentax; every other Ricoh body maps to
				/// Unknown.
				/// </summary>
				private static Manufacturers IdentifyManufacturer(string manufacturer, string product)
				{
						if (string.IsNullOrEmpty(manufacturer))
						{
								Log.Warning("Cannot identify device manufacturer as data is null");
								return Manufacturers.Unknown;
						}

						var ml = manufacturer.ToUpper();

						if (ml.Contains("NIKON")) return Manufacturers.Nikon;
						if (ml.Contains("CANON")) return Manufacturers.Canon;
						if (ml.Contains("SONY")) return Manufacturers.Sony;
						if (ml.Contains("RICOH") && !string.IsNullOrEmpty(product) && product.ToUpper().Contains("PENTAX"))
								return Manufacturers.Pentax;
						if (ml.Contains("FUJIFILM")) return Manufacturers.Fuji;

						return Manufacturers.Unknown;
				}

				/// <summary>
				/// Cuts the string at its first character outside printable ASCII (32 to 126) or at
				/// '?'. For example, "EOS 5D\0ab" becomes "EOS 5D". Null and empty input are
				/// returned unchanged.
				/// </summary>
				public static string tt(string l)
				{
						if (string.IsNullOrEmpty(l)) return l;

						var index = -1;

						for (int i = 0; i < l.Length; i++)
						{
								int j = l[i];
								if (j < 32 || j > 126 || l[i] == '?')
								{
										index = i;
										break;
								}
						}

						if (index == -1 || index > l.Length - 1) return l;

						return l.Substring(0, index);
				}
		}
}
