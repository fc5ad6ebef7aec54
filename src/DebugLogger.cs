/*
 * Appends each message plus an extra newline to debugLog.txt in the data folder, creating the file
 * when absent.
 */
using UnityEngine;

[System.Serializable]
public class DebugLogger : MonoBehaviour
{
    public static void Log(string debugMsg) {
			string path = Application.dataPath + "/debugLog.txt";
			using (System.IO.StreamWriter sw = new System.IO.StreamWriter(path, true)) {
				sw.WriteLine(debugMsg + "\n");
			}
		}

	public virtual void Main() {
	}
}
