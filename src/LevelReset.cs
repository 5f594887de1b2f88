using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LevelReset : MonoBehaviour
	,IPointerClickHandler
{

	/// <summary>
	/// Reloads the current level asynchronously. Clicks arrive only through an EventSystem.
	/// </summary>
	public void OnPointerClick (PointerEventData data)
	{
		Application.LoadLevelAsync (Application.loadedLevelName);
	}
	

	// Update is called once per frame
	void Update () {
	
		
	}
}
