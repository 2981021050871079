using System;

namespace BELROREN
{
    /// <summary>Names the message a partial class adds members to (the generated class of that name).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ProtoPartialNameAttribute : Attribute
    {
        public string Name { get; private set; }

        public ProtoPartialNameAttribute(string name)
        {
            Name = name;
        }
    }
}
