/*
 * Sends a level value, read from dianji.g when a public method runs, as a Unity Analytics custom
 * event, with chapter 2 using its own event name and key.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class AnalyticsEventTracker : MonoBehaviour {
    private int m;
    void Start () {
       
	}
	
	// Update is called once per frame
	void Update () {
      
	}
    public void guakaTongJi()
    {
        ReportSecretFound(dianji.g);
    }
    public void ReportSecretFound(int secretID)
    {

        Analytics.CustomEvent("通关数", new Dictionary<string, object>
        {

            { "guankaSu",secretID }
        });
    }
    public void guakaTongJi2()
    {
        ReportSecretFound2(dianji.g);
    }
    public void ReportSecretFound2(int secretID)
    {

        // A separate event name and key keep chapter 2 counts apart from those sent by
        // ReportSecretFound.
        Analytics.CustomEvent("第2章通关数", new Dictionary<string, object>
        {

            { "guankaSu2",secretID }
        });
    }

}
