using UnityEngine;
using UnityEngine.UI;

public class StartText : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame, so runtime edits to this label don't stick.
        GetComponent<Text>().text = "れんだしろ！";
    }
}
