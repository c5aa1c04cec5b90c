// Stand-in for the Google Analytics (GAv4) plugin: a component; instance is set when it wakes and
// LogScreen prints the screen name.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
    public static GoogleAnalyticsV4 instance;

    /// <summary>Every screen logged, in order.</summary>
    public static readonly List<string> screens = new List<string>();

    void Awake()
    {
        instance = this;
    }

    public void LogScreen(string title)
    {
        screens.Add(title);
        Console.WriteLine("Analytics screen: " + title);
    }
}
