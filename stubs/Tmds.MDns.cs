// Stand-in for Tmds.MDns, which no package registry serves: only the members the program calls.
// The multicast DNS work (queries, answers, goodbye records) is done by the served package
// Makaretu.Dns.Multicast.
using System.Net;
using Makaretu.Dns;

namespace Tmds.MDns
{
    public interface IServiceBrowser
    {
        event EventHandler<ServiceAnnouncementEventArgs> ServiceAdded;
        event EventHandler<ServiceAnnouncementEventArgs> ServiceRemoved;
        void StartBrowse(string serviceType);
        void StopBrowse();
    }

    public class ServiceAnnouncement
    {
        public IList<IPAddress> Addresses { get; set; }
        public IList<string> Txt { get; set; }
    }

    public class ServiceAnnouncementEventArgs : EventArgs
    {
        public ServiceAnnouncementEventArgs(ServiceAnnouncement announcement)
        {
            Announcement = announcement;
        }

        public ServiceAnnouncement Announcement { get; }
    }

    /// <summary>
    /// Browses one service type ("_ptp._tcp") in the local domain. An instance is announced once its
    /// host, port and at least one address are known, and removed when its PTR record says goodbye.
    /// </summary>
    public class ServiceBrowser : IServiceBrowser
    {
        private sealed class Instance
        {
            public DomainName Name;
            public string Host;
            public List<string> Txt = new List<string>();
            public bool Queried;
            public ServiceAnnouncement Announced;
        }

        private readonly object sync = new object();
        private readonly Dictionary<string, Instance> instances = new Dictionary<string, Instance>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, List<IPAddress>> hosts = new Dictionary<string, List<IPAddress>>(StringComparer.OrdinalIgnoreCase);
        private MulticastService mdns;
        private string serviceType;
        private DomainName service;

        public event EventHandler<ServiceAnnouncementEventArgs> ServiceAdded;
        public event EventHandler<ServiceAnnouncementEventArgs> ServiceRemoved;

        public void StartBrowse(string serviceType)
        {
            lock (sync)
            {
                if (mdns != null)
                    throw new InvalidOperationException("Already browsing for " + this.serviceType);
                this.serviceType = serviceType.TrimEnd('.');
                service = new DomainName(this.serviceType + ".local");
                mdns = new MulticastService();
                mdns.AnswerReceived += OnAnswer;
                // Each interface that comes up (the first ones at Start) is asked for the service.
                mdns.NetworkInterfaceDiscovered += (s, e) => ((MulticastService)s).SendQuery(service, DnsClass.IN, DnsType.PTR);
                mdns.Start();
            }
        }

        public void StopBrowse()
        {
            lock (sync)
            {
                if (mdns == null) return;
                mdns.AnswerReceived -= OnAnswer;
                mdns.Stop();
                mdns.Dispose();
                mdns = null;
                instances.Clear();
                hosts.Clear();
            }
        }

        private void OnAnswer(object sender, MessageEventArgs e)
        {
            var raise = new List<KeyValuePair<EventHandler<ServiceAnnouncementEventArgs>, ServiceAnnouncement>>();
            lock (sync)
            {
                if (mdns == null) return;
                // PTR records first, so SRV/TXT records of the same message find their instance.
                var records = e.Message.Answers.Concat(e.Message.AdditionalRecords).OrderBy(r => r is PTRRecord ? 0 : 1);
                foreach (var record in records)
                {
                    Instance instance;
                    switch (record)
                    {
                        case PTRRecord ptr when ptr.Name == service:
                            string key = ptr.DomainName.ToString();
                            if (ptr.TTL == TimeSpan.Zero)
                            {
                                if (instances.TryGetValue(key, out instance) && instances.Remove(key) && instance.Announced != null)
                                    raise.Add(new KeyValuePair<EventHandler<ServiceAnnouncementEventArgs>, ServiceAnnouncement>(ServiceRemoved, instance.Announced));
                            }
                            else if (!instances.ContainsKey(key))
                                instances[key] = new Instance { Name = ptr.DomainName };
                            break;
                        case SRVRecord srv when instances.TryGetValue(srv.Name.ToString(), out instance):
                            instance.Host = srv.Target.ToString();
                            break;
                        case TXTRecord txt when instances.TryGetValue(txt.Name.ToString(), out instance):
                            instance.Txt = txt.Strings.ToList();
                            break;
                        case AddressRecord address:
                            if (!hosts.TryGetValue(address.Name.ToString(), out var list))
                                hosts[address.Name.ToString()] = list = new List<IPAddress>();
                            if (!list.Contains(address.Address)) list.Add(address.Address);
                            break;
                    }
                }

                foreach (var instance in instances.Values.Where(i => i.Announced == null))
                {
                    if (instance.Host == null || !hosts.TryGetValue(instance.Host, out var addresses))
                    {
                        // What the answer left out is asked for once: the service record, its
                        // text and the host's address.
                        if (instance.Queried) continue;
                        instance.Queried = true;
                        mdns.SendQuery(instance.Name, DnsClass.IN, DnsType.SRV);
                        mdns.SendQuery(instance.Name, DnsClass.IN, DnsType.TXT);
                        if (instance.Host != null) mdns.SendQuery(instance.Host, DnsClass.IN, DnsType.A);
                        continue;
                    }
                    instance.Announced = new ServiceAnnouncement
                    {
                        Addresses = addresses.ToList(),
                        Txt = instance.Txt
                    };
                    raise.Add(new KeyValuePair<EventHandler<ServiceAnnouncementEventArgs>, ServiceAnnouncement>(ServiceAdded, instance.Announced));
                }
            }

            // Handlers run outside the lock, on the thread that received the answer.
            foreach (var r in raise)
                r.Key?.Invoke(this, new ServiceAnnouncementEventArgs(r.Value));
        }
    }
}
