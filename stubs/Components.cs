/*
 * Stand-in for the Unity engine, not Unity's code: the components and assets that the scripts
 * use. Art is blank: sprites, materials and textures are named placeholders.
 */
using System;

namespace UnityEngine {

	public class Rigidbody2D : Component {
		public Vector2 velocity;
	}

	public struct JointMotor2D {
		public float motorSpeed;
		public float maxMotorTorque;
	}

	public class WheelJoint2D : Behaviour {
		public JointMotor2D motor;
	}

	public class Collider2D : Behaviour {
	}

	public class Collision2D {
	}

	public class Renderer : Component {
		public Material material;
	}

	public class SpriteRenderer : Renderer {
		public Sprite sprite;
	}

	public class Sprite : Object {
	}

	public class Texture2D : Object {
	}

	public class Material : Object {
		public Texture2D mainTexture;
	}

	public class Mesh : Object {
	}

	public class MeshFilter : Component {
	}

	public class Camera : Behaviour {
		public float orthographicSize = 5;

		// The active camera tagged MainCamera.
		public static Camera main {
			get { return GameObject.FindWithTag ("MainCamera")?.GetComponent<Camera> (); }
		}
	}

	public class Canvas : Behaviour {
	}

	public class AudioSource : Behaviour {
		public float volume = 1;
		public float pitch = 1;
	}

	public class AddComponentMenuAttribute : Attribute {
		public AddComponentMenuAttribute (string menuName) {
		}
	}
}
