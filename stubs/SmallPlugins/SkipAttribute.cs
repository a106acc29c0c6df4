// Stand-in for Beebyte Obfuscator's [Skip] attribute: marks a class the obfuscator leaves unrenamed; nothing is
// obfuscated here, so it only marks.
using System;

namespace Beebyte.Obfuscator
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class SkipAttribute : Attribute { }
}
