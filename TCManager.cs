using UnityEngine;

/// <summary>
/// Calls TCPlugin.Init once when this component's Start runs.
/// </summary>
public class TCManager : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		TCPlugin.Init();
	}
}
