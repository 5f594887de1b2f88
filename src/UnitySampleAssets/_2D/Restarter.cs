/*
 * Reloads the current level when an object tagged Player enters this trigger.
 */
using UnityEngine;
namespace UnitySampleAssets._2D
{
public class Restarter : MonoBehaviour {
		private void OnTriggerEnter2D(Collider2D other)
		{
			if (other.tag == "Player")
			{
					Application.LoadLevel (Application.loadedLevelName);
			}
		}
		
	}
}
