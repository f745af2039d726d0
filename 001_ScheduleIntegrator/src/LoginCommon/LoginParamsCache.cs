using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Assemble.Desktop.Login.Models
{
    /// <summary>
    /// Remembers the model server addresses and e-mails signed in with, latest first, in a small
    /// file in the user's application data, to offer them at the next sign-in.
    /// </summary>
    static class LoginParamsCache
    {
        static string FileName => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                               "ScheduleIntegrator", "LoginParamsCache.json");

        internal static List<LoginParams> GetEntries() =>
            File.Exists(FileName) ? JsonSerializer.Deserialize<List<LoginParams>>(File.ReadAllText(FileName)) : new List<LoginParams>();

        internal static void AddEntry(LoginParams loginParams)
        {
            List<LoginParams> entries = GetEntries();
            entries.RemoveAll(e => e.URI == loginParams.URI);
            entries.Insert(0, loginParams);
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            File.WriteAllText(FileName, JsonSerializer.Serialize(entries));
        }
    }
}
