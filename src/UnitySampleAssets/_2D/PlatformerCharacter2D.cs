/*
 * Tracks whether the character is grounded and moves it. Any collision sets grounded. Move sets
 * horizontal speed to move times maxSpeed and keeps the vertical speed. A jump happens only while
 * grounded: it clears the flag and pushes up by jumpForce.
 */
using UnityEngine;
namespace UnitySampleAssets._2D
{
	public class PlatformerCharacter2D : MonoBehaviour
	{
		public float maxSpeed = 10f;
		public float jumpForce = 400f;
		public bool grounded;

		private void OnCollisionEnter2D(Collision2D collision)
		{
			grounded = true;
		}

		public void Move(float move, bool crouch, bool jump, bool onFront)
		{
			rigidbody2D.velocity = new Vector2(move * maxSpeed, rigidbody2D.velocity.y);
			if (grounded && jump) {
				grounded = false;
				rigidbody2D.AddForce(new Vector2(0f, jumpForce));
			}
		}
	}
}
