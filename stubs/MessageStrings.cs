// Stand-in for the string store of protected builds, whose texts stay hidden: gives each text as its number.
namespace Bootstrap
{
    internal static class MessageStrings
    {
        internal static string Get(int number)
        {
            return "#" + number;
        }
    }
}
