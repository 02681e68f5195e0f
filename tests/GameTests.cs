/*
 * Plays the game through the Program host with xUnit: each test sets the culture, opens the splash
 * and game scenes, sends text commands as a player would and checks the screen line that
 * Program.Screen prints. The scene and Program.Board are static and rebuilt by each test, and
 * GameSettings.Current is read as shared state, so the assembly attribute turns off parallel runs
 * that would interleave their frames.
 */
using System.Globalization;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	static GameBoard Start()
	{
		// Fixes the device language to English, which the asserted object names ending in EN rely
		// on.
		CultureInfo.CurrentCulture = new CultureInfo("en-US");
		Program.OpenSplash();
		Program.OpenGame();
		return Program.Board;
	}

	static bool Shown(string name)
	{
		// Compares whole space-separated entries, so an object that shows a texture only matches
		// as name=texture, never by its name alone.
		return Program.Screen().Split(' ').Contains(name);
	}

	static string Digits()
	{
		// Keeps what follows the first seven characters of each Digit entry, in scene order; an
		// entry Digit1_4 gives 4.
		return string.Concat(Program.Screen().Split(' ').Where(name => name.StartsWith("Digit")).Select(name => name.Substring(7)));
	}

	static string Tentacles()
	{
		return string.Join(" ", Program.Screen().Split(' ').Where(name => name.StartsWith("Tentacle_")));
	}

	static void Run(params string[] commands)
	{
		foreach (string command in commands) {Program.Run(command);}
	}

	/// <summary>
	/// Sends the diver to the seabed and waits until the octopus has caught him on his way.
	/// </summary>
	static void Catch()
	{
		Run("r", "r", "r", "r", "r");
		// Polls at most 100 times 0.1 s, giving the catch up to ten seconds of game time.
		for (int frame = 0; frame < 100 && !Shown("Human_pDead"); frame++) {Program.Wait(0.1f);}
		Assert.True(Shown("Human_pDead"));
	}

	[Theory]
	[InlineData("en-US", "EN")]
	[InlineData("ru-RU", "RU")]
	public void StartUpShowsTheScreensOfTheDeviceLanguage(string culture, string language)
	{
		CultureInfo.CurrentCulture = new CultureInfo(culture);

		Assert.Contains("SplashPlane=Splash" + language, Program.OpenSplash());
		Program.Wait(1.8f);
		Assert.Contains("SplashPlane", Program.Screen());
		string screen = Program.OpenGame();

		Assert.Contains("GameBackground=Background" + language + " GameA" + language + " GameB" + language + " ", screen);
	}

	[Theory]
	[InlineData("a", "A", "B", 1.0f)]
	[InlineData("b", "B", "A", 1.2f)]
	public void GameButtonStartsAGame(string button, string game, string otherGame, float countFactor)
	{
		GameBoard board = Start();

		Program.Down(button);
		// The pressed image shows on the down frame and gives way to the plain button on the up
		// frame.
		Assert.True(Shown("Game" + game + "BtnPrs"));
		Assert.False(Shown("Game" + game + "Btn"));
		Program.Up();

		Assert.True(Shown("Game" + game + "Btn"));
		Assert.False(Shown("Game" + game + "BtnPrs"));
		Assert.Equal("0000", Digits());
		Assert.All(new[] {"HumanLife1", "HumanLife2", "Human_p0", "Human_p0_Hands_a", "Game" + game + "EN"}, name => Assert.True(Shown(name)));
		Assert.False(Shown("Game" + otherGame + "EN"));
		Assert.Equal(3, GameSettings.Current.LifeCount);
		Assert.Equal(countFactor, board.GameCountFactor);
	}

	[Fact]
	public void DiverGrabsAtTheSeabedAndUnloadsAtTheBoat()
	{
		Start();
		Run("a");
		Program.Board.GameSpeed = 0;

		Run("r", "r", "r", "r", "r");
		Assert.True(Shown("Human_p5"));
		Run("wait 3");
		Assert.Equal("0001", Digits());

		Run("l", "l", "l", "l", "l");
		Assert.True(Shown("Human_p0"));
		Run("wait 9");
		Assert.Equal("0003", Digits());

		Run("r", "l");
		Assert.True(Shown("Human_p1"));
	}

	[Fact]
	public void OctopusMovesItsTentaclesUnlessPaused()
	{
		Start();
		Run("a");
		string tentacles = Tentacles();

		Run("wait 3.5");
		Assert.NotEqual(tentacles, Tentacles());

		Run("p");
		tentacles = Tentacles();
		Run("wait 3.5");
		Assert.Equal(tentacles, Tentacles());
	}

	[Fact]
	public void CaughtDiverCostsALifeUntilTheGameIsOver()
	{
		Start();
		Run("a");

		Catch();
		Run("wait 11");
		Assert.False(Shown("HumanLife1"));
		Assert.True(Shown("Human_p0"));

		Catch();
		Run("wait 11");
		Catch();
		Run("wait 11");
		Assert.True(GameSettings.Current.GameOver);
		string screen = Program.Screen();
		// Once the game is over, a move and three seconds of frames leave the screen unchanged.
		Run("r", "wait 3");
		Assert.Equal(screen, Program.Screen());
	}

	[Fact]
	public void PauseStopsTheDiverAndIsRefusedWhileHeDies()
	{
		Start();
		Run("a");
		Program.Board.GameSpeed = 0;

		// While paused, the right move is ignored; the second p resumes and the same move goes
		// through.
		Run("p", "r");
		Assert.True(Shown("PauseEN"));
		Assert.True(Shown("Human_p0"));
		Run("p", "r");
		Assert.False(Shown("PauseEN"));
		Assert.True(Shown("Human_p1"));

		Program.Board.GameSpeed = 1;
		Catch();
		Run("p");
		Assert.False(Shown("PauseEN"));
		Assert.False(GameSettings.Current.GamePause);
	}

	[Fact]
	public void ExitDialogShowsAndHides()
	{
		Start();
		string[] dialog = {"AreYouSureEN", "YesEN", "NoEN", "DialogBack"};

		Run("back");
		Assert.All(dialog, name => Assert.True(Shown(name)));
		Run("no");
		Assert.All(dialog, name => Assert.False(Shown(name)));
	}

	[Fact]
	public void ScoreShowsFourDigitsFromZeroToAThousand()
	{
		GameBoard board = Start();

		board.ShowScore(42);
		Assert.Equal("0042", Digits());
		// Both out-of-range scores are ignored, so 0042 stays on the display.
		board.ShowScore(1001);
		board.ShowScore(-1);
		Assert.Equal("0042", Digits());
	}

	[Fact]
	public void SpeedRisesAndLivesComeBackOnceALapUntilTheScoreStartsAgain()
	{
		GameBoard board = Start();
		Run("b");
		board.GameSpeed = 0;
		Run("r", "r", "r", "r", "r");

		// Crossing from 199 to 200 raises the speed to 1.2 squared and restores a life; the second
		// crossing of the same mark restores none.
		GameSettings.Current.GameScore = 199;
		GameSettings.Current.LifeCount = 2;
		Run("wait 3");
		Assert.Equal(200, GameSettings.Current.GameScore);
		Assert.Equal(1.2f * 1.2f, board.GameSpeed);
		Assert.Equal(3, GameSettings.Current.LifeCount);

		board.GameSpeed = 0;
		GameSettings.Current.GameScore = 199;
		GameSettings.Current.LifeCount = 2;
		Run("r", "wait 3");
		Assert.Equal(2, GameSettings.Current.LifeCount);

		board.GameSpeed = 0;
		// From 998, three seconds at the seabed wrap the score to 0, reset the speed to 1 and
		// raise the count factor of game B by 0.1.
		GameSettings.Current.GameScore = 998;
		Run("r", "wait 3");
		Assert.Equal(0, GameSettings.Current.GameScore);
		Assert.Equal(1.0f, board.GameSpeed);
		Assert.Equal(1.2f + 0.1f, board.GameCountFactor);
	}

	[Fact]
	public void NewGameIsRefusedWhileTheDiverDiesOrUnloadsAndAnUnfinishedGrabPaysNoPoint()
	{
		Start();
		Run("a");
		Catch();
		Run("a");
		Assert.True(Shown("Human_pDead"));
		Run("wait 11");

		Run("a");
		Program.Board.GameSpeed = 0;
		// Leaving the seabed after one second, before the grab ends, earns nothing.
		Run("r", "r", "r", "r", "r", "wait 1", "l", "wait 3");
		Assert.Equal("0000", Digits());

		// Pressing a right after reaching the boat, while unloading, is refused and the point
		// stays.
		Run("r", "wait 3", "l", "l", "l", "l", "l", "a");
		Assert.Equal("0001", Digits());

		Run("wait 9", "r", "r", "r", "r", "r", "a", "wait 3");
		Assert.True(Shown("Human_p0"));
		Assert.Equal("0000", Digits());
	}
}
