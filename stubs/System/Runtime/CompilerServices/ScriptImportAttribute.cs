// Stand-in for the script compiler's attribute that marks an imported type; the compiler is not on this machine.
namespace System.Runtime.CompilerServices
{
    public class ScriptImportAttribute : Attribute
    {}
}
