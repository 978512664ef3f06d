/*
 * Returns the first or last given number of characters, or the whole text when it is shorter.
 */
namespace Obsalin;

public static class StringHelper
{
    public static string Left(string text, int length) => text.Length <= length ? text : text.Substring(0, length);

    public static string Right(string text, int length) => text.Length <= length ? text : text.Substring(text.Length - length);
}
