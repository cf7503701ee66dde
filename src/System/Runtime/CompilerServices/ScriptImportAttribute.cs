namespace System.Runtime.CompilerServices
{
    public class ScriptImportAttribute : Attribute
    {}
}
