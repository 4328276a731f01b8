namespace Modules1
{
    /// <summary>
    /// Nothing in the shown code references this type; constructor takes no action.
    /// </summary>
    public class Class1
    {
        public Class1()
        {
        }
    }
}
