namespace SipServer
{
    class User
    {
    }
}
