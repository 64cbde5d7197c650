using System;

namespace NORVOLIO.FoCal.Core.Services
{
    /// <summary>
    /// Marks for a module's parts (Extra.Update): the module and its name, the enums naming its
    /// interface and globals, and classes sent as JSON with the JSON name of each field.
    /// </summary>
    public static class Attributes
    {
        [AttributeUsage(AttributeTargets.Class)]
        public sealed class ModuleAttribute : Attribute
        {
            public ModuleAttribute(string name) { Name = name; }
            public string Name { get; }
        }

        [AttributeUsage(AttributeTargets.Enum)]
        public sealed class EnumModuleAttribute : Attribute
        {
            public string Name { get; set; }
        }

        [AttributeUsage(AttributeTargets.Class)]
        public sealed class JsonObjectAttribute : Attribute
        {
        }

        [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
        public sealed class JsonAttribute : Attribute
        {
            public JsonAttribute(string name) { Name = name; }
            public string Name { get; }
        }
    }
}
