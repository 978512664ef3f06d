/*
 * Holds the interface's English texts as settable properties, each starting at its default. It
 * makes CT a global alias for the class, usable in every file.
 */
global using CT = Obsalin.TranslationStrings;

namespace Obsalin;

public class TranslationStrings
{
    /// <summary>
    /// The tests expect this text as the title of the options dialog.
    /// </summary>
    public string Options { get; set; } = "Options";
    public string Filters { get; set; } = "Filters";
    public string Login { get; set; } = "Login";
    public string Username { get; set; } = "Username";
    public string Password { get; set; } = "Password";
    public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone number";
    public string Interval { get; set; } = "Interval";
    public string GetList { get; set; } = "Get list";
    public string GetDetail { get; set; } = "Get detail";
    public string NextPage { get; set; } = "Next page";
    public string Seconds { get; set; } = "seconds";
    public string FilterBlockedUrls { get; set; } = "Blocked URLs";
    public string ResetDefault { get; set; } = "Reset to default";
    public string PhoneInitial { get; set; } = "phone initials to keep";
    public string SelectListBeforeStart { get; set; } = "Select a list before you start.";
    /// <summary>
    /// The tests expect this text in the debug file once a crawl starts, and Stop on the start
    /// button while it runs.
    /// </summary>
    public string Starting { get; set; } = "Starting";
    public string Start { get; set; } = "Start";
    public string Stop { get; set; } = "Stop";
}
