/*
 * Fetches a fixed address at start and, once the coroutine's yield resumes, logs the raw text, the
 * MiniJSON2 parse result and its re-serialization.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
 
[System.Serializable]
public class minitest : MonoBehaviour
{
	public virtual void Start() {
		string mydata = "game.example/districtBuildingsJson/2";
        WWW conversation = new WWW(mydata);
        StartCoroutine(Process(conversation));
	}

	private IEnumerator Process(WWW conversation) {
        yield return conversation;
        string jsonString = conversation.text;
        string decodeData = WWW.EscapeURL(jsonString);

        Debug.Log("jsonString"+jsonString);
		
        // The as cast gives null whenever the parse result is not a Dictionary<string, object>,
        // and that null is then logged and serialized.
        var dict = MiniJSON2.Json.Deserialize(jsonString) as Dictionary<string, object>;
         
		Debug.Log("deserialized: " + dict);
		
        string myJson = MiniJSON2.Json.Serialize(dict);
		Debug.Log("serialized: " + myJson);
	}

	public virtual void Main() {
	}
}
 
[System.Serializable]
public class TextToSettID : MonoBehaviour
{
	public virtual void Main() {
	}
}
