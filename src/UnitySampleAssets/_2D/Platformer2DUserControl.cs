/*
 * Drives a 2D character by touch: it always runs forward, a new touch right of centre jumps while
 * grounded, and one left of centre swaps it between front and back layers. The onFront flag picks
 * which of two floor objects is active, and this is applied every frame.
 */
using UnityEngine;
using UnitySampleAssets.CrossPlatformInput;
namespace UnitySampleAssets._2D
{
	[RequireComponent (typeof (PlatformerCharacter2D))]
	public class Platformer2DUserControl : MonoBehaviour
	{
		private PlatformerCharacter2D character;
		private bool jump;
		public bool onFront;
		private GameObject BGFloor;
		private GameObject FGFloor;
		
		
		private void Awake()
		{
			character = GetComponent<PlatformerCharacter2D>();
			onFront = true;
			 BGFloor = GameObject.Find ("BGFloor");
			 FGFloor = GameObject.Find ("FGFloor");
		}
		
		private void enableGrounds(){

			if (onFront) {
				FGFloor.SetActive(true);
				BGFloor.SetActive(false);
			} else {
				FGFloor.SetActive(false);
				BGFloor.SetActive(true);

			}
		}
		private void Update()
		{
			enableGrounds ();
			
		}
		
		private void FixedUpdate()
		{
			
			if (Input.touchCount > 0) {
				
				Vector2 touchPos;
				// Reacts to the first touch when its phase is Began.
				Touch touch = Input.GetTouch (0);
				if (touch.phase == TouchPhase.Began) {
					touchPos = Input.GetTouch (0).position;
					print (touchPos);
					if (!jump && character.grounded) {
						
						// A touch exactly at the centre (integer half width) neither jumps nor
						// swaps.
						jump = touchPos.x > Screen.width / 2;
					}
					if (touchPos.x < Screen.width / 2) {
						if (character.grounded) {
							changeGround ();
						}
					}
				}
				
				
			} else {
				
				jump = false;
			}
			
			character.Move (1f, false, jump, onFront);
			// Cleared after Move so a jump lasts one physics step.
			jump = false;
			
		}
		
		
		private void changeGround()
		{
			Vector3 position = character.transform.position;
			if (onFront) {
				// Going to the back lifts by 1 and sets z to 5; returning lifts by 2 and sets z to
				// 0.
				character.transform.position = new Vector3 (position.x, position.y + 1, 5);
				
			} else {
				character.transform.position = new Vector3 (position.x, position.y + 2, 0);
				
			}
			onFront = !onFront;
			renderer.sortingLayerName=(onFront) ? "PlayerFG" : "PlayerBG";
			enableGrounds ();
			
		}
		
	}
}
