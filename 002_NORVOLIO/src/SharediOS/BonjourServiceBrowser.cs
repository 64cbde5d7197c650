/*
 * Finds network services of a given type over DNS-SD by calling the dns_sd C API in libSystem, and
 * reports each one once an address lookup has produced at least one address. StartBrowse starts a
 * browse whose callbacks run on a private serial dispatch queue. OnBrowse passes each add or
 * remove to Found or Lost, which keep one Service per instance name across the interfaces it is
 * seen on. Address lookups report to OnAddrInfo, which collects addresses until a batch ends and
 * then announces the service or hands it to RetryLater. ServiceAdded and ServiceRemoved are raised
 * in order on the thread pool, and StopBrowse releases the native refs and handles on the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using Tmds.MDns;
using NORVOLIO.Debugging;

namespace SharediOS
{
    /// <summary>
    /// Bonjour browser backed by dns_sd directly.  The browse runs on a private serial GCD queue (via
    /// DNSServiceSetDispatchQueue) and handlers are dispatched on the thread pool;
    /// queue_.DispatchSync here is only used for start and teardown.
    /// </summary>
    internal sealed unsafe partial class BonjourServiceBrowser : IServiceBrowser
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        // dns_sd error code for a denied Local Network permission.
        private const int kDNSServiceErr_PolicyDenied = -65570;

        /// <summary>
        /// Per-instance state shared by the callbacks. Handle gives native callbacks a context
        /// pointer back to this object and keeps it reachable until Forget frees it.
        /// </summary>
        private sealed class Service
        {
            public readonly BonjourServiceBrowser Owner;
            public readonly string Name;
            public readonly string Type;
            public readonly string Domain;
            /// <summary>
            /// The interface indexes the instance is currently seen on. The service is dropped only
            /// when this set becomes empty.
            /// </summary>
            public readonly HashSet<uint> Interfaces = new();
            public readonly GCHandle Handle;
            /// <summary>
            /// Native refs for an in-progress resolve and address lookup, where 0 means none.
            /// Resolving is true while either one is set.
            /// </summary>
            public nint ResolveRef;
            public nint AddrInfoRef;
            public int ResolveAttempts;
            /// <summary>
            /// Set once Forget has released the refs and the handle.
            /// </summary>
            public bool Forgotten;
            public string Host;
            public ushort Port;
            public List<string> Txt = new();
            /// <summary>
            /// OnAddrInfo keeps this list free of duplicates, and Announce copies it.
            /// </summary>
            public readonly List<IPAddress> Addresses = new();
            /// <summary>
            /// Non-null once ServiceAdded has been raised for this instance. Lost raises
            /// ServiceRemoved only in that case.
            /// </summary>
            public ServiceAnnouncement Announced;

            public Service(BonjourServiceBrowser owner, string name, string type, string domain)
            {
                Owner = owner;
                Name = name;
                Type = type;
                Domain = domain;
                // Each Service allocates its own handle, and Forget frees it. Lost and StopBrowse
                // are the paths that call Forget.
                Handle = GCHandle.Alloc(this);
            }

            public bool Resolving => ResolveRef != 0 || AddrInfoRef != 0;
        }

        // A resolve that finds no address is retried later, a limited number of times.
        private const int MAX_RESOLVE_ATTEMPTS = 3;
        private static readonly System.TimeSpan RESOLVE_RETRY_DELAY = System.TimeSpan.FromSeconds(3);
        private const string libSystem = "/usr/lib/libSystem.dylib";
        /// <summary>
        /// Flag bits in dns_sd callbacks. MoreComing means another callback of the same batch
        /// follows at once, and Add separates an addition from a removal.
        /// </summary>
        private const uint kDNSServiceFlagsMoreComing = 0x1;
        private const uint kDNSServiceFlagsAdd = 0x2;
        private const uint kDNSServiceProtocol_IPv4 = 0x1;
        private const uint kDNSServiceProtocol_IPv6 = 0x2;
        /// <summary>
        /// Address family values as macOS lays out sockaddr structures, where IPv6 is 30.
        /// </summary>
        private const byte AF_INET = 2;
        private const byte AF_INET6 = 30;

        [DllImport(libSystem, EntryPoint = "DNSServiceSetDispatchQueue")]
        private static extern int DNSServiceSetDispatchQueue(nint sdRef, nint queue);

        [DllImport(libSystem, EntryPoint = "DNSServiceRefDeallocate")]
        private static extern void DNSServiceRefDeallocate(nint sdRef);

        /// <summary>
        /// Serial queue that runs the dns_sd callbacks and the start and stop work one at a time,
        /// so services_ and the refs are touched without a lock.
        /// </summary>
        private readonly CoreFoundation.DispatchQueue queue_ = new("com.reikanfocal.bonjour");
        /// <summary>
        /// The tail of the handler chain. Each Raise appends a continuation, so handlers run in the
        /// order their events were raised.
        /// </summary>
        private Task handlers_ = Task.CompletedTask;
        private readonly Dictionary<string, Service> services_ = new();
        private nint browseRef_;
        /// <summary>
        /// Handle to this browser, passed as the browse context. It is allocated in StartBrowse and
        /// freed there on failure, or later in StopBrowse.
        /// </summary>
        private GCHandle self_;
        /// <summary>
        /// volatile because it is written on the queue and read by handler tasks on the thread
        /// pool.
        /// </summary>
        private volatile bool browsing_;

        public event EventHandler<ServiceAnnouncementEventArgs> ServiceAdded;
        public event EventHandler<ServiceAnnouncementEventArgs> ServiceRemoved;
        // Never raised: addresses and resolved names arrive in the service's single announcement.
        public event EventHandler<ServiceAnnouncementEventArgs> ServiceChanged
        {
            add { }
            remove { }
        }

        public void StartBrowse(string serviceType)
        {
            string failure = null;
            // DispatchSync waits for the block to finish, so a failure recorded inside it is
            // thrown on the caller's thread afterwards.
            queue_.DispatchSync(() =>
            {
                // OnBrowse receives this handle as its context and turns it back into the browser.
                self_ = GCHandle.Alloc(this);
                int err = DNSServiceBrowse(
                    out browseRef_, 0, 0,
                    serviceType, null, &OnBrowse, GCHandle.ToIntPtr(self_));
                if (err != 0)
                {
                    self_.Free();
                    failure = $"Bonjour browse for {serviceType} failed: {Describe(err)}";
                    return;
                }
                // The shared service is connection based, so PolicyDenied rarely shows here: dns_sd returns
                // a ref without talking to mDNSResponder, and the denial arrives by callback.  That is what
                // actually happens when Local Network access is off and the browse never finds anything.
                err = DNSServiceSetDispatchQueue(browseRef_, queue_.Handle);
                if (err != 0)
                {
                    // If attaching to the queue fails, the ref and handle are both released. State
                    // is left as it was before the call, so StartBrowse can be tried again.
                    DNSServiceRefDeallocate(browseRef_);
                    browseRef_ = 0;
                    self_.Free();
                    failure = $"Bonjour browse for {serviceType} failed: {Describe(err)}";
                    return;
                }
                browsing_ = true;
                logger.Info($"Bonjour browse started for {serviceType}.local");
            });
            if (failure != null)
                throw new InvalidOperationException(failure);
        }

        public void StopBrowse()
        {
            queue_.DispatchSync(() =>
            {
                // Does nothing if browsing never started or has already stopped, so a second
                // StopBrowse call has no effect.
                if (browseRef_ == 0) return;
                browsing_ = false;    // drop handler work already queued
                // Deallocating on the same serial queue that runs the callbacks means none of them
                // is partway through at this point.
                DNSServiceRefDeallocate(browseRef_);
                browseRef_ = 0;
                // Every service's refs and handle are released before the dictionary is cleared.
                // No ServiceRemoved events are raised on stop.
                foreach (var service in services_.Values)
                    Forget(service);
                services_.Clear();
                self_.Free();
                logger.Info("Bonjour browsing stopped");
            });
        }

        /// <summary>
        /// Native entry point passed to DNSServiceBrowse. Exceptions must not escape into native
        /// code, so everything is caught and logged.
        /// </summary>
        [UnmanagedCallersOnly]
        private static void OnBrowse(nint sdRef, uint flags, uint interfaceIndex, int errorCode,
            nint serviceName, nint regtype, nint replyDomain, nint context)
        {
            try
            {
                if (GCHandle.FromIntPtr(context).Target is not BonjourServiceBrowser browser) return;
                // Errors, including PolicyDenied when Local Network access is off, are only
                // logged, and the browse keeps running.
                if (errorCode != 0)
                {
                    logger.Error($"Bonjour browse error: {Describe(errorCode)}");
                    return;
                }
                string name = Marshal.PtrToStringUTF8(serviceName) ?? "";
                string type = Marshal.PtrToStringUTF8(regtype) ?? "";
                string domain = Marshal.PtrToStringUTF8(replyDomain) ?? "";
                // Without the Add flag, the callback reports a removal on that interface.
                if ((flags & kDNSServiceFlagsAdd) != 0)
                    browser.Found(name, type, domain, interfaceIndex);
                else
                    browser.Lost(name, interfaceIndex);
            }
            catch (Exception ex)
            {
                logger.Exception(ex, "Bonjour browse callback failed");
            }
        }

        [UnmanagedCallersOnly]
        private static void OnAddrInfo(nint sdRef, uint flags, uint interfaceIndex, int errorCode,
            nint hostname, nint address, uint ttl, nint context)
        {
            try
            {
                if (GCHandle.FromIntPtr(context).Target is not Service service) return;
                if (errorCode != 0)
                {
                    // An error is logged but still ends the batch below unless MoreComing is set.
                    // The lookup is then closed and either announced with the addresses gathered
                    // so far or retried.
                    logger.Warning($"Bonjour address lookup for {service.Host}: {Describe(errorCode)}");
                }
                else if ((flags & kDNSServiceFlagsAdd) != 0)
                {
                    var ip = ToIPAddress(address);
                    if (ip != null && !service.Addresses.Contains(ip))
                        service.Addresses.Add(ip);
                }
                // Wait for the last address of this batch.
                if ((flags & kDNSServiceFlagsMoreComing) != 0) return;
                // Releasing the lookup ref also makes Resolving false, which lets Found start a
                // fresh resolve later.
                DNSServiceRefDeallocate(service.AddrInfoRef);
                service.AddrInfoRef = 0;
                // If no address arrived in the batch, nothing is announced and the service goes to
                // RetryLater with this callback's interface.
                if (service.Addresses.Count == 0)
                {
                    logger.Error($"Bonjour found no address for {service.Host} ('{service.Name}')");
                    service.Owner.RetryLater(service, interfaceIndex);
                    return;
                }
                // For example, an IPv4 callback with MoreComing set, followed by an IPv6 callback
                // without it, yields one announcement carrying both addresses.
                service.Owner.Announce(service);
            }
            catch (Exception ex)
            {
                logger.Exception(ex, "Bonjour address callback failed");
            }
        }

        private void Found(string name, string type, string domain, uint interfaceIndex)
        {
            // Services are keyed by instance name alone, so the same name seen on another
            // interface joins the existing entry.
            if (services_.TryGetValue(name, out var existing))
            {
                existing.Interfaces.Add(interfaceIndex);
                // An unresolved service is re-found every time its interface (re)comes up.  Resolving once
                // and giving up would leave a transient (link-local) target unreachable until restart.
                if (existing.Announced == null && !existing.Resolving)
                {
                    logger.Info($"Bonjour found unresolved '{name}' again on interface {interfaceIndex}, resolving");
                    // Restarts the attempt count, so a re-found service gets its retries again
                    // from zero.
                    existing.ResolveAttempts = 0;
                    Resolve(existing, interfaceIndex);
                }
                return;
            }
            logger.Info($"Bonjour found '{name}' on interface {interfaceIndex}, resolving");
            var service = new Service(this, name, type, domain);
            service.Interfaces.Add(interfaceIndex);
            services_[name] = service;
            Resolve(service, interfaceIndex);
        }

        private void Lost(string name, uint interfaceIndex)
        {
            // A removal for an unknown name is ignored.
            if (!services_.TryGetValue(name, out var service)) return;
            service.Interfaces.Remove(interfaceIndex);
            // Wait until it drops off the last interface, mDNS records arrive and leave one at a time.
            if (service.Interfaces.Count > 0) return;
            logger.Info($"Bonjour lost '{name}'");
            services_.Remove(name);
            Forget(service);
            // Only announced services produce ServiceRemoved, so listeners never see a removal
            // without a matching addition.
            if (service.Announced != null)
                Raise(ServiceRemoved, service.Announced);
        }

        private void Announce(Service service)
        {
            // Addresses is copied into a new list, but Txt is the same list object the Service
            // holds.
            service.Announced = new ServiceAnnouncement
            {
                Instance = service.Name,
                Type = service.Type,
                Domain = service.Domain,
                Hostname = service.Host,
                Port = service.Port,
                Addresses = service.Addresses.ToList(),
                Txt = service.Txt
            };
            Raise(ServiceAdded, service.Announced);
        }

        /// <summary>
        /// Runs on the queue, so no OnAddrInfo for this service is active while its refs are
        /// released. Callers remove the entry from services_ themselves.
        /// </summary>
        private static void Forget(Service service)
        {
            if (service.ResolveRef != 0) DNSServiceRefDeallocate(service.ResolveRef);
            if (service.AddrInfoRef != 0) DNSServiceRefDeallocate(service.AddrInfoRef);
            service.ResolveRef = 0;
            service.AddrInfoRef = 0;
            service.Forgotten = true;
            service.Handle.Free();
        }

        private void Raise(EventHandler<ServiceAnnouncementEventArgs> handler, ServiceAnnouncement announcement)
        {
            // With no subscribers nothing is queued. The handler is captured now, so a subscriber
            // added later misses events already raised.
            if (handler == null) return;
            var args = new ServiceAnnouncementEventArgs(announcement);
            // Handlers run one after another on the thread pool, not on the main thread.
            handlers_ = handlers_.ContinueWith(_ =>
            {
                if (!browsing_) return;
                // A handler exception is logged here. The next continuation runs in any case,
                // because ContinueWith does not depend on the previous task's outcome.
                try { handler(this, args); }
                catch (Exception ex) { logger.Exception(ex, "Bonjour service handler failed"); }
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Adds the settings hint only for PolicyDenied. Every other code is shown as its plain
        /// number.
        /// </summary>
        private static string Describe(int err)
            => err == kDNSServiceErr_PolicyDenied
                ? $"{err} (PolicyDenied: Local Network access is off for FoCal in System" +
                  " Settings > Privacy & Security > Local Network, or _ptp._tcp is missing from NSBonjourServices)"
                : err.ToString();

        /// <summary>
        /// DNS-SD TXT RDATA: a sequence of length-prefixed strings such as "address=169.254.4.1".
        /// </summary>
        private static List<string> ParseTxt(nint txt, int length)
        {
            var result = new List<string>();
            // A null pointer or zero length yields an empty list.
            if (txt == 0 || length == 0) return result;
            var buffer = new byte[length];
            Marshal.Copy(txt, buffer, 0, length);
            int offset = 0;
            while (offset < length)
            {
                // Each entry is one length byte followed by that many bytes. For example, 03 'a'
                // '=' 'b' gives "a=b" and advances offset by 4.
                int n = buffer[offset++];
                // A length that runs past the end stops parsing and keeps the entries read so far.
                // Zero-length entries are skipped.
                if (offset + n > length) break;
                if (n > 0)
                    result.Add(Encoding.UTF8.GetString(buffer, offset, n));
                offset += n;
            }
            return result;
        }

        private static IPAddress ToIPAddress(nint sockaddr)
        {
            if (sockaddr == 0) return null;
            // On macOS a sockaddr starts with a length byte, so the family is the second byte.
            byte family = Marshal.ReadByte(sockaddr, 1);
            switch (family)
            {
                case AF_INET:   // struct sockaddr_in: sin_addr at offset 4
                {
                    var bytes = new byte[4];
                    Marshal.Copy(sockaddr + 4, bytes, 0, 4);
                    return new IPAddress(bytes);
                }
                case AF_INET6:  // struct sockaddr_in6: sin6_addr at offset 8, sin6_scope_id at offset 24
                {
                    var bytes = new byte[16];
                    Marshal.Copy(sockaddr + 8, bytes, 0, 16);
                    // Keeping the scope id lets link-local IPv6 addresses be used, since they need
                    // an interface to be reachable.
                    return new IPAddress(bytes, (uint)Marshal.ReadInt32(sockaddr, 24));
                }
                default:
                    // Other families give null, which OnAddrInfo leaves out of the address list.
                    return null;
            }
        }
    }
}
