/*
 * Turns a tap or left mouse click into scene navigation. Each frame, Update takes the first touch,
 * but only on the frame it begins, and any left-button press. It converts that point to world
 * space, casts a zero-length 2D ray there, and reads the tag of the collider it hits. Five tags
 * each load a named scene, A3 and A4 only log their tag, and any other tag does nothing. The touch
 * branch and the mouse branch hold the same tag table, so a change to one needs the same change in
 * the other.
 */
using UnityEngine;

[System.Serializable]
public class Clicker : MonoBehaviour
{
	public Clicker ()
	{
	}

	// Use this for initialization
	public void Start ()
	{
	}

	// Update is called once per frame
	public void Update ()
	{
		// Only the first touch counts, and only in its Began phase, so holding or dragging a
		// finger does not fire again.
		if (Input.touchCount > 0) {
			Touch touch = Input.touches [0];
			if (touch.phase == TouchPhase.Began) {
				// camera is the Camera on this GameObject; a zero direction makes the cast a point
				// test that returns whatever collider lies under the tap.
				RaycastHit2D hit = Physics2D.Raycast(camera.ScreenToWorldPoint(touch.position), Vector2.zero);
				
				if (hit.collider != null){
					// Tags are compared exactly and case-sensitively; AVANCA1DDK and VOLTADDK both
					// lead to the same scene.
					if (hit.collider.tag == "AVANCA1DDK"){
						print("Arte_DUDU_MIMI_RA_load_3_4_2");
						Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_2");
						
					} else if (hit.collider.tag == "DUDUDDK"){
						// The logged text here differs from the name of the scene being loaded.
						print("INFO");
						Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_4");
						
					}else if (hit.collider.tag == "MIMIDDK"){
						print("Arte_DUDU_MIMI_RA_load_3_4_5");
						Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_5");
					}else if (hit.collider.tag == "INFODDK"){
						print("Arte_DUDU_MIMI_RA_load_3_4_3");
						Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_3");
					}
					
					else if (hit.collider.tag == "VOLTADDK"){
						print("Arte_DUDU_MIMI_RA_load_3_4_2");
						Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_2");
					}
					
					else if (hit.collider.tag == "A3")
						print ("A3");
					
					else if (hit.collider.tag == "A4")
						print ("A4"); 
				}
			}
		}
		
		// True only on the frame the left button goes down; with Unity's touch-to-mouse
		// simulation, a tap can also reach this branch.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit2D hit = Physics2D.Raycast(camera.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
			// Logs the tag of every hit, including untagged objects, before matching.
			if (hit.collider != null)
				print(hit.collider.tag);
			
			if (hit.collider != null){
				// Same tag-to-scene table as the touch branch above.
				if (hit.collider.tag == "AVANCA1DDK"){
					print("Arte_DUDU_MIMI_RA_load_3_4_2");
					Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_2");
					
				} else if (hit.collider.tag == "DUDUDDK"){
					print("INFO");
					Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_4");
					
				}else if (hit.collider.tag == "MIMIDDK"){
					print("Arte_DUDU_MIMI_RA_load_3_4_5");
					Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_5");
				}else if (hit.collider.tag == "INFODDK"){
					print("Arte_DUDU_MIMI_RA_load_3_4_3");
					Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_3");
				}
				
				else if (hit.collider.tag == "VOLTADDK"){
					print("Arte_DUDU_MIMI_RA_load_3_4_2");
					Application.LoadLevel ("Arte_DUDU_MIMI_RA_load_3_4_2");
				}
				
				
				else if (hit.collider.tag == "A3")
					print ("A3");
				
				else if (hit.collider.tag == "A4")
					print ("A4"); 
			}
		}

	
	}

	public void Main ()
	{
	}
}
