using UnityEngine;
using System.Collections;

[System.Serializable]
public class logo : MonoBehaviour
{
	public logo ()
	{
	}

	// Use this for initialization
	public IEnumerator Start ()
	{
		// The splash stays for four seconds before the info menu opens.
		yield return new WaitForSeconds (4);
			Application.LoadLevel ("menuinfo");
	}
	
	// Update is called once per frame
	public void Update ()
	{
	}

	public void Main ()
	{
	}
}
