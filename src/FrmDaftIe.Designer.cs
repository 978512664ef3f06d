using System.Drawing;
using System.Windows.Forms;

namespace Obsalin;

partial class FrmDaftIe
{
    private System.ComponentModel.IContainer components = null;
    private Sunny.UI.UIComboTreeView SaveToList;
    private Sunny.UI.UIComboBox Category;
    private Sunny.UI.UITextBox LimitResults;
    private Sunny.UI.UICheckBox IsDebug;
    private Sunny.UI.UICheckBox IsLoadImages;
    private Sunny.UI.UISymbolButton BtnProses;
    private Sunny.UI.UISymbolButton BtnAddList;
    private Sunny.UI.UISymbolButton BtnRefreshList;
    private Sunny.UI.UISymbolButton BtnOtherOptions;
    private Sunny.UI.UISymbolButton BtnActions;
    private Sunny.UI.UISymbolButton BtnExportToExcel;
    private ProgressBar Progres;
    private Timer timerSaveSetting;
    private Timer timerSaveToDb;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.SaveToList = new Sunny.UI.UIComboTreeView { Name = "SaveToList", Location = new Point(12, 12), Size = new Size(220, 120) };
        this.BtnAddList = new Sunny.UI.UISymbolButton { Name = "BtnAddList", Text = "Add list", Location = new Point(240, 12), Size = new Size(110, 30) };
        this.BtnRefreshList = new Sunny.UI.UISymbolButton { Name = "BtnRefreshList", Text = "Refresh lists", Location = new Point(240, 48), Size = new Size(110, 30) };
        this.Category = new Sunny.UI.UIComboBox { Name = "Category", Location = new Point(12, 140), Size = new Size(220, 23) };
        this.LimitResults = new Sunny.UI.UITextBox { Name = "LimitResults", Text = "10", Location = new Point(240, 140), Size = new Size(110, 23) };
        this.IsDebug = new Sunny.UI.UICheckBox { Name = "IsDebug", Text = "Debug", Location = new Point(12, 172), Size = new Size(100, 23) };
        this.IsLoadImages = new Sunny.UI.UICheckBox { Name = "IsLoadImages", Text = "Load images", Location = new Point(120, 172), Size = new Size(120, 23) };
        this.BtnProses = new Sunny.UI.UISymbolButton { Name = "BtnProses", Text = "Start", Location = new Point(12, 204), Size = new Size(100, 30) };
        this.BtnOtherOptions = new Sunny.UI.UISymbolButton { Name = "BtnOtherOptions", Text = "Other options", Location = new Point(120, 204), Size = new Size(110, 30) };
        this.BtnActions = new Sunny.UI.UISymbolButton { Name = "BtnActions", Text = "Actions", Location = new Point(238, 204), Size = new Size(100, 30) };
        this.BtnExportToExcel = new Sunny.UI.UISymbolButton { Name = "BtnExportToExcel", Text = "Export to Excel", Location = new Point(346, 204), Size = new Size(120, 30) };
        this.Progres = new ProgressBar { Name = "Progres", Location = new Point(12, 240), Size = new Size(454, 10) };
        this.Log = new ListGrid<Log> { Name = "Log", Location = new Point(12, 256), Size = new Size(454, 200) };
        this.Result = new ListGrid<Lead> { Name = "Result", Location = new Point(474, 12), Size = new Size(400, 444) };
        this.timerSaveSetting = new Timer(this.components) { Interval = 60000 };
        this.timerSaveToDb = new Timer(this.components) { Interval = 60000 };
        this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
        this.BtnAddList.Click += new System.EventHandler(this.BtnAddList_Click);
        this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
        this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
        this.Controls.AddRange(new Control[] { this.SaveToList, this.BtnAddList, this.BtnRefreshList, this.Category, this.LimitResults,
            this.IsDebug, this.IsLoadImages, this.BtnProses, this.BtnOtherOptions, this.BtnActions, this.BtnExportToExcel,
            this.Progres, this.Log, this.Result });
        this.ClientSize = new Size(886, 468);
        this.Name = "FrmDaftIe";
        this.Text = "Daft.ie";
    }
}
