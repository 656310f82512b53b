/*
 * Pause menu handlers: pause shows the menu and freezes scaled time, jixu undoes both, and fanhui
 * also returns to the "guanka" scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class zhanting : MonoBehaviour 
{   
    public GameObject zhantingcaidan;
    public GameObject loadObj;

	// Use this for initialization
	void Start () 
    {

    }
	
	// Update is called once per frame
	void Update () 
    {
	
	}

    public void pause()
    {
        zhantingcaidan.SetActive(true);
        Time.timeScale = 0;
    }

    public void fanhui()
    {
        // Time.timeScale survives scene loads, so it is reset to 1 first.
        Time.timeScale = 1;
        zhantingcaidan.SetActive(false);
        SceneManager.LoadScene("guanka");
        loadObj.SetActive(true);
    }

    public void jixu()
    {
        Time.timeScale = 1;
        zhantingcaidan.SetActive(false);
    }
}
