/*
 * Turns left clicks into menu actions by casting a ray from the UICamera through the mouse and
 * matching the hit object's name. Two buttons open web pages; four play buttons each start an
 * asynchronous load of a race scene, and isLoading stops later play clicks once one begins.
 */
using UnityEngine;
using System.Collections;

public class StartScreen : MonoBehaviour {
	
	
	void Start () {
	}
	
	
	void Update () {
		Camera cam = GameObject.Find("UICamera").camera;
		RaycastHit hit;
		Ray ray = cam.ScreenPointToRay(Input.mousePosition);
		
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(ray, out hit))
		{
			if (hit.transform.name=="logo_btn")
			{
				Debug.Log ("logo Clicked");
				Application.OpenURL("http://www.games-portal.example/?utm_source=portal&utm_medium=games&utm_content=menu_logo&utm_campaign=desertsupreme");
			}
			if (hit.transform.name=="more_btn")
			{
				Application.OpenURL("http://www.games-portal.example/?utm_source=portal&utm_medium=games&utm_content=moregames_btn&utm_campaign=desertsupreme");
			}
			// Checked after the web-page buttons, so those still work while a scene is loading.
			if (isLoading) return;
			
			if (hit.transform.name=="play_btn1")
			{
				isLoading = true;
				StartCoroutine(LoadLevel("Circulate Race"));
			}
			
			if (hit.transform.name=="play_btn2")
			{
				isLoading = true;
				StartCoroutine(LoadLevel("Sprint Race"));
			}
			
			if (hit.transform.name=="play_btn3")
			{
				isLoading = true;
				StartCoroutine(LoadLevel("Time Race"));
			}
			
			if (hit.transform.name=="play_btn4")
			{
				isLoading = true;
				StartCoroutine(LoadLevel("Knockout Race"));
			}
		}
	}
	
	
    /// <summary>
    /// Set when a load starts and never cleared in this class.
    /// </summary>
    private bool isLoading;
    IEnumerator LoadLevel(string Trackname)
    {
        // Suspends the coroutine until the named scene has loaded.
        yield return Application.LoadLevelAsync(Trackname);
        Debug.Log("Loading complete");
    }
}
