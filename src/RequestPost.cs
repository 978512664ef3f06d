/*
 * Carries a request's URL, id, text and type as settable strings.
 */
namespace Obsalin;

public class RequestPost
{
    public string Url { get; set; }
    public string Id { get; set; }
    public string Text { get; set; }
    public string Type { get; set; }
}
