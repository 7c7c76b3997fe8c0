/*
 * Button handlers for a menu: each method loads one fixed scene by name or opens an external web
 * page, and exitOn quits the application. Unlike LevelAc on the selection screen, the level
 * methods check no unlock flag, so any level from level1 to level15 loads directly.
 */
using UnityEngine;
using UnityEngine.UI;

public class Menu : MonoBehaviour {

	public Canvas MainCanvas;
	public void exitOn()
	{
		Application.Quit();
	}
	public void level1On()
	{
		Application.LoadLevel("level1");
	
	}
	public void level2On()
	{
		Application.LoadLevel("level2");
	
	}
	public void level3On()
	{
		Application.LoadLevel("level3");
	
	}
	public void level4On()
	{
		Application.LoadLevel("level4");
	
	}
	public void level5On()
	{
		Application.LoadLevel("level5");
	
	}
	public void level6On()
	{
		Application.LoadLevel("level6");
	
	}
	public void level7On()
	{
		Application.LoadLevel("level7");
	
	}
	public void level8On()
	{
		Application.LoadLevel("level8");
	
	}
	public void level9On()
	{
		Application.LoadLevel("level9");
	
	}
	public void level10On()
	{
		Application.LoadLevel("level10");
	
	}
	public void level11On()
	{
		Application.LoadLevel("level11");
	
	}
	public void level12On()
	{
		Application.LoadLevel("level12");
	
	}
	public void level13On()
	{
		Application.LoadLevel("level13");
	
	}
	public void level14On()
	{
		Application.LoadLevel("level14");
	
	}
	public void level15On()
	{
		Application.LoadLevel("level15");
	
	}
	/// <summary>
	/// free and freedaff load the scenes named free and freedaf; these scene names differ from the
	/// method names and must match the build settings.
	/// </summary>
	public void free()
	{
		Application.LoadLevel("free");
	
	}
	public void freedaff()
	{
		Application.LoadLevel("freedaf");
	
	}

	/// <summary>
	/// These three methods open external pages through Application.OpenURL instead of loading a
	/// scene.
	/// </summary>
	public void face()
	{
		Application.OpenURL("https://www.facebook.com/examplestudio/");
		
	}

	public void servis()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.servis");
		
	}

	public void crushcars()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.crushcars");

	}
}
