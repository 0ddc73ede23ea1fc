using UnityEngine;
using UnityEngine.UI;

public class notificationScript : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Both time arguments are 3600 * 24 = 86400 seconds, one day.
		LocalNotification.SendRepeatingNotification(3, 3600 * 24, 3600 * 24, "Jelly Crush", "Easy and fun to play!!!", new Color32(0xff, 0x44, 0x44, 255), true, true, true, string.Empty);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
