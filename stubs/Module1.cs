// Stand-in for the string hider that the program's hidden strings call: it decodes nothing and
// returns each text exactly as given, so the code runs with those characters as they stand.
public static class Module1
{
    public static string SERT(string text, int key)
    {
        return text;
    }
}
