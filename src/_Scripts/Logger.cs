/*
 * Passes a message straight to Debug.Log; no level or formatting added.
 */
using UnityEngine;

public class Logger {
	public static void Log(string sLog) {
		Debug.Log(sLog);
	}
}
