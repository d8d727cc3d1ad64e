/*
 * Declares a component whose Start and Update methods have empty bodies.
 */
using UnityEngine;

public class Effect_Pool_BR : MonoBehaviour
{
	
	void Start()
	{
		
	}

	
	void Update()
	{
		
	}
}
