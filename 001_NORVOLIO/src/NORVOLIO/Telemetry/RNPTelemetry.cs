/*
 * Provides the IMTP device operations through an RNP connection held by an RNPRClient. Each
 * operation builds a request packet and passes it to Transact, which runs one exchange at a time
 * and returns the typed response or null. The public methods then return 0 when a response came
 * and 1 when it did not; the app-index queries return -1 instead. The version string is fetched
 * once, cached, and cleared whenever the client disconnects. Init hooks the disconnect handler and
 * starts searching for a server, and Terminate undoes both.
 */
using System;
using System.Linq;
using NORVOLIO.Debugging;
using NORVOLIO.MTP;
using NORVOLIO.Networking.RNP;

namespace NORVOLIO.Telemetry;

class RNPTelemetry : IMTP
{
    static Logger log = LogManager.GetCurrentClassLogger();

    const int
        ShortTimeoutMs = 999
        ;

    private RNPRClient client;
    uint? remoteVersionCode = null;

    public RNPTelemetry(RNPRClient rnpClient)
    {
        client = rnpClient;
    }

    public int AcquireMaxTimeout => 15_000;

    public int SuggestedTransferBlockSize => client.TransferBlockSize;

    private Object transactionLock = new();
    /// <summary>
    /// Returns null instead of throwing in three cases: the client is not connected,
    /// SendCommandGetResponse throws, or the response is not of type T. Callers use null as their
    /// only failure signal.
    /// </summary>
    private T Transact<T>( RNPPacket packet, int timeout = 5000 ) where T : RNPPacket
    {
        if ( !client.IsConnected )
        {
            log.Error( $"Attempting transaction but client not conneted" );
            return default( T );
        }

        // Only one transaction runs at a time across all callers of this object.
        lock ( transactionLock )
        {
            RNPPacket response = null;
            try
            {
                response = (RNPPacket)client.SendCommandGetResponse<T>( packet, timeout );
            }
            catch ( Exception ex )
            {
                log.Error( $"Exception thrown from SendCommandGetResponse: " + ex.Message );
                return default( T );
            }
            return response as T;
        }
    }

    public uint? RemoteVersionCode
    {
        get
        {
            return remoteVersionCode;
        }
        private set
        {
            remoteVersionCode = value;
        }
    }

    string version = null;
    public string Version
    {
        get
        {
            if ( client is null ) return null;
            // The version is cached after the first successful query. A failed query returns null
            // without caching, so the next read tries again. Major 1, Minor 2, Revision 3 and
            // Build 4 give "1-2-3-4".
            if ( version is null )
            {
                var response = Transact<RNPTelemPkt>( new RNPTelemPkt( RNPPacket.PacketType.Request ), 5000 );
                if ( response is null ) return null;
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.Append( response.Major );
                builder.Append( "-" );
                builder.Append( response.Minor );
                builder.Append( "-" );
                builder.Append( response.Revision );
                builder.Append("-");
                builder.Append( response.Build );
                // RemoteVersionCode is set only here and is not cleared when version is reset on
                // disconnect.
                RemoteVersionCode = response.VersionCode;
                version = builder.ToString();
            }

            return version;
        }
    }

    public bool IsConnected { get { return client is not null && client.IsConnected; } }
    public bool IsLocal { get { return client.IsLocal; } }

    public int CloseDevice( int handle )
    {
        var response = Transact<RNPCloseDevice>(new RNPCloseDevice( RNPPacket.PacketType.Request, handle ), 5000);
        // Any response counts as success; its contents are not checked.
        if ( response == null )
        {
            return 1;
        }
        return 0;
    }

    public uint ExecuteCommandNoData( int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode )
    {
        // When no response arrives, these outputs keep their preset values and the method returns
        // 1.
        responseCode = 65535u;
        responseParams = null;
        var response = Transact<RNPRTIPkt>( new RNPRTIPkt( RNPPacket.PacketType.Request, handle, opCode, parameters ), 5000 );
        if ( response == null )
        {
            return 1u;
        }

        responseCode = response.ResponseCode;
        responseParams = response.ResponseParams;
        return 0u;
    }

