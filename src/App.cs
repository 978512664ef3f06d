/*
 * Keeps a shared list of self-translating forms and appends one timestamped line per call to a
 * given debug file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Obsalin;

public static class App
{
    /// <summary>The open forms that translate themselves.</summary>
    public static List<Form> TranslateForms { get; } = new List<Form>();

    public static void Debug(string message, string file)
    {
        File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
    }
}
