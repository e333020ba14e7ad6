// Does the engine's part for TestAds; see README.md.
using System;
using UnityEngine;

// args[0] names the save point; with no arguments this line throws.
var cena = new TestAds { salvarJogo = new SaveGameTrigger { name = args[0] }, AvisoConect = new GameObject() };
Advertisements.Instance.debug = true;
cena.SendMessage("Start");
// Each later word is one command; a word other than online, offline, watch or skip is only echoed.
foreach (var palavra in args[1..])
{
    Console.WriteLine("> " + palavra);
    if (palavra == "online" || palavra == "offline")
    {
        Application.internetReachability = palavra == "online" ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        cena.SendMessage("Update");
        Console.WriteLine("warning " + (cena.AvisoConect.activeSelf ? "shown" : "hidden") + ", timeScale " + Time.timeScale);
    }
    else if (palavra == "watch" || palavra == "skip")
    {
        // Set before ShowVideo, because the stub passes this flag to the video's completion
        // callback.
        Advertisements.Instance.rewardedVideoCompleted = palavra == "watch";
        cena.ShowVideo();
    }
}
