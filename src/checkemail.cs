/*
 * Declares an empty class in the tetslogin namespace, with no members.
 */
namespace tetslogin
{
    class checkemail
    {
    }
}
