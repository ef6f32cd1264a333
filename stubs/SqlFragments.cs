// Stand-in for the program's hidden SQL fragments. Their content is hidden like StringResolver's:
// each string holds its own member name as a placeholder, the switch is off and the database step
// does nothing.
internal sealed class SqlFragments
{
    public static string kb = "kb";
    public static string kc = "kc";
    public static string kd = "kd";
    public static string ke = "ke";
    public static string jy = "jy";
    public static string jz = "jz";
    public static string CommandPrefix = "CommandPrefix";
    public static string ReservationFilter = "ReservationFilter";
    public static bool IsEnabled = false;

    public void ki()
    {
    }
}
