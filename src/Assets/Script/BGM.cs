using UnityEngine;

public class BGM : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Passing the component still keeps its whole GameObject across scene loads.
        DontDestroyOnLoad(this);
    }
}
