/*
 * Drives a menu screen: Start locks portrait orientation and resets a timer, and Update both
 * advances a delayed scene change and listens for taps or left clicks on tagged 2D colliders. MIMI
 * and DUDU do not load at once; they set load plus a scene flag, after which Update hides back and
 * counts wait seconds before loading Mimi or Dudu. INFO, VOLTA and AQUI load their scenes
 * immediately.
 */
using UnityEngine;

[System.Serializable]
public class Menu : MonoBehaviour
{
	public GameObject back;
	public GameObject loading;
	/// <summary>
	/// Seconds accumulated since a delayed load was requested.
	/// </summary>
	public float time;
	/// <summary>
	/// Start sets this to 2, overriding any Inspector value.
	/// </summary>
	public float wait;
	/// <summary>
	/// Starts the countdown; load12 picks Mimi and load2 picks Dudu when it ends.
	/// </summary>
	public bool load;
	public bool load12;
	public bool load2;
	public bool load3;
	
	public Menu ()
	{
	}
	
	// Use this for initialization
	public void Start ()
	{
		Screen.orientation = ScreenOrientation.Portrait;
		time = 0.0f;
		wait = 2.0f;
		load = false;
	}

	// Update is called once per frame
	public void Update ()
	{
		if (load) {
			// Re-applied every frame while the countdown runs.
			back.active = false;
			time += Time.deltaTime;
			
			// With wait at 2 and 60 frames per second, about 120 frames pass before the load. If
			// neither flag is set, the timer keeps running without loading.
			if (time >= wait) {
				if (load12) {
					Application.LoadLevel ("Mimi");
				}
				
				if (load2) {
					Application.LoadLevel ("Dudu");	
				}
			}
		}
		
		if (Input.touchCount > 0) {
			Touch touch = Input.touches [0];
			if (touch.phase == TouchPhase.Began) {
				RaycastHit2D hit = Physics2D.Raycast(camera.ScreenToWorldPoint(touch.position), Vector2.zero);
				
				if (hit.collider != null){
					Debug.Log("object clicked: "+hit.collider.tag);
					if (hit.collider.tag == "MIMI")
					{
						load = true;
						load12 = true;
					}
					
					else if (hit.collider.tag == "DUDU")
					{
						load = true;
						load2 = true;
					}
					
					else if (hit.collider.tag == "INFO")
						Application.LoadLevel("Info");
					
					else if (hit.collider.tag == "VOLTA")
						Application.LoadLevel("Menu");

					else if (hit.collider.tag == "AQUI")
						Application.LoadLevel("Menu");
					
				}
			}
		}

		// Mirrors the touch handling for left mouse clicks.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit2D hit = Physics2D.Raycast(camera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			
			if (hit.collider != null){
				Debug.Log("object clicked: "+hit.collider.tag);
				if (hit.collider.tag == "MIMI")
				{
					load = true;
					load12 = true;
				}
				
				else if (hit.collider.tag == "DUDU")
				{
					load = true;
					load2 = true;
				}
				
				else if (hit.collider.tag == "INFO")
					Application.LoadLevel("Info");
				
				else if (hit.collider.tag == "VOLTA")
					Application.LoadLevel("Menu");
				
				else if (hit.collider.tag == "AQUI")
					Application.LoadLevel("Menu");
				
			}
		}
	}

	public void Main ()
	{
	}
}
