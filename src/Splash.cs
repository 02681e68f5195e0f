/*
 * Shows a splash image in the detected language, then loads the Game scene after a short timed
 * pause.
 */
using UnityEngine;
using System.Collections;

public class Splash : MonoBehaviour {

	public GameObject SplashPlane;
	public Texture SplashRU;
	public Texture SplashEN;
	
	// Use this for initialization
	void Start () {

		LanguageDetect();
		if (GameSettings.Current.Language == "Russian")
		{
			SplashPlane.renderer.material.mainTexture = SplashRU;
		}
		if (GameSettings.Current.Language == "English")
		{
			SplashPlane.renderer.material.mainTexture = SplashEN;
		}


		StartCoroutine(ShowLogosAndLoadGame());

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Waits two seconds of scaled game time before loading the Game scene in place of this one.
	/// </summary>
	IEnumerator  ShowLogosAndLoadGame () {
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel("Game");
	}

	void LanguageDetect()
	{
		string SysLanguage;
		AndroidJavaClass LocaleClass = new AndroidJavaClass("java/util/Locale");
		AndroidJavaObject DefaultLocale = LocaleClass.CallStatic<AndroidJavaObject>("getDefault");
		AndroidJavaObject LocaleUS = LocaleClass.GetStatic<AndroidJavaObject>("US");
		// The language name comes back in US English, so a Russian device yields "Russian" and
		// every other language falls back to English.
		SysLanguage = DefaultLocale.Call<string>("getDisplayLanguage", LocaleUS);
		if (SysLanguage == "Russian")
		{
			GameSettings.Current.Language = "Russian";
		}
		else
		GameSettings.Current.Language = "English";
	}
	
}
