using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the program in play's scenes, in a fresh data folder, as a player would.</summary>
public abstract class PlayTest : IDisposable
{
	protected readonly string DataFolder = Path.Combine(Path.GetTempPath(), "play-test-" + Guid.NewGuid().ToString("N"));
	protected readonly List<string> Output = new List<string>();

	protected PlayTest() : this("ko_KR.UTF-8") { }

	protected PlayTest(string language)
	{
		Environment.SetEnvironmentVariable("GAME_DATA_DIR", DataFolder);
		Environment.SetEnvironmentVariable("LANG", language);
	}

	/// <summary>A new run of the program: the start screen.</summary>
	protected void Start()
	{
		NewProcess();
		Output.AddRange(Play.Start());
	}

	/// <summary>Starts the program and goes through the start button into the play scene.</summary>
	protected GameManager StartPlay()
	{
		Start();
		Run("GameStart");
		Run("wait 0.1");
		Assert.Equal("play", Play.Scene);
		return (GameManager)Play.Script;
	}

	/// <summary>Saves and closes the program, then starts it again.</summary>
	protected GameManager Restart()
	{
		Output.AddRange(Play.Quit());
		return StartPlay();
	}

	protected List<string> Run(string command)
	{
		List<string> lines = Play.Run(command);
		Output.AddRange(lines);
		Assert.DoesNotContain(lines, l => l.StartsWith("error:"));
		return lines;
	}

	protected static string Label(string path) { return Play.Label(path); }

	protected static bool Shown(string path) { return Play.Resolve(path).activeSelf; }

	/// <summary>Holds the game clock, as an open panel does, so no day's income mixes into what is measured.</summary>
	protected static void Still(GameManager game) { typeof(GameManager).GetField("TimeScaleFactor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(game, 0f); }

	/// <summary>Puts the calendar on that day and runs game time until dayUpdate moves it on.</summary>
	protected void NextDay(GameManager gm, int day)
	{
		gm.gamedata.Day = day;
		for (int i = 0; i < 300 && gm.gamedata.Day == day; i++) Run("wait 0.1");
		Assert.NotEqual(day, gm.gamedata.Day);
	}

	/// <summary>A private member of the game's scripts, as the game itself holds it.</summary>
	protected static T Field<T>(object target, string name)
	{
		for (Type type = target.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (field != null) return (T)field.GetValue(target);
		}
		throw new MissingFieldException(target.GetType().Name, name);
	}

	/// <summary>A program starts with its static fields new: the game's and the stand-ins'.</summary>
	static void NewProcess()
	{
		foreach (Type type in typeof(GameManager).Assembly.GetTypes().Concat(typeof(Host).Assembly.GetTypes()))
		{
			if (type.ContainsGenericParameters) continue;
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				Type fieldType = field.FieldType;
				if (field.IsLiteral || field.IsInitOnly || fieldType == typeof(string)) continue;
				if (fieldType == typeof(bool)) field.SetValue(null, false);
				else if (fieldType.IsClass || fieldType.IsInterface)
				{
					bool fresh = field.GetValue(null) != null && !fieldType.IsAbstract && fieldType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
					field.SetValue(null, fresh ? Activator.CreateInstance(fieldType, true) : null);
				}
			}
		}
		foreach (Type singleton in new[] { typeof(Singleton<GameData>), typeof(Singleton<WebDataManager>) })
		{
			singleton.GetField("instance_", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
			singleton.GetField("isShuttingDown_", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, false);
		}
	}

	public void Dispose()
	{
		if (Directory.Exists(DataFolder)) Directory.Delete(DataFolder, true);
	}
}
