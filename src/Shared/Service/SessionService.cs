using System;
using System.IO;
using Newtonsoft.Json;

namespace Obsalin.Shared.Service;

/// <summary>Keeps the session in a JSON file beside the program.</summary>
public static class SessionService
{
    public static string FilePath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "session.json");

    public static AppSession Load()
    {
        // Without a file, a fresh default session is returned, and nothing is written until Save.
        if (!File.Exists(FilePath))
            return new AppSession("default", "default", new AppSettings());
        return JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(FilePath));
    }

    public static void Save(AppSession session)
    {
        // Rewrites the whole file on every call; Load reads back only the last save.
        File.WriteAllText(FilePath, JsonConvert.SerializeObject(session, Formatting.Indented));
    }
}
