using UnityEngine;
using UnityEngine.UI;

public class ResultText : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Needs a Main alive; it carries highScore over from the game scene.
        GetComponent<Text>().text = "ハイスコア" + FindObjectOfType<Main>().highScore + "mm";
    }
}
