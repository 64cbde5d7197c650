/*
 * Base class that routes action, property-read and property-write calls to controllers found by
 * integer id. Subclasses supply GetController. Each call looks the controller up, throws
 * InvalidOperationException when the lookup returns null, and forwards the ids, index and value to
 * the controller's Resolve, GetValue or SetValue. The transport is kept for subclasses.
 */
#nullable disable
using System;
using NORVOLIO.Debugging;

public abstract class UiControllerHost
{
    /// <summary>
    /// Returns null for an unknown id, and FindController turns that into an exception naming the
    /// id.
    /// </summary>
    protected abstract rrlltll GetController(int l);

    protected rrllrtt Transport
    {
        get
        {
            return this.transport;
        }
    }

    public UiControllerHost(rrllrtt transport)
    {
        this.transport = transport;
    }

    protected object InvokeAction(int controllerId, int actionId, object argument)
    {
        return this.FindController(controllerId).Resolve(actionId, argument);
    }

    protected object GetProperty(int controllerId, int propertyId, int? index)
    {
        return this.FindController(controllerId).GetValue(propertyId, index);
    }

    protected object SetProperty(int controllerId, int propertyId, int? index, object value)
    {
        return this.FindController(controllerId).SetValue(propertyId, index, value);
    }

    private rrlltll FindController(int controllerId)
    {
        return this.GetController(controllerId) ?? throw new InvalidOperationException($"Unknown UI controller: {controllerId}");
    }

    private static readonly Logger Log = LogManager.GetCurrentClassLogger("UI3P");

    private readonly rrllrtt transport;
}
