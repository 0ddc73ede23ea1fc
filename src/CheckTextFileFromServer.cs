/*
 * Downloads a remote text file when the object starts, keeps its second line in a static field,
 * and shows the recovery UI only if the first line is exactly "Active".
 */
using UnityEngine;
using System.Collections;

public class CheckTextFileFromServer : MonoBehaviour {

	public GameObject RecoveryUINow;
	public static string URLGame;

	// Use this for initialization
	public void Start () {
		StartCoroutine(Check());
	}
	
	IEnumerator Check() {
		WWW w = new WWW("https://recovery.example/status/jellycrush.txt");
		yield return w;
		if (w.error != null) {
			Debug.Log("Error .. " + w.error);
		}
		else {
			Debug.Log("Found ... ==>" + w.text + "<==");

			// Carriage returns are removed so that lines compare exactly. Splitting always yields
			// at least one element, so index 0 exists.
			string[] linesInFile = w.text.Replace("\r", "").Split("\n"[0]);
			foreach (string line in linesInFile) {
				Debug.Log("!" + line + "!");
			}
		
			Debug.Log("Line 0 = '" + linesInFile[0] + "'");
			// A one-line file leaves this empty.
			URLGame = linesInFile.Length > 1 ? linesInFile[1] : "";
			Debug.Log("Line 1 = '" + URLGame + "'");

			if (linesInFile[0] == "Active") {
				Debug.Log("Yeah. It's active");
				RecoveryUINow.SetActive(true);
			}
			else {
				Debug.Log("Nope. It's inactive");
			}
		}
	}
}
