using UnityEngine;
using UnityEngine.UI;

public class A_Key1 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Reassigned every frame, so edits to this label elsewhere get overwritten.
        GetComponent<Text>().text = "ゲームがおわったら";
    }
}
