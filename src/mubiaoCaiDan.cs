using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the level's target money from dianji.mubiaoMoney once, when the screen starts.
/// </summary>
public class mubiaoCaiDan : MonoBehaviour 
{
    public Text mubiaoMoneyText;
    
	// Use this for initialization
	void Start () 
    {
        mubiaoMoneyText.text = dianji.mubiaoMoney.ToString();

    }
	
	// Update is called once per frame
	void Update () 
    {

	}
}
