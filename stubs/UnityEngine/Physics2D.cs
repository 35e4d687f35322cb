/*
 * Stand-in for Unity's 2D physics (not a physics engine): bodies, axis-aligned boxes, collisions
 * and their contacts, with the members that the game's scripts and its host call. Each step moves
 * the bodies and settles each pair of boxes that starts to overlap along its axis of least overlap.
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

	public class Collider2D : Behaviour {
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
		internal static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();

		static int LayerPair(int layer1, int layer2) {
			return System.Math.Min(layer1, layer2) * 32 + System.Math.Max(layer1, layer2);
		}

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore) {
			int pair = LayerPair(layer1, layer2);
			if (ignore)
				ignored.Add(pair);
			else
				ignored.Remove(pair);
		}

		static bool Moving(BoxCollider2D box) {
			Rigidbody2D body = box.rigidbody2D;
			return body != null && !body.isKinematic;
		}

		static void Push(BoxCollider2D box, bool alongX, float distance) {
			box.transform.position = box.transform.position + (alongX ? new Vector3(distance, 0, 0) : new Vector3(0, distance, 0));
		}

		static void Reverse(Rigidbody2D body, bool alongX) {
			body.velocity = alongX ? new Vector2(-body.velocity.x, body.velocity.y) : new Vector2(body.velocity.x, -body.velocity.y);
		}

		/// <summary>
		/// Only OnCollisionEnter2D is sent, once when two boxes begin to overlap; unlike Unity,
		/// there is no OnCollisionStay2D or OnCollisionExit2D.
		/// </summary>
		static void Notify(BoxCollider2D own, BoxCollider2D other, Vector2 point) {
			Collision2D collision = new Collision2D { gameObject = other.gameObject, contacts = new ContactPoint2D[] { new ContactPoint2D { point = point, collider = other, otherCollider = own } } };
			foreach (Component component in own.gameObject.components.ToArray())
				if (component is MonoBehaviour && ((MonoBehaviour)component).enabled)
					Player.Call((MonoBehaviour)component, "OnCollisionEnter2D", collision);
		}

		internal static void Step(List<GameObject> objects) {
			float dt = Time.deltaTime;
			List<BoxCollider2D> boxes = new List<BoxCollider2D>();
			foreach (GameObject o in objects) {
				Rigidbody2D body = o.rigidbody2D;
				if (body != null && !body.isKinematic) {
					body.velocity = body.velocity + body.force / body.mass * 0.02f + new Vector2(0, -9.81f) * body.gravityScale * dt;
					o.transform.position = o.transform.position + (Vector3)(body.velocity * dt);
				}
				if (body != null)
					body.force = Vector2.zero;
				BoxCollider2D box = o.GetComponent<BoxCollider2D>();
				if (box != null && box.enabled)
					boxes.Add(box);
			}
			HashSet<(BoxCollider2D, BoxCollider2D)> overlapping = new HashSet<(BoxCollider2D, BoxCollider2D)>();
			List<(BoxCollider2D a, BoxCollider2D b, Vector2 point)> collisions = new List<(BoxCollider2D, BoxCollider2D, Vector2)>();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++) {
					BoxCollider2D a = boxes[i], b = boxes[j];
					bool movingA = Moving(a), movingB = Moving(b);
					if (!movingA && !movingB || ignored.Contains(LayerPair(a.gameObject.layer, b.gameObject.layer)))
						continue;
					Vector3 ca = a.transform.position, cb = b.transform.position;
					float hax = System.Math.Abs(a.size.x * a.transform.localScale.x) / 2, hay = System.Math.Abs(a.size.y * a.transform.localScale.y) / 2;
					float hbx = System.Math.Abs(b.size.x * b.transform.localScale.x) / 2, hby = System.Math.Abs(b.size.y * b.transform.localScale.y) / 2;
					float left = System.Math.Max(ca.x - hax, cb.x - hbx), right = System.Math.Min(ca.x + hax, cb.x + hbx);
					float bottom = System.Math.Max(ca.y - hay, cb.y - hby), top = System.Math.Min(ca.y + hay, cb.y + hby);
					if (right <= left || top <= bottom)
						continue;
					overlapping.Add((a, b));
					if (touching.Contains((a, b)))
						continue;
					bool alongX = right - left < top - bottom;
					float overlap = alongX ? right - left : top - bottom;
					float away = (alongX ? ca.x - cb.x : ca.y - cb.y) >= 0 ? 1 : -1;
					// Two moving boxes swap their velocities on the contact axis whatever their
					// masses, while Unity's solver weighs the masses.
					if (movingA && movingB) {
						Vector2 va = a.rigidbody2D.velocity, vb = b.rigidbody2D.velocity;
						a.rigidbody2D.velocity = alongX ? new Vector2(vb.x, va.y) : new Vector2(va.x, vb.y);
						b.rigidbody2D.velocity = alongX ? new Vector2(va.x, vb.y) : new Vector2(vb.x, va.y);
						Push(a, alongX, away * overlap / 2);
						Push(b, alongX, -away * overlap / 2);
					} else if (movingA) {
						// The moving box's velocity flips on the contact axis, a full bounce,
						// whereas Unity stops it there unless a bouncy physics material is set.
						Reverse(a.rigidbody2D, alongX);
						Push(a, alongX, away * overlap);
					} else {
						Reverse(b.rigidbody2D, alongX);
						Push(b, alongX, -away * overlap);
					}
					collisions.Add((a, b, new Vector2((left + right) / 2, (bottom + top) / 2)));
				}
			touching = overlapping;
			foreach ((BoxCollider2D a, BoxCollider2D b, Vector2 point) in collisions) {
				Notify(a, b, point);
				Notify(b, a, point);
			}
		}
	}
}
