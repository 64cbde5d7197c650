/*
 * Turns a device model identifier into a display name, trying an exact-match table first and a
 * substring table second, and can append the raw model in parentheses. Models containing iOS or
 * Android, in any case, come back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORVOLIO;

/// <summary>
/// Maps device model identifiers to friendly names
/// </summary>
class DeviceNames {
  public static string FriendlyName(string model, bool includeModel) {
    if (string.IsNullOrEmpty(model))
      return null;

    if (model.Contains("iOS", StringComparison.OrdinalIgnoreCase) || model.Contains("Android", StringComparison.OrdinalIgnoreCase))
      return model;

    string name = Lookup(ExactDeviceNames.Names, model, false);
    if (string.IsNullOrEmpty(name))
      name = Lookup(PartialDeviceNames.Names, model, true);

    if (!includeModel)
      return name;

    if (string.IsNullOrEmpty(name))
      return model;

    return name + " (" + model + ")";
  }

  private static string Lookup(Dictionary<string, string> table, string model, bool partialMatch) {
    if (string.IsNullOrEmpty(model))
      return null;

    // In partial mode the first entry whose key occurs anywhere in the model wins, in the
    // dictionary's enumeration order.
    string name = table
      .Where(entry => partialMatch ? model.Contains(entry.Key) : entry.Key == model)
      .Select(entry => entry.Value)
      .FirstOrDefault();

    if (string.IsNullOrEmpty(name))
      return null;
    return name;
  }
}
