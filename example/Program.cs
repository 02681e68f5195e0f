// The host's part of the engine: builds the objects that the scripts look up in place of the
// Unity scenes, runs frames of 0.1 s, delivers touches and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Program
{
	const float FrameTime = 0.1f;
	const string Commands = "commands: a, b (Game A, Game B), l, r (left, right), p (pause), back, no (exit dialog), wait N (seconds)";

	public static GameBoard Board;

	public static void Main()
	{
		Console.WriteLine(OpenSplash());
		Console.WriteLine(OpenGame());
		string command;
		while ((command = Console.ReadLine()) != null) {Console.WriteLine(Run(command));}
	}

	public static void BuildScene(string levelName)
	{
		Board = null;
		if (levelName == "Splash")
		{
			Fill(new GameObject("splash").AddComponent<Splash>(), "SplashPlane");
		}
		if (levelName == "Game")
		{
			Board = new GameObject("gameBoard").AddComponent<GameBoard>();
			Fill(Board, "GameBackground", "GameABtn", "GameBBtn", "PauseBtn", "RightBtn", "LeftBtn");
			new GameObject("OctopusStep").AddComponent<AudioSource>();
			new GameObject("OctopusCatch").AddComponent<AudioSource>();
		}
	}

	/// <summary>
	/// Gives each object and texture field of the script one named after it, and each object
	/// array ten, one a digit; only the objects named in shown stay shown.
	/// </summary>
	static void Fill(MonoBehaviour script, params string[] shown)
	{
		foreach (FieldInfo field in script.GetType().GetFields())
		{
			if (field.FieldType == typeof(GameObject)) {field.SetValue(script, Make(field.Name, shown));}
			if (field.FieldType == typeof(GameObject[])) {field.SetValue(script, Enumerable.Range(0, 10).Select(digit => Make(field.Name + "_" + digit, shown)).ToArray());}
			if (field.FieldType == typeof(Texture)) {field.SetValue(script, new Texture { name = field.Name });}
		}
	}

	static GameObject Make(string name, string[] shown)
	{
		GameObject item = new GameObject(name);
		item.AddComponent<Renderer>();
		item.SetActive(shown.Contains(name));
		return item;
	}

	public static string OpenSplash()
	{
		PlayerLoop.buildScene = BuildScene;
		PlayerLoop.LoadScene("Splash");
		PlayerLoop.RunFrame(FrameTime, false);
		return Screen();
	}

	public static string OpenGame()
	{
		while (Board == null) {PlayerLoop.RunFrame(FrameTime, false);}
		PlayerLoop.RunFrame(FrameTime, false);
		return Screen();
	}

	public static string Run(string command)
	{
		string[] words = command.Trim().Split(' ');
		float seconds;
		if (Touches().ContainsKey(words[0])) {Down(words[0]); Up();}
		else if (words[0] == "back") {Board.ShowExitDialog();}
		else if (words[0] == "no") {Board.HideExitDialog();}
		else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {Wait(seconds);}
		else {return Commands;}
		return Screen();
	}

	static Dictionary<string, Action> Touches()
	{
		return new Dictionary<string, Action> {
			{"a", Board.ClickGameAButton}, {"b", Board.ClickGameBButton},
			{"l", Board.ClickLeftButton}, {"r", Board.ClickRightButton}, {"p", Board.ClickPauseButton}};
	}

	/// <summary>
	/// The touch goes down on a frame of its own, calling the button's Click method first.
	/// </summary>
	public static void Down(string button)
	{
		Touches()[button]();
		PlayerLoop.RunFrame(FrameTime, false);
	}

	public static void Up()
	{
		PlayerLoop.RunFrame(FrameTime, true);
	}

	public static void Wait(float seconds)
	{
		for (int frame = 0; frame < Math.Round(seconds / FrameTime); frame++) {PlayerLoop.RunFrame(FrameTime, false);}
	}

	public static string Screen()
	{
		return "screen:" + string.Concat(PlayerLoop.scene.Where(item => item.activeSelf).Select(item =>
			" " + item.name + (item.renderer != null && item.renderer.material.mainTexture != null ? "=" + item.renderer.material.mainTexture.name : "")));
	}
}
