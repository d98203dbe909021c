using UnityEngine;

public class Main : MonoBehaviour
{
    public int highScore;
    // Start is called before the first frame update
    void Start()
    {
        // Kept across scene loads so highScore outlives each round.
        DontDestroyOnLoad(this);
    }

    public void Save()
    {
        // Needs an object named "Score GUI" with a Score in the scene.
        GameObject.Find("Score GUI").GetComponent<Score>().Save();
    }
}
