// Stand-in for the multiplayer client on "Play Assets": the game's server is not here, so it keeps
// and logs the chat line it would send and the location it would report.
using UnityEngine;

public class MultiplayerClient : MonoBehaviour
{
    public string lastChat;
    public string location;

    void HackTheChat(string line)
    {
        lastChat = line;
        Debug.Log("chat to server: " + line);
    }

    void locationReceiver(string place)
    {
        location = place;
        Debug.Log("location: " + place);
    }
}
