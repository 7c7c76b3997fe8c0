/*
 * Drives the level selection screen from the unlock flags stored in PlayerPrefs. Start puts the
 * lock sprite on the button image of each locked level. LevelAc loads a level only when its flag
 * is 1 and shows loadcanvas while the load starts. A flag is set to 1 by the finish trigger of the
 * previous level and is keyed by the next scene's name, so level1 is always open and every other
 * level stays locked until the level before it is finished.
 */
using UnityEngine;
using UnityEngine.UI;//görsell

public class LevelKilitSistemi : MonoBehaviour {

	/// <summary>
	/// Sprite placed on the image of every level whose flag is not 1.
	/// </summary>
	public Sprite kilittexture;
	/// <summary>
	/// Index i holds the image for scene level(i+1); Start touches indices 1 to 14, so the array
	/// needs at least 15 entries.
	/// </summary>
	public Image[] Leveller; 
	/// <summary>
	/// Shown once a level load starts; hidden in Awake so it is not visible when the menu opens.
	/// </summary>
	public Canvas loadcanvas;
	void Awake()
	{
		loadcanvas.enabled=false;
	}

	void Start () {
		// GetInt returns 0 for a key that was never saved, so on a fresh install every level from
		// level2 to level15 gets the lock sprite; the empty branch leaves an unlocked image as it
		// was set in the scene.
		if (PlayerPrefs.GetInt("level2")==1) {
			
		}
		else
		{
			// level2 maps to index 1; index 0, which is level1, never receives the lock sprite.
			Leveller[1].sprite=kilittexture;
		}
		
		
		if (PlayerPrefs.GetInt("level3")==1) {
			
		}
		else
		{
			Leveller[2].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level4")==1) {
			
		}
		else
		{
			Leveller[3].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level5")==1) {
			
		}
		else
		{
			Leveller[4].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level6")==1) {
			
		}
		else
		{
			Leveller[5].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level7")==1) {
			
		}
		else
		{
			Leveller[6].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level8")==1) {
			
		}
		else
		{
			Leveller[7].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level9")==1) {
			
		}
		else
		{
			Leveller[8].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level10")==1) {
			
		}
		else
		{
			Leveller[9].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level11")==1) {
			
		}
		else
		{
			Leveller[10].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level12")==1) {
			
		}
		else
		{
			Leveller[11].sprite=kilittexture;
		}
		if (PlayerPrefs.GetInt("level13")==1) {
			
		}
		else
		{
			Leveller[12].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level14")==1) {
			
		}
		else
		{
			Leveller[13].sprite=kilittexture;
		}
		
		if (PlayerPrefs.GetInt("level15")==1) {
			
		}
		else
		{
			Leveller[14].sprite=kilittexture;
		}
		
	}
	
	public void exitt()
	{
		Application.Quit();
	}
	/// <summary>
	/// The argument must be the exact scene name. Names other than level1 to level15 do nothing.
	/// </summary>
	public void LevelAc(string kacincilevel)
	{
		// level1 needs no flag and always loads.
		if (kacincilevel=="level1") {
			
			loadcanvas.enabled=true;
				Application.LoadLevel(kacincilevel);
			
		}
		if (kacincilevel=="level2") {
			// Any value other than 1, including the 0 of an unsaved key, refuses the load and only
			// writes a log message.
			if (PlayerPrefs.GetInt("level2")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level3") {
			if (PlayerPrefs.GetInt("level3")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level4") {
			if (PlayerPrefs.GetInt("level4")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level5") {
			if (PlayerPrefs.GetInt("level5")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level6") {
			if (PlayerPrefs.GetInt("level6")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level7") {
			if (PlayerPrefs.GetInt("level7")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level8") {
			if (PlayerPrefs.GetInt("level8")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level9") {
			if (PlayerPrefs.GetInt("level9")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		if (kacincilevel=="level10") {
			if (PlayerPrefs.GetInt("level10")==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
		// Levels 11 to 15 share one branch because the flag key equals the scene name; for
		// example, level12 checks GetInt("level12").
		if (kacincilevel=="level11"||kacincilevel=="level12"||kacincilevel=="level13"||kacincilevel=="level14"||kacincilevel=="level15") {
			if (PlayerPrefs.GetInt(kacincilevel)==1) {
				Application.LoadLevel(kacincilevel);
				
				loadcanvas.enabled=true;
			}
			else
			{
				Debug.Log("level açık değil");		
			}		
			
		}
	}
}
