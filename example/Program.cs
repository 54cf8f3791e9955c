// The Unity player's part for the main menu scene: starts its components, then calls each handler named on the command line.
using System;
using System.Reflection;
using UnityEngine;

var ads = new GameObject ();
ads.SetActive (false);
var menu = new MainMenuUI { loading = new GameObject (), ads = ads };
object[] components = { new AdInitializer (), menu };

void Call(string name, object[] arguments){
	foreach (var component in components) {
		var method = component.GetType ().GetMethod (name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
		method?.Invoke (component, arguments);
	}
}

Call ("Start", null);
foreach (var word in args) {
	var parts = word.Split (':', 2);
	Call (parts [0], parts [1..]);
	Console.WriteLine ($"loading {menu.loading.activeSelf}, promo {ads.activeSelf}, ACU {PlayerPrefs.GetInt ("ACU")}, sleepTimeout {Screen.sleepTimeout}");
}
