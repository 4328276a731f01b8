namespace Modules1
{
    /// <summary>
    /// Nothing in the module references this type; its constructor does nothing.
    /// </summary>
    public class Class1
    {
        public Class1()
        {
        }
    }
}
