using System;
using System.IO;
using System.Net.Http;
using UnityEngine;

public class PlayLogManager
{
    public static readonly PlayLogManager Instance = new PlayLogManager();

    // The play log is deleted once sent, and kept for the next start when sending fails.
    public void SendAllStatisticToServer()
    {
        if (File.Exists("PlayLog.txt") == false)
            return;
        try
        {
            using HttpClient client = new HttpClient();
            client.PostAsync("http://localhost:8080/statistic", new StringContent(File.ReadAllText("PlayLog.txt"))).GetAwaiter().GetResult().EnsureSuccessStatusCode();
            File.Delete("PlayLog.txt");
        }
        catch (Exception ex)
        {
            Debug.LogError("Statistic not sent: " + ex.Message);
        }
    }
}
