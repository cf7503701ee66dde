// Stand-in for the script compiler's attribute that names a member in script; the compiler is not on this machine.
namespace System.Runtime.CompilerServices
{
    public class ScriptNameAttribute : Attribute
    {
        public bool PreserveCase { get; set; }
    }
}
