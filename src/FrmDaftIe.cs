/*
 * Collects crawl settings from the form's controls into the shared AppSession and starts a browser
 * run. The start button calls MulaiCrawling, which checks that a list is chosen, copies category,
 * limit and debug flags into Session, clears logs, results and targets, locks the inputs, turns on
 * the save timers, saves the session and then awaits Browser.InitDriver. A step counter records
 * how far setup got, so a failure log names the stage. On any exception the catch clears
 * IsProcessing and unlocks the controls. The Add List button adds a node to SaveToList, and the
 * checked nodes later become Session.ListIds and ListIdsStr.
 */
using System;
using System.Linq;

using AngleSharp.Html.Parser;

using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.DevToolsProtocolExtension;

using Newtonsoft.Json.Linq;

using Obsalin.DaftIe.Properties;

using Sunny.UI;

namespace Obsalin;

public partial class FrmDaftIe : FrmWithCallBack
{
    /// <summary>
    /// Account is passed to FrmMenu.UpdateLabelText when a run starts.
    /// </summary>
    public FrmDaftIe(AppSession session, FrmMenu menu, string account)
    {
        InitializeComponent();
        Session = session;
        FrmMenu = menu;
        Account = account;
    }

    private void BtnProses_Click(object sender, EventArgs e)
    {
        MulaiCrawling();
    }

    private void BtnAddList_Click(object sender, EventArgs e)
    {
        var name = Microsoft.VisualBasic.Interaction.InputBox("List name", BtnAddList.Text);
        // InputBox returns an empty string on cancel, so no node is added then; each key is a
        // fresh GUID, so two lists may share a name.
        if (name != "") SaveToList.Nodes.Add(Guid.NewGuid().ToString(), name);
    }

    private void BtnOtherOptions_Click(object sender, EventArgs e)
    {
        using (var frm = new FrmBizooRoSetting(Session)) frm.ShowDialog(this);
    }

    private void timerSaveSetting_Tick(object sender, EventArgs e)
    {
        // Runs only after MulaiCrawling enables timerSaveSetting.
        SaveSession(false);
    }

    private async void MulaiCrawling()
    {
        // Holds the last stage reached and is written into the error log by the catch block.
        var step = 0;
        try
        {
            step = 1;
            // Returns before any control is disabled, so the form stays usable.
            if (string.IsNullOrEmpty(SaveToList.Text))
            {
                ShowWarningDialog(Sunny.UI.BaseConfig<TranslationStrings>.Current.SelectListBeforeStart, false);
                return;
            }

            step = 2;
            BtnProses.Enabled = false;

            step = 3;
            Session.Category = Category.Text;
            // Convert.ToInt32 throws on non-numeric text; that lands in the catch with step 3,
            // which re-enables BtnProses disabled at step 2.
            Session.TargetLimit = Convert.ToInt32(LimitResults.Text);
            Session.IsDebug = IsDebug.Checked;
            Session.IsLoadImage = IsLoadImages.Checked;

            step = 4;
            Session.LastProcess = "";
            AddLog(Sunny.UI.BaseConfig<TranslationStrings>.Current.Starting, "", true);
            

            FrmMenu.UpdateLabelText(Account, global::Module1.SERT("⒳", 533996675));

            Log.ClearData();
            Result.ClearData();
            Session.Targets.Clear();

            // A matching limit text is replaced by another fixed value before TargetLimit is
            // parsed again below, so the replacement is what the run uses.
            if (LimitResults.Text == global::Module1.SERT("캻", 1209716363))
            {
                LimitResults.Text = global::Module1.SERT("蝛蝚", 1902937962);
            }

            Session.SearchKeyword = "";
            Session.Category = Category.Text;
            Session.TargetLimit = Convert.ToInt32(LimitResults.Text);

            // Both lists use the same checked-node filter over the same traversal: ListIds gets
            // node keys (the GUIDs) and ListIdsStr gets display texts.
            Session.ListIds = TreeviewHelper.Descendants(SaveToList.Nodes).Where(n => n.Checked)
                .Select(n => n.Name).ToList();
            Session.ListIdsStr = TreeviewHelper.Descendants(SaveToList.Nodes).Where(n => n.Checked)
                .Select(n => n.Text).ToList();
            Session.IsDebug = IsDebug.Checked;

            Category.Enabled = false;
            LimitResults.Enabled = false;
            SaveToList.Enabled = false;
            BtnAddList.Enabled = false;
            BtnRefreshList.Enabled = false;
            BtnOtherOptions.Enabled = false;
            BtnActions.Enabled = false;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            Session.Page = 1;
            Session.ScrollKe = 1;
            Session.IsProcessing = true;
            Session.IsStopScroll = false;
            BtnProses.Text = Sunny.UI.BaseConfig<TranslationStrings>.Current.Stop;

            // Insert, update and ignore counters start from zero on each run.
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            step = 5;

            timerSaveSetting.Enabled = true;
            timerSaveToDb.Enabled = true;

            Session.LastUpdate = DateTime.Now;
            SaveSession(false);

            step = 6;
            // Awaited inside the try, so a failure here is logged with step 6.
            await Browser.InitDriver("");
        }
        catch (Exception e)
        {
            AddLog(string.Format(global::Module1.SERT("ᔾᔙᔌᔟᔙᔾᔎᔟᔌᔝᔈᕍᔞᔙᔈᔝᕍᔖᕝᔐᕍᕗᕍᔖᕜᔐ", 2073105773), step, e.Message),
                global::Module1.SERT("瓜瓫瓫瓶瓫", 910455961), true);
            // Returns the form to its idle state so the user can change settings and start again.
            Session.IsProcessing = false;
            BtnProses.Text = Sunny.UI.BaseConfig<TranslationStrings>.Current.Start;
            BtnProses.Enabled = true;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
        }
    }
}
