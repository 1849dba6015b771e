/*
 * Sets the process-wide culture to Russian, reads a "-mode" value from the command line and logs
 * it, then shows a welcome dialog on the first launch of each version before asking PlayLogManager
 * to send statistics. The first-launch check depends on a PlayerPrefs key named after the current
 * version, which is written right after the dialog is created.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.TextCore;
using UnityEngine.UI;

public class CommandLine : MonoBehaviour
{
    [SerializeField] Transform dialogCanvas;
    [SerializeField] GameObject dialogPrefab;
    [SerializeField] GameObject _logoChooseBtn;
    [SerializeField] GameObject _logoTooggle;
    [SerializeField] GameObject _marqueeTooggle;
    [SerializeField] GameObject _marqueeText;

    List<GameObject> gameObjects;

    void Start()
    {
        // Threads that have not set their own culture inherit these defaults, so number and date
        // formatting follows Russian rules.
        System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("ru-RU");
        System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo("ru-RU");

        string[] args = Environment.GetCommandLineArgs();

        string mode = GetArgumentValue(args, "-mode");
        Debug.Log("Selected mode: " + mode);
        // Because the key is the version string itself, a new version has no key yet and the
        // dialog appears once for it.
        if (PlayerPrefs.HasKey(ApplicationData.CurrentVersion) == false)
        {
            GameObject dialog = Instantiate(dialogPrefab, dialogCanvas);

            if (ApplicationData.ENGLISH)
                dialog.GetComponent<Dialog>().Setup("Welcome to " + ApplicationData.ProductName + " " + ApplicationData.CurrentVersion,
                "Hi! " + ApplicationData.ProductName + " is ready to use.\n\rEnjoy!", 2);
            else
                dialog.GetComponent<Dialog>().Setup("Добро пожаловать в " + ApplicationData.ProductName + " " + ApplicationData.CurrentVersion, "Привет! " + ApplicationData.ProductName + " готов к работе.\n\rПриятного использования!", 2);

            PlayerPrefs.SetInt(ApplicationData.CurrentVersion, 1);
        }

        PlayLogManager.Instance.SendAllStatisticToServer();
    }

    bool ContainsArgument(string[] args, string argName)
    {
        foreach (string arg in args)
        {
            // Only whole arguments match, compared ordinally and ignoring case.
            if (arg.Equals(argName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    string GetArgumentValue(string[] args, string argName)
    {
        for (int i = 0; i < args.Length; i++)
        {
            // The i + 1 bound makes a trailing flag return null: {"app","-mode"} gives null, while
            // {"app","-MODE","kiosk"} gives "kiosk".
            if (args[i].Equals(argName, StringComparison.OrdinalIgnoreCase) && i + 1 < args.Length)
            {
                return args[i + 1];
            }
        }
        return null;
    }
}
