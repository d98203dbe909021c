/*
 * Counts Space presses, shown in mm, until a per-frame counter passes 400, then adds the last
 * count to Score and destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Touch : MonoBehaviour
{
    int Cnt;
    int result;
    int timer;

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Cnt++;
        }
        GetComponent<Text>().text = Cnt + "mm";

        if (timer > 400)
        {
            GetComponent<Text>().text = "結果" + result + "mm";
            FindObjectOfType<Score>().AddPoint(result);
            // Destroy stops later Updates, so points are added once.
            Destroy(gameObject);
        }
        else
        {
            result = Cnt;
        }

        timer++;
    }
}
