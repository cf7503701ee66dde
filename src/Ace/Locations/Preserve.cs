/*
 * Declares two empty Preserve classes; the one in the nested namespace is marked ScriptImport.
 */
using System.Runtime.CompilerServices;

namespace Ace.Locations
{
    public class Preserve
    {}
}

namespace Ace.Locations.Ace.Locations
{
    [ScriptImport]
    public class Preserve
    {}
}
