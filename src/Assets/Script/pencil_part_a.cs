/*
 * Shifts this object one unit right while Space is held: pressing adds 1 to x and releasing
 * subtracts it, returning it to rest.
 */
using UnityEngine;

public class pencil_part_a : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Vector3 pos = GetComponent<Transform>().position;
            pos.x = pos.x + 1.0f;
            GetComponent<Transform>().position = pos;
        }

        if (Input.GetKeyUp(KeyCode.Space))
        {
            Vector3 pos = GetComponent<Transform>().position;
            pos.x = pos.x - 1.0f;
            GetComponent<Transform>().position = pos;
        }
    }
}
