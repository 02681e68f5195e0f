using System.Globalization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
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
}
