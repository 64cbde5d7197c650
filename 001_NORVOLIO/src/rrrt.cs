using System;
using System.Collections.Generic;
using System.Linq;
using NORVOLIO.Debugging;

/// <summary>
/// Base of a UI controller. The page reads and writes the controller's properties and runs its
/// actions by id, through rrlltll. lll and llr register a table again under the enum its ids come
/// from: the enum's names then label the ids in the log, and an id without an enum member, or a
/// member without an entry, is logged as an error.
/// </summary>
internal abstract partial class rrrt : rrlltll
{
    private static readonly Logger Log = LogManager.GetCurrentClassLogger();

    private readonly Dictionary<int, rrllrtr> properties = new Dictionary<int, rrllrtr>();
    private readonly Dictionary<int, rrllrtl> actions = new Dictionary<int, rrllrtl>();
    private readonly Dictionary<int, string> propertyNames = new Dictionary<int, string>();
    private readonly Dictionary<int, string> actionNames = new Dictionary<int, string>();

    protected rrrt(rrllrtr[] properties, rrllrtl[] actions)
    {
        foreach (rrllrtr property in properties)
            this.properties[property.ltrtl] = property;
        foreach (rrllrtl action in actions)
            this.actions[action.ltrrt] = action;
    }

    protected void lll<TEnum>(rrllrtr[] table) where TEnum : Enum
    {
        Register<TEnum>(table.Select(property => property.ltrtl), propertyNames, "property");
    }

    protected void llr<TEnum>(rrllrtl[] table) where TEnum : Enum
    {
        Register<TEnum>(table.Select(action => action.ltrrt), actionNames, "action");
    }

    private void Register<TEnum>(IEnumerable<int> ids, Dictionary<int, string> names, string kind) where TEnum : Enum
    {
        foreach (TEnum member in Enum.GetValues(typeof(TEnum)))
            names[Convert.ToInt32(member)] = member.ToString();
        HashSet<int> bound = new HashSet<int>(ids);
        foreach (int id in bound.Where(id => !names.ContainsKey(id)))
            Log.Error($"{GetType().Name}: {kind} {id} is not a member of {typeof(TEnum).Name}");
        foreach (KeyValuePair<int, string> name in names.Where(name => !bound.Contains(name.Key)))
            Log.Error($"{GetType().Name}: {kind} {name.Value} has no entry");
    }

    public object Resolve(int key, object source)
    {
        if (!actions.TryGetValue(key, out rrllrtl action))
            throw new InvalidOperationException($"{GetType().Name}: unknown action {Describe(actionNames, key)}");
        return action.ltlrll(this, source);
    }

    public object GetValue(int key, int? index)
    {
        rrllrtr property = FindProperty(key);
        if (!property.ltrtr)
            throw new InvalidOperationException($"{GetType().Name}: property {Describe(propertyNames, key)} cannot be read");
        return property.ltlrlr(this, index);
    }

    public object SetValue(int key, int? index, object value)
    {
        rrllrtr property = FindProperty(key);
        if (!property.ltrtt)
            throw new InvalidOperationException($"{GetType().Name}: property {Describe(propertyNames, key)} cannot be written");
        return property.ltlrlt(this, index, value);
    }

    private rrllrtr FindProperty(int key)
    {
        if (!properties.TryGetValue(key, out rrllrtr property))
            throw new InvalidOperationException($"{GetType().Name}: unknown property {Describe(propertyNames, key)}");
        return property;
    }

    private static string Describe(Dictionary<int, string> names, int id)
    {
        return names.TryGetValue(id, out string name) ? $"{name} ({id})" : id.ToString();
    }
}
