/*
 * Loads the scene named by the static loadingname asynchronously and mirrors its progress on a
 * slider and a text label; loadingname must be set before this object starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;

public class jinDu : MonoBehaviour 
{
    AsyncOperation asyn;
    public Slider slider;//声明进度条组件
    public static string loadingname;//接受传递过来的参数，也就是下一个场景
    public Text jindu;

	void Start () 
    {        
            StartCoroutine(BeginLoading());            
	}	
	
	void Update()
    {
        slider.value = asyn.progress;
        // Progress 0.5 shows "Loading:50%".
        jindu.text = "Loading:" + (System.Math.Round(slider.value, 2) * 100).ToString() + "%";
    }

    IEnumerator BeginLoading()
    {
        asyn = Application.LoadLevelAsync(loadingname);//异步加载
        yield return asyn;//异步操作asyn加载
    }
}
