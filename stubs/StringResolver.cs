// Stand-in for the program's hidden string table. The real texts are not in the repository and
// stay hidden: each id comes back as its own text, so one id always gives the same string and
// two ids never give the same one.
using System.Globalization;

internal static class StringResolver
{
    public static string Resolve(int id)
    {
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
