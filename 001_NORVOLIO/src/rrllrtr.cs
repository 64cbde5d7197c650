global using PropertyDefinition = rrllrtr;
#nullable disable
using System;
using System.Collections.Generic;

/// <summary>
/// One bindable property of a controller: its id, name, description and value type, whether it
/// can be read and written, its options, and the calls that read and write it on a controller
/// (the index picks an element of an indexed property).
/// </summary>
internal interface rrllrtr
{
    Type lttlr { get; }

    object ltlrlr(object controller, int? index);

    object ltlrlt(object controller, int? index, object value);

    bool ltrtr { get; }

    bool ltrtt { get; }

    int ltrtl { get; }

    string rl { get; }

    string rr { get; }

    HashSet<rrlltlt> lttll { get; }
}
