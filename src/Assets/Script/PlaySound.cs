/*
 * Plays the attached AudioSource's own clip once on each Space press, letting repeated presses
 * overlap.
 */
using UnityEngine;


/// <summary>
/// RequireComponent ensures the AudioSource fetched in Start exists.
/// </summary>
[RequireComponent (typeof(AudioSource))]
public class PlaySound : MonoBehaviour
{
    private AudioSource automatic_pencil1;

    void Start()
    {
        automatic_pencil1 = GetComponent<AudioSource>();
    }
    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            automatic_pencil1.PlayOneShot(automatic_pencil1.clip);
        }
    }
}
