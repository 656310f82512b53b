/*
 * Starts the level scene from a button: jiaZaiGuanKa sets guanka.startShuZhi to 1, shows the
 * loading object, plays the click clip, and loads "guanka" once the clip's length has elapsed.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class start : MonoBehaviour 
{
    public GameObject loadingObj;
    AudioSource audi;
    public AudioClip AanNiuAudio;


	// Use this for initialization
	void Start () 
    {
        audi = GetComponent<AudioSource>();        
            
	}
	
	// Update is called once per frame
	void Update () 
    {

	}

    public void jiaZaiGuanKa()
    {
        guanka.startShuZhi = 1;       
        loadingObj.SetActive(true); 
        audi.PlayOneShot(AanNiuAudio);
        StartCoroutine(jiazai());
    }
    public IEnumerator jiazai()
    {
        yield return new WaitForSeconds(AanNiuAudio.length);
        SceneManager.LoadScene("guanka");
    }
}
