/*
 * On an A press, stores the high score in the persistent Main object, then loads the result scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class pencil_unity : MonoBehaviour
{
    [SerializeField] private Score Score;

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            GameObject.Find("Main").GetComponent<Main>().Save();
            SceneManager.LoadScene("ResultScene");
        }
    }
}
