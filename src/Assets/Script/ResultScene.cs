using UnityEngine;
using UnityEngine.SceneManagement;

public class ResultScene : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            // Space returns to the title; persistent objects such as Main remain.
            SceneManager.LoadScene("TitleScene");
        }
    }
}
