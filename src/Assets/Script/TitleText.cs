using UnityEngine;
using UnityEngine.UI;

public class TitleText : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // U+FE0E asks for text rather than emoji rendering of the arrow.
        GetComponent<Text>().text = "▶\uFE0Eカチカチシャーペン";
    }
}
