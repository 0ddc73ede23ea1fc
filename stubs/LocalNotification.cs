// Stand-in for the device's notifications: logs the repeating notification that the phone would schedule.
using UnityEngine;

public static class LocalNotification {

	public static void SendRepeatingNotification (int id, long delay, long interval, string title, string message, Color32 color, bool sound, bool vibrate, bool lights, string icon) {
		Debug.Log ("Notification " + id + ": " + title + ", " + message + ", first in " + delay + " s, then every " + interval + " s");
	}
}
