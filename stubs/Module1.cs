// Stand-in for Module1, behind which the program hides its own strings. SERT returns its first
// argument unchanged: nothing here decodes them.
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
