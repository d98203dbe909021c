using UnityEngine;
using UnityEngine.UI;

public class ExamplanationText : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Rewritten every frame, so this overrides any text set in the editor.
        GetComponent<Text>().text = "シャーシンのながさをきそえ！";
    }
}
