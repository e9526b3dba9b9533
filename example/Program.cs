// The engine's part, and no more: makes a LanguageLoader with the Inspector's IndexSize, calls
// Start once and Update once a frame. A language number given as the argument is chosen as the
// game's menu scripts do, between the first and the second frame. Last, the labels are printed.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

LanguageLoader loader = new LanguageLoader();
loader.IndexSize = 102;
Call(loader, "Start");
Call(loader, "Update");
if(args.Length > 0)
{
	AppCount.LanguageSelected = int.Parse(args[0]);
	AppCount.LanguageChanged = true;
	Call(loader, "Update");
}

HashSet<int> printed = new HashSet<int>();
foreach(int key in LanguageLoader.UN_KEY_COMMONLANG)
{
	if(printed.Add(key))
	{
		Console.WriteLine("LANG"+key+" = "+PlayerPrefs.GetString("LANG"+key));
	}
}

/// <summary>
/// Calls one of the script's private messages, as the engine does.
/// </summary>
static void Call(MonoBehaviour script, string message)
{
	script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)
		.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
}
