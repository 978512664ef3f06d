/*
 * Gives crawler windows a shared base holding the session, the opening menu, the account code, a
 * browser driver and grids for log entries and leads. AddLog puts each entry at the top of the log
 * grid and, on request, also appends it to the session's debug file. SaveSession copies both grids
 * into the session before writing it as indented JSON to the account's file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin;

public class FrmWithCallBack : Sunny.UI.UIForm
{
    public AppSession Session { get; set; }
    public FrmMenu FrmMenu { get; set; }
    public string Account { get; set; }
    public BrowserDriver Browser { get; } = new BrowserDriver();
    protected ListGrid<Log> Log;
    protected ListGrid<Lead> Result;

    /// <summary>The file beside the program that holds the session of the given code.</summary>
    public static string SessionFile(string code) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, code + ".json");

    public void AddLog(string message, string type, bool toFile)
    {
        Log.Datas.Insert(0, new Log { Time = DateTime.Now, Message = message, Type = type });
        if (toFile) App.Debug(message, Session.Cfg.DebugFile);
    }

    public void SaveSession(bool notify)
    {
        Session.SetData(Result.Datas.ToList(), Log.Datas.ToList());
        File.WriteAllText(SessionFile(Session.Code), JsonConvert.SerializeObject(Session, Formatting.Indented));
        if (notify) MessageBox.Show(this, "Session saved", Text);
    }
}
