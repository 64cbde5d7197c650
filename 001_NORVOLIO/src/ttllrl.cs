using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// The camera model names the program knows: the model ids of NORVOLIO.CameraModels, in the order
/// they are declared there.
/// </summary>
internal static class ttllrl
{
    public static readonly IReadOnlyList<string> lr = typeof(NORVOLIO.CameraModels)
        .GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(field => field.IsLiteral && field.FieldType == typeof(string))
        .Select(field => (string)field.GetRawConstantValue())
        .ToList();
}
