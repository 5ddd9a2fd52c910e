using UnityEngine;

/// <summary>
/// Has empty Start and Update methods, so attaching it to an object does nothing.
/// </summary>
public class text : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
