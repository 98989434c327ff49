/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
namespace MoreDNC
{
    class AutoClass
    {
        public AutoClass()
        {
        }
    }
}
