using UnityEngine;

/// <summary>
/// Moves the heart down by Inisial.heart_move each frame and wraps it to the top below -6.4.
/// </summary>
public class Heart_move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    	Vector2 pos = this.transform.position;

		// The move is per frame, not scaled by Time.deltaTime, so the fall speed follows the frame
		// rate.
		if (pos.y >= -6.4f) {
	    	pos.y -= Inisial.heart_move;
	    	this.transform.position = pos;
	    }
	    else {
	    	// Only y is reset; x stays as it was, so the heart loops in the same column.
	    	pos.y = 6.5f;
	    	this.transform.position = pos;
	    }
    
    }
}
