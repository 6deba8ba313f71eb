/*
 * Declares an empty public class with no members.
 */
namespace Service
{
    public class Class1
    {
    }
}
