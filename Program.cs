// Plays Unity's part for an offer wall (`off` disables it). Type seconds to run a frame, `click`
// to press the button or `scene` to load the scene anew, as the start does.
using System;
using UnityEngine;
using UnityEngine.UI;

OfferWall wall = null;
string line = "scene";
do {
    if (line == "click") {
        if (wall.offerWallButton.activeSelf) {
            wall.ShowRewardedVideo();
        }
    } else if (line == "scene") {
        wall?.SendMessage("OnDisable");
        wall = new OfferWall { EnabeOfferWall = args is not ["off"], offerWallButton = new GameObject(), totalText = new Text() };
        wall.Frame(0);
    } else {
        wall.Frame(float.Parse(line));
    }
    Console.WriteLine("total " + wall.totalText.text + (wall.offerWallButton.activeSelf ? ", button shown" : ""));
} while ((line = Console.ReadLine()) != null);
