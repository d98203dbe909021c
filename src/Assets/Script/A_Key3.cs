using UnityEngine;
using UnityEngine.UI;

public class A_Key3 : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Reassigned every frame, so any other text set here is replaced.
        GetComponent<Text>().text = "ください";
    }
}
