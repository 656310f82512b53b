/*
 * Fades this object's Image from transparent black to opaque black over fadeTime seconds, e.g.
 * alpha 0.5 after 2 s with fadeTime 4; a fadeTime of 0 skips the fade entirely.
 */
using UnityEngine;
using UnityEngine.UI;

public class fadeIn : MonoBehaviour
{
    public Image bgimages;
    public Text bgText;
    public float ShowTimeTrigger;   
    public float fadeTimeTrigger;
    public float fadeTime=4;
    bool show=true;
    // Use this for initialization
    void Start()
    {
        bgimages = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        ShowTimeTrigger += Time.deltaTime;
        if(fadeTimeTrigger < fadeTime)
        {
            fadeTimeTrigger += Time.deltaTime;
            bgimages.color = new Color(0, 0, 0, fadeTimeTrigger/fadeTime);
        }               
    }
}
