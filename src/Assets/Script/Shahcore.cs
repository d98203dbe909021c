/*
 * Moves this object 0.05 units right along x on each Space press, so it creeps further with every
 * tap.
 */
using UnityEngine;

public class Shahcore : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            Vector3 pos = GetComponent<Transform>().position;
            pos.x = (float)(pos.x + 0.05);
            GetComponent<Transform>().position = pos;
        }

    }
}
