// Stand-in for the protector's string decoder. It decodes nothing: every hidden
// string comes back empty.
public static class Module
{
    public static string Reload(string key, int id, int length)
    {
        return string.Empty;
    }
}
