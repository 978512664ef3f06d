/*
 * Drives the real forms through xUnit. Each test clicks the menu's Daft.ie button, works the
 * crawler form and its options dialog by control name, then checks the session object, the session
 * JSON file and the debug file. The constructor and Dispose delete the session file, so every test
 * begins with a new session. OpenDaftIe deletes the debug file, so only lines written by the
 * current test are read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using Z.ExtensionMethods;

namespace Obsalin.Tests;

// Runs the program as a user would: main window, the Daft.ie button, the crawler form's buttons.
public class FormTests : IDisposable
{
    private readonly string sessionFile = FrmWithCallBack.SessionFile(FrmMenu.DaftIeAccount);
    private readonly FrmMenu menu = new FrmMenu();

    public FormTests()
    {
        File.Delete(sessionFile);
        menu.Show();
    }

    public void Dispose()
    {
        // Copied to a list first, because closing a form removes it from OpenForms while the loop
        // runs.
        foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
        File.Delete(sessionFile);
    }

    /// <summary>
    /// Searches all nested controls; Single fails the test when the name matches no control or
    /// several.
    /// </summary>
    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

    private FrmDaftIe OpenDaftIe()
    {
        Find<Button>(menu, "BtnDaftIe").PerformClick();
        // Last, because an earlier crawler form of the same test can still be open.
        var form = Application.OpenForms.OfType<FrmDaftIe>().Last();
        File.Delete(form.Session.Cfg.DebugFile);
        return form;
    }

    // Clicks Other options and, inside the dialog, runs fill and then OK.
    private static void RunOptions(FrmDaftIe form, Action<Form> fill)
    {
        Exception failure = null;
        // Queued before the click, this runs once the dialog's message loop is pumping, so the
        // dialog is open. A failure is kept for rethrowing after the click instead of escaping
        // inside that loop. OK is clicked either way so the dialog closes.
        form.BeginInvoke(new Action(() =>
        {
            var dialog = Application.OpenForms.OfType<FrmBizooRoSetting>().Single();
            try { fill(dialog); } catch (Exception e) { failure = e; }
            Find<Button>(dialog, "btnOK").PerformClick();
        }));
        Find<Button>(form, "BtnOtherOptions").PerformClick();
        if (failure != null) throw failure;
    }

    [Fact]
    public void StartOpensDaftIeWithNewSession()
    {
        var form = OpenDaftIe();

        Assert.Equal(FrmMenu.DaftIeAccount, form.Account);
        Assert.Same(menu, form.FrmMenu);
        Assert.Equal(FrmMenu.DaftIeAccount, form.Session.Code);
        Assert.Equal(10, form.Session.TargetLimit);
    }

    [Fact]
    public void StartCrawlStoresTheSessionAndARestartReadsItBack()
    {
        var form = OpenDaftIe();
        var lists = Find<TreeView>(form, "SaveToList");
        lists.Nodes.Add("id1", "First");
        // Only this checked node should reach the session, both as id and as text.
        lists.Nodes.Add("id2", "Second").Checked = true;
        Find<ComboBox>(form, "Category").Text = "houses";
        Find<TextBox>(form, "LimitResults").Text = "25";

        var start = Find<Button>(form, "BtnProses");
        start.PerformClick();

        Assert.Equal("houses", form.Session.Category);
        Assert.Equal(25, form.Session.TargetLimit);
        Assert.Equal(new[] { "id2" }, form.Session.ListIds);
        Assert.Equal(new[] { "Second" }, form.Session.ListIdsStr);
        Assert.Contains("Starting", File.ReadAllText(form.Session.Cfg.DebugFile));
        // The start message reaches the debug file, yet the log grid ends up empty.
        Assert.Empty(Find<ListGrid<Log>>(form, "Log").Datas);
        Assert.False(start.Enabled);
        Assert.Equal("Stop", start.Text);
        Assert.False(lists.Enabled);
        Assert.True(form.Browser.IsStarted);
        Assert.NotEqual("", Find<Label>(menu, "LblDaftIe").Text);
        // The session file on disk already holds the new limit before any second form reads it.
        Assert.Equal(25, (int)JObject.Parse(File.ReadAllText(sessionFile))["TargetLimit"]);

        var restarted = OpenDaftIe();
        Assert.Equal(new[] { "id2" }, restarted.Session.ListIds);
        Assert.Equal(25, restarted.Session.TargetLimit);
    }

    [Fact]
    public void LimitThatIsNoNumberLogsTheError()
    {
        var form = OpenDaftIe();
        Find<TreeView>(form, "SaveToList").Nodes.Add("id1", "First").Checked = true;
        Find<TextBox>(form, "LimitResults").Text = "many";

        Find<Button>(form, "BtnProses").PerformClick();

        var entry = Find<ListGrid<Log>>(form, "Log").Datas.Single();
        Assert.Contains(entry.Message, File.ReadAllText(form.Session.Cfg.DebugFile));
        // A bad limit stops before the browser starts and leaves the start button usable.
        Assert.False(form.Browser.IsStarted);
        Assert.True(Find<Button>(form, "BtnProses").Enabled);
    }

    [Fact]
    public void OptionsOkStoresTheSettings()
    {
        var form = OpenDaftIe();

        RunOptions(form, dialog =>
        {
            Assert.Equal("Options", dialog.Text);
            Find<TextBox>(dialog, "Username").Text = "someone";
            Find<TextBox>(dialog, "Password").Text = "secret";
            // Emptied interval fields fall back to defaults: 1 for the list minimum and 10 for the
            // next-page maximum.
            Find<TextBox>(dialog, "IntervalListMin").Text = "";
            Find<TextBox>(dialog, "IntervalNextPageMax").Text = "";
            Find<TextBox>(dialog, "IntervalDetailMin").Text = "7";
            // The trailing separator is dropped when saved.
            Find<TextBox>(dialog, "FilterUrls").Text = "a.example，b.example，";
            Find<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
            Find<TextBox>(dialog, "FilterPhoneInitial").Text = "87⤎86";
            // With the first phone format, each initial gets the +353 code and a question mark,
            // and the two are joined by a bar.
            Assert.StartsWith("+35387?|+35386?→", Find<Label>(dialog, "FilterPhoneInitialInfo").Text);
        });

        var cfg = form.Session.Cfg;
        Assert.Equal("someone", cfg.Username);
        // The password is stored RSA-encrypted and decrypts with an empty key name.
        Assert.Equal("secret", cfg.Password.DecryptRSA(""));
        Assert.Equal(1, cfg.IntervalListMin);
        Assert.Equal(10, cfg.IntervalNextPageMax);
        Assert.Equal(7, cfg.IntervalDetailMin);
        Assert.Equal("a.example，b.example", cfg.FilterUrls);
        Assert.Equal("87⤎86", cfg.FilterPhoneInitial);

        RunOptions(form, dialog =>
        {
            // The stored password shows decrypted when the dialog reopens. Reset clears it and,
            // after OK, sets the detail minimum back to 1.
            Assert.Equal("secret", Find<TextBox>(dialog, "Password").Text);
            Find<Button>(dialog, "BtnReset").PerformClick();
            Assert.Equal("", Find<TextBox>(dialog, "Password").Text);
        });
        Assert.Equal(1, cfg.IntervalDetailMin);
    }

    [Fact]
    public void OptionsOkWithANonNumericIntervalWritesTheErrorLine()
    {
        var form = OpenDaftIe();

        RunOptions(form, dialog => Find<TextBox>(dialog, "IntervalListMax").Text = "soon");

        // A non-numeric interval makes OK write a debug line naming btnOK_Click and keep 5, the
        // list maximum of a new session.
        Assert.Contains("btnOK_Click", File.ReadAllText(form.Session.Cfg.DebugFile));
        Assert.Equal(5, form.Session.Cfg.IntervalListMax);
    }
}
