using System;

namespace NORVOLIO;

/// <summary>
/// Marks a static class that gives access to FoCalConfig values
/// </summary>
class FoCalConfigAccessClass : Attribute {
  /// <summary>
  /// Label used to group the static accessor class.
  /// </summary>
  public string Name { get; set; }

  public FoCalConfigAccessClass(string name) {
    this.Name = name;
  }
}

/// <summary>
/// Describes how a config value is to be handled
/// </summary>
class ConfigValueHelper : Attribute {
  /// <summary>
  /// Hex asks for the value to be shown in hexadecimal. FileName marks a path that is resolved
  /// relative to the config directory.
  /// </summary>
  public HelperType Type { get; set; }

  public ConfigValueHelper(HelperType type) {
    this.Type = type;
  }

  public enum HelperType {
    Hex = 0,
    FileName = 1
  }
}
