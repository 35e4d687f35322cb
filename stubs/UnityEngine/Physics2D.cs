/*
 * Stand-in for Unity's 2D physics (not a physics engine): bodies, axis-aligned boxes, collisions
 * and their contacts, with the members that the game's scripts and its host call.
 */
using System.Collections.Generic;

namespace UnityEngine {

	public class Rigidbody2D : Component {
		public Vector2 velocity;
		public bool isKinematic;
		public float mass = 1;
		public float gravityScale = 1;
		internal Vector2 force;

		public void AddForce(Vector2 force) {
			this.force = this.force + force;
		}
	}

	public class Collider2D : Component {
	}

	public class BoxCollider2D : Collider2D {
		public Vector2 size = new Vector2(1, 1);
	}

	public struct ContactPoint2D {
		public Vector2 point { get; internal set; }
		public Collider2D collider { get; internal set; }
		public Collider2D otherCollider { get; internal set; }
	}

	public class Collision2D {
		public GameObject gameObject { get; internal set; }
		public ContactPoint2D[] contacts { get; internal set; }
	}

	public static class Physics2D {
		internal static HashSet<int> ignored = new HashSet<int>();

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) {
			int pair = System.Math.Min(layer1, layer2) * 32 + System.Math.Max(layer1, layer2);
			if (ignore)
				ignored.Add(pair);
			else
				ignored.Remove(pair);
		}

		internal static void Step(List<GameObject> objects) {
		}
	}
}
