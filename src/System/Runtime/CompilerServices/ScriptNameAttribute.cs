namespace System.Runtime.CompilerServices
{
    public class ScriptNameAttribute : Attribute
    {
        public bool PreserveCase { get; set; }
    }
}
