/*
 * Declares an empty User type, which the tests hand to the jobRegister constructor.
 */
namespace SipServer
{
    class User
    {
    }
}
