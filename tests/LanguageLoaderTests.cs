/*
 * Runs LanguageLoader through the engine's call order outside the engine. Started builds a loader
 * with a given IndexSize and invokes its private Start. Call invokes any private message by
 * reflection, and Choose imitates a menu script that raises the shared language flag before the
 * next frame. Results are read back from PlayerPrefs and AppCount, whose static state carries from
 * one test to the next, so one test resets GLC in a finally block.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Runs LanguageLoader as the engine does: Start once, then Update once a frame. PlayerPrefs and
/// AppCount are static, so every test stays in this one class and they run one after another.
/// </summary>
public class LanguageLoaderTests
{
	static LanguageLoader Started(int indexSize)
	{
		LanguageLoader loader = new LanguageLoader();
		loader.IndexSize = indexSize;
		Call(loader, "Start");
		return loader;
	}

	static void Call(LanguageLoader loader, string message)
	{
		// DoNotWrapExceptions lets an exception thrown inside the message surface as itself rather
		// than as a TargetInvocationException, which the Assert.Throws for IndexSize 101 relies
		// on.
		typeof(LanguageLoader).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)
			.Invoke(loader, BindingFlags.DoNotWrapExceptions, null, null, null);
	}

	/// <summary>
	/// Chooses a language as the game's menu scripts do, then runs the next frame.
	/// </summary>
	static void Choose(LanguageLoader loader, int language)
	{
		AppCount.LanguageSelected = language;
		AppCount.LanguageChanged = true;
		Call(loader, "Update");
	}

	[Fact]
	public void StartFillsTheTablesAndTheSceneCounts()
	{
		Started(102);

		Assert.Equal("Opciones", LanguageLoader.Spanish[3]);
		Assert.Equal(13, PlayerPrefs.GetInt("GetTotalDialog5"));
		foreach(int scene in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 11, 12, 13, 14, 15, 16, 17, 18 })
		{
			Assert.True(PlayerPrefs.GetInt("GetTotalDialog"+scene) > 0, "GetTotalDialog"+scene);
		}
		// Start runs with an IndexSize of 102 but throws IndexOutOfRangeException with 101, so
		// IndexSize must be big enough for what Start writes.
		Assert.Throws<IndexOutOfRangeException>(() => Started(101));
	}

	/// <summary>
	/// GLC 0 ignores the saved 3 and yields English (1). GLC 1 with a saved 0 also yields 1, and
	/// GLC 1 with a saved 3 keeps 3.
	/// </summary>
	[Theory]
	[InlineData(0, 3, 1)]
	[InlineData(1, 0, 1)]
	[InlineData(1, 3, 3)]
	public void StartPicksTheStartingLanguage(int glc, int saved, int expected)
	{
		PlayerPrefs.SetInt("GLC", glc);
		PlayerPrefs.SetInt("SelectedLanuuage", saved);
		// Lowered first, so the final assertion proves that Start itself raised the flag.
		AppCount.LanguageChanged = false;
		try
		{
			Started(102);
		}
		finally
		{
			PlayerPrefs.SetInt("GLC", 0);
		}

		Assert.Equal(expected, AppCount.LanguageSelected);
		Assert.Equal(expected, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.True(AppCount.LanguageChanged);
	}

	[Fact]
	public void FirstUpdateWritesEnglishLabelsLinesAndSpeakers()
	{
		LanguageLoader loader = Started(102);
		Call(loader, "Update");

		Assert.Equal("Play", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Options", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("Times Up", PlayerPrefs.GetString("LANG56"));
		Assert.Equal("Previous Episode", PlayerPrefs.GetString("LANG57"));
		Assert.Equal(LanguageLoader.USA_Dialogs[2], PlayerPrefs.GetString("1DialogGet0"));
		Assert.Equal(3, PlayerPrefs.GetInt("1CharGet1"));
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void ChoosingALanguageAtRunTimeAppliesItOnTheNextUpdate()
	{
		LanguageLoader loader = Started(102);
		Call(loader, "Update");
		// Cleared so the check after the Spanish switch shows that the switch wrote "0" there
		// itself.
		PlayerPrefs.SetString("Dialogterm0", "");

		Choose(loader, 2);
		Assert.Equal("Jugar", PlayerPrefs.GetString("LANG0"));
		Assert.Equal("Opciones", PlayerPrefs.GetString("LANG3"));
		Assert.Equal("0", PlayerPrefs.GetString("Dialogterm0"));
		Assert.Equal(2, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);

		Choose(loader, 3);
		Assert.Equal("Opções", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(3, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}

	[Fact]
	public void UpdateWritesNoTextWithoutTheFlagOrForANumberWithNoCase()
	{
		LanguageLoader loader = Started(102);
		Call(loader, "Update");
		// A marker value: neither an Update without the flag nor language 9 overwrites it, yet 9
		// is still saved and the flag is lowered.
		PlayerPrefs.SetString("LANG3", "unchanged");

		Call(loader, "Update");
		Assert.Equal("unchanged", PlayerPrefs.GetString("LANG3"));

		Choose(loader, 9);
		Assert.Equal("unchanged", PlayerPrefs.GetString("LANG3"));
		Assert.Equal(9, PlayerPrefs.GetInt("SelectedLanuuage"));
		Assert.False(AppCount.LanguageChanged);
	}
}
