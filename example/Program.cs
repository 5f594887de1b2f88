// The start: plays the Unity engine's part, sending the scripts messages, touches and clicks.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnitySampleAssets._2D;
using UnitySampleAssets.CrossPlatformInput;

public class Program
{
	public static void Main()
	{
		// The scene that the scripts look for.
		Screen.width = 800;
		// The tests expect both reloads at the end to print this name through
		// Application.LoadLevel.
		Application.loadedLevelName = "Level1";
		GameObject fg = new GameObject("FGFloor"), bg = new GameObject("BGFloor"), player = new GameObject("Player");
		// The killzone reloads only for this tagged object. The tests expect nothing to be printed
		// for an untagged collider.
		player.tag = "Player";
		player.AddComponent<Renderer>();
		player.AddComponent<Rigidbody2D>();
		player.AddComponent<Collider2D>();
		PlatformerCharacter2D character = player.AddComponent<PlatformerCharacter2D>();
		player.AddComponent<Platformer2DUserControl>();
		GameObject background = new GameObject("Background"), ui = new GameObject("Canvas");
		background.AddComponent<Renderer>();
		background.AddComponent<BackScrolling>().speed = 0.1f;
		CameraSwitch cameras = ui.AddComponent<CameraSwitch>();
		cameras.objects = new[] { new GameObject("Follow"), new GameObject("Wide"), new GameObject("Top") };
		cameras.text = ui.AddComponent<Text>();
		InputAxisScrollbar scrollbar = ui.AddComponent<InputAxisScrollbar>();
		scrollbar.axis = "Horizontal";
		IPointerClickHandler reset = ui.AddComponent<LevelReset>();
		new GameObject("Killzone").AddComponent<Restarter>();

		// SendMessage also reaches private methods, so these start-up calls run once before the
		// loop.
		player.SendMessage("Awake");
		ui.SendMessage("OnEnable");
		// 0: the player lands; else a physics step and a frame, with a tap at x (none if x < 0).
		foreach (float x in new float[] { 0, -1, 600, 100, 0, 400, 100, 100 })
		{
			// Both 0 and -1 give an empty touch list. Only a positive x makes one touch, at (x,
			// 100).
			Input.touches = x > 0 ? new[] { new Touch { position = new Vector2(x, 100) } } : new Touch[0];
			// When x == 0, the collision sets grounded on the character. The Collision2D is
			// dropped for methods that take no parameter.
			player.SendMessage(x == 0 ? "OnCollisionEnter2D" : "FixedUpdate", new Collision2D());
			player.SendMessage("Update");
			Console.WriteLine((x == 0 ? "lands" : x < 0 ? "no touch" : "tap at " + x) + ": velocity " + character.rigidbody2D.velocity + ", grounded " + character.grounded
				+ ", position " + player.transform.position + ", FGFloor " + fg.activeSelf + ", BGFloor " + bg.activeSelf + ", layer " + character.renderer.sortingLayerName);
		}
		// With speed 0.1 set above, the tests expect offset (0.5, 0) here, which is 0.1 × 5.
		Time.time = 5;
		background.SendMessage("Update");
		Console.WriteLine("offset at 5 s: " + background.GetComponent<Renderer>().material.mainTextureOffset + "\ncamera button: " + cameras.text.text);
		for (int i = 0; i < 3; i++)
		{
			cameras.NextCamera();
			Console.WriteLine("pressed: " + cameras.text.text);
		}
		// The tests expect axis -0.5, which is 0.25 mapped from 0..1 onto -1..1 as 0.25 × 2 − 1.
		scrollbar.value = 0.25f;
		Console.WriteLine("scrollbar at 0.25: axis " + CrossPlatformInputManager.GetAxis("Horizontal"));
		reset.OnPointerClick(new PointerEventData());
		GameObject.Find("Killzone").SendMessage("OnTriggerEnter2D", player.GetComponent<Collider2D>());
	}
}
