using UnityEngine;

/// <summary>
/// Moves the cloud left by cloud_move each frame and wraps it to x = 6 once it passes x = -6.
/// </summary>
public class Cloud_move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        Vector2 pos = transform.position;

        if(pos.x >= -6)
        {
            // The step is per frame, not scaled by Time.deltaTime, so speed follows the frame
            // rate.
            pos.x -= Inisial.cloud_move;
            transform.position = pos;
        }
        else
        {
            pos.x = 6;
            transform.position = pos;
        }
    }
}
