/*
 * Ends a level when an object tagged Player enters this trigger: it records the next level as
 * unlocked in PlayerPrefs, swaps rcccanvas for finishcanvas, and freezes the assigned Rigidbody.
 * Awake hides the finish canvas so it appears only after the trigger fires, and okey loads the
 * menu scene. The unlock keys written here are the same keys the level selection screen in
 * LevelKilitSistemi reads, so names such as level2 must match on both sides.
 */
using UnityEngine;
using UnityEngine.UI;//görsel

public class LevelFinish : MonoBehaviour
{

	/// <summary>
	/// rcccanvas is hidden and finishcanvas shown when the level ends; both must be assigned in the
	/// Inspector, or Awake and OnTriggerEnter throw on the missing reference.
	/// </summary>
	public Canvas rcccanvas,finishcanvas;
	/// <summary>
	/// The body that is frozen at the finish by making it kinematic and turning off its collisions.
	/// </summary>
	public Rigidbody rb;
	void Start ()
	{
	}
	void EnableRagdoll()
	{
		rb.isKinematic = false;
		rb.detectCollisions = true;
	}
	void DisableRagdoll()
	{
		rb.isKinematic = true;
		rb.detectCollisions = false;
	
	}
	public void okey()
	{
		// Loads the scene named menu, which has to be included in the build settings for the load
		// to work.
		Application.LoadLevel ("menu");
	}


	void Awake()
	{
		// Hidden in Awake so the finish canvas cannot show before the player has reached the
		// trigger.
		finishcanvas.enabled = false;
	}
	
	void OnTriggerEnter(Collider temas)
	{
		// Only colliders on objects tagged Player count; any other object passing through the
		// trigger does nothing.
		if (temas.gameObject.tag=="Player") {
			Debug.Log("çarptı");
			// Each branch maps the current scene to the key of the next one; for example, in
			// level1 it writes level2 = 1. A scene name outside level1 to level15 matches no
			// branch, so only the log runs.
			if(Application.loadedLevelName=="level1")
			{
				PlayerPrefs.SetInt ("level2",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				// Kinematic with collisions off stops physics from moving the body any further
				// once the level is finished.
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level2")
			{
				PlayerPrefs.SetInt ("level3",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level3")
			{
				PlayerPrefs.SetInt ("level4",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level4")
			{
				PlayerPrefs.SetInt ("level5",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level5")
			{
				PlayerPrefs.SetInt ("level6",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level6")
			{
				PlayerPrefs.SetInt ("level7",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level7")
			{
				PlayerPrefs.SetInt ("level8",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level8")
			{
				PlayerPrefs.SetInt ("level9",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level9")
			{
				PlayerPrefs.SetInt ("level10",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level10")
			{
				PlayerPrefs.SetInt ("level11",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level11")
			{
				PlayerPrefs.SetInt ("level12",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level12")
			{
				PlayerPrefs.SetInt ("level13",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level13")
			{
				PlayerPrefs.SetInt ("level14",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level14")
			{
				PlayerPrefs.SetInt ("level15",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			if(Application.loadedLevelName=="level15")
			{
				// The last branch writes level16, while the selection screen reads keys only up to
				// level15.
				PlayerPrefs.SetInt ("level16",1);
				rcccanvas.enabled=false;
				finishcanvas.enabled=true;				
				rb.isKinematic = true;
				rb.detectCollisions = false;
			}
			
			
			
		}
	}
}