    public uint ExecuteCommandReadData( int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, out byte[] data )
    {
        responseCode = 65535u;
        responseParams = null;
        data = null;
        var response = Transact<RNPRTRPkt>( new RNPRTRPkt( RNPPacket.PacketType.Request, handle, opCode, parameters ), 5000 );
        if ( response == null )
        {
            return 1u;
        }

        responseCode = response.ResponseCode;
        responseParams = response.ResponseParams;
        data = response.Data;
        return 0u;
    }

    public uint ExecuteCommandWriteData( int handle, ushort opCode, uint[] parameters, out uint[] responseParams, out uint responseCode, byte[] data )
    {
        responseCode = 65535u;
        responseParams = null;
        var response = Transact<RNPRTWPkt>( new RNPRTWPkt( RNPPacket.PacketType.Request, handle, opCode, parameters, data ), 5000 );
        if ( response == null )
        {
            return 1u;
        }

        responseCode = response.ResponseCode;
        responseParams = response.ResponseParams;
        return 0u;
    }

    public int GetUSBDeviceInfo( string device, 
        out string manufacturer, out string model, out string serialNumber )
    {
        manufacturer = model = serialNumber = null;

        var request = new RNPGetUSBInfoPkt( RNPPacket.PacketType.Request, device );
        var response = Transact<RNPGetUSBInfoPkt>( request, 5000 );
        if ( response == null )
        {
            return 1;
        }

        manufacturer = response.Manufacturer;
        model = response.Model;
        serialNumber = response.SerialNumber;

        return 0;
    }

    public int GetDevices( out string[] devices )
    {
        devices = null;

        var request = new RNPGetDevices( RNPPacket.PacketType.Request );
        var response = Transact<RNPGetDevices>( request, 5000 );
        if ( response == null )
        {
            return 1;
        }

        // ToArray copies the list into a new array for the caller.
        devices = response.Devices.ToArray();

        return 0;
    }
    public void Init()
    {
        // The handler is attached before the search, so each later disconnect calls
        // SearchAndConnect again until Terminate removes it.
        client.Disconnected += OnClientDisconnected;

        log.Info( "Starting SearchAndConnect on RNP TCP client..." );
        client.SearchAndConnect();
    }

    private void OnClientDisconnected()
    {
        // Clearing the cached version makes the next Version read query the server again after
        // reconnecting.
        version = null;
        log.Info( "RNP TCP Client has disconnected - trying to reconnect..." );
        client.SearchAndConnect();
    }

    int GetFirstApp()
    {
        var response = Transact<RNPGetFirstApp>( new RNPGetFirstApp( RNPPacket.PacketType.Request ), 5000 );
        if ( response == null ) return -1;

        return response.Index;
    }

    private void Transit()
    {
        // The response is not examined, so a failed transit goes unnoticed by the caller.
        var response = Transact<RNPTransitPkt>( new RNPTransitPkt( RNPPacket.PacketType.Request ), 5000 );
    }

    private int GetLastApp()
    {
        var response = Transact<RNPGetLastApp>( new RNPGetLastApp( RNPPacket.PacketType.Request ), 5000 );
        if ( response == null ) return -1;
        return response.Index;
    }

    private void SetOpState(bool enabled)
    {
        // Sends 1 to enable and 0 to disable; the reply is ignored.
        var response = Transact<RNPSetOpState>( new RNPSetOpState( RNPPacket.PacketType.Request, enabled ? 1 : 0 ), 5000 );
    }

    public int OpenDevice( string device, out int handle )
    {
        handle = -1;
        // Opening a device gets 20000 ms, four times the 5000 ms the other requests use. The
        // handle stays -1 on failure.
        var response = Transact<RNPOpenDevice>( new RNPOpenDevice( RNPPacket.PacketType.Request, device ), 20_000 );
        if ( response == null ) return 1;
        handle = response.Handle;
        return 0;
    }

    public void Terminate()
    {
        // The handler is removed first, so a Disconnected raised during shutdown does not start
        // another search.
        client.Disconnected -= OnClientDisconnected;

        client.StopSearching();
        client.Disconnect();
        client.Dispose();
    }
}
