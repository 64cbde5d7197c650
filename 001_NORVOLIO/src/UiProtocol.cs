/*
 * Runs a JSON request-and-response exchange over a transport. Each incoming message is parsed into
 * an id, a transaction id and data, handed to the call handler, and answered with the same
 * transaction id, a status and the result. Handler exceptions become an Error status carrying the
 * exception message instead of being thrown. Events travel the other way through SendEvent,
 * wrapped in the same envelope but tagged as events. The constructor installs OnMessage as the
 * transport's receive handler, so messages can arrive as soon as the transport starts.
 */
#nullable disable
using System;
using System.Collections.Generic;
using NORVOLIO.Debugging;

internal class UiProtocol
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger("UI3P");
    private readonly rrllrtt transport;
    private readonly Func<string, object, object> callHandler;

    public UiProtocol(rrllrtt transport, Func<string, object, object> callHandler)
    {
        this.callHandler = callHandler;
        this.transport = transport;
        this.transport.SetReceiveHandler(this.OnMessage);
    }

    private void OnMessage(string message)
    {
        // Empty messages are dropped with no reply.
        if (string.IsNullOrEmpty(message))
        {
            Log.Warning("Received null msg - ignoring");
            return;
        }
        UiProtocol.Request request = null;
        try
        {
            // A missing key or JSON that is not an object also ends here, so that request gets no
            // reply at all.
            request = UiProtocol.Request.Parse(message);
        }
        catch (Exception ex)
        {
            Log.Error("Invalid json: " + message + ", exception is " + ex.Message);
            return;
        }
        object result = null;
        UiProtocol.ResponseStatus status = UiProtocol.ResponseStatus.Ok;
        try
        {
            // With no call handler the result is null and the status stays Ok.
            result = (this.callHandler?.Invoke(request.Id, request.Data));
        }
        catch (Exception ex2)
        {
            Log.Exception(ex2, "Exception thrown executing UI command: " + message);
            status = UiProtocol.ResponseStatus.Error;
            // The client receives the exception message as the data, with status Error.
            result = ex2.Message;
        }
        UiProtocol.Response response = new UiProtocol.Response();
        // The transaction id is echoed, which pairs the reply with its request.
        response.TransactionId = request.TransactionId;
        response.Status = status;
        response.Data = result;
        UiProtocol.Envelope envelope = new UiProtocol.Envelope
        {
            Type = UiProtocol.MessageType.Response,
            Data = response
        };
        string text;
        try
        {
            text = rltrttt.l(envelope);
        }
        catch (Exception ex3)
        {
            Log.Exception(ex3, "Could not serialise the response to UI command: " + message);
            response.Status = UiProtocol.ResponseStatus.Error;
            response.Data = "Response could not be serialised: " + ex3.Message;
            // The retry replaces the result with a string error message and reuses the same
            // envelope.
            text = rltrttt.l(envelope);
        }
        this.transport.Send(text);
    }

    /// <summary>
    /// Events carry no transaction id, and the envelope's type separates them from responses.
    /// </summary>
    public void SendEvent(int id, object data)
    {
        UiProtocol.EventMessage eventMessage = new UiProtocol.EventMessage();
        eventMessage.Id = id;
        eventMessage.Data = data;
        string msg = rltrttt.l(new UiProtocol.Envelope
        {
            Type = UiProtocol.MessageType.Event,
            Data = eventMessage
        });
        this.transport.Send(msg);
    }

    public void Start(bool allowRemote)
    {
        this.transport.Start(allowRemote);
    }

    public void Stop()
    {
        this.transport.Stop();
    }

    [SerializableType]
    private class Request
    {
        internal static UiProtocol.Request Parse(string json)
        {
            // rltrtrt.l parses the JSON text, and the key lookups below throw if "id", "txnid" or
            // "data" is absent.
            Dictionary<string, object> dictionary = rltrtrt.l(json, true) as Dictionary<string, object>;
            return new UiProtocol.Request
            {
                Id = rltrttr.r(dictionary["id"]),
                TransactionId = rltrttr.t(dictionary["txnid"]),
                Data = dictionary["data"]
            };
        }
            
        /// <summary>
        /// rltrttl names each field's JSON key, matching the keys that Parse reads.
        /// </summary>
        [rltrttl("id", false)]
        public string Id;
        [rltrttl("txnid", false)]
        public int TransactionId;
        [rltrttl("data", false)]
        public object Data;
    }

    [SerializableType]
    private class Response
    {
        [rltrttl("txnid", false)]
        public int TransactionId;
        [rltrttl("status", false)]
        public UiProtocol.ResponseStatus Status;
        [rltrttl("data", false)]
        public object Data;
    }

    [SerializableType]
    private class Envelope
    {
        [rltrttl("type", false)]
        public UiProtocol.MessageType Type;
        [rltrttl("data", false)]
        public object Data;
    }

    [SerializableType]
    private class EventMessage
    {
        [rltrttl("id", false)]
        public int Id;
        [rltrttl("data", false)]
        public object Data;
    }

    [UiEnum]
    private enum ResponseStatus
    {
        /// <summary>
        /// Numbering starts explicitly at 1, so Ok is 1 and Error is 2.
        /// </summary>
        Ok = 1,
        Error
    }

    [UiEnum]
    private enum MessageType
    {
        /// <summary>
        /// Response is 1 and Event is 2.
        /// </summary>
        Response = 1,
        Event
    }
}
