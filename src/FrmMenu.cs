/*
 * Builds the main window: a Daft.ie button and a label beside it that a crawler form can change
 * through UpdateLabelText. A click loads the DaftIe session from its JSON file beside the program.
 * When no such file exists, it makes a new session with default settings. It then opens a new
 * crawler form with that session, this menu and the account code, so each click opens another
 * form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin;

public class FrmMenu : Sunny.UI.UIForm
{
    public const string DaftIeAccount = "DaftIe";
    private Sunny.UI.UISymbolButton BtnDaftIe;
    private Sunny.UI.UILabel LblDaftIe;

    public FrmMenu()
    {
        BtnDaftIe = new Sunny.UI.UISymbolButton { Name = "BtnDaftIe", Text = "Daft.ie", Location = new Point(12, 12), Size = new Size(100, 30) };
        LblDaftIe = new Sunny.UI.UILabel { Name = "LblDaftIe", Location = new Point(120, 18), Size = new Size(260, 23) };
        BtnDaftIe.Click += BtnDaftIe_Click;
        Controls.AddRange(new Control[] { BtnDaftIe, LblDaftIe });
        ClientSize = new Size(400, 60);
        Text = "Obsalin";
    }

    private void BtnDaftIe_Click(object sender, EventArgs e)
    {
        new FrmDaftIe(LoadSession(DaftIeAccount, "Daft.ie"), this, DaftIeAccount).Show();
    }

    public void UpdateLabelText(string account, string text)
    {
        // Text for any other account code is dropped.
        if (account == DaftIeAccount) LblDaftIe.Text = text;
    }

    private static AppSession LoadSession(string code, string name)
    {
        var file = FrmWithCallBack.SessionFile(code);
        return File.Exists(file)
            ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(file))
            : new AppSession(code, name, new AppSettings());
    }
}
